using System;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's resources (cash, oil, gems, gacha credits), their maximums, and spending.</summary>
public class MSResourceManager : MonoBehaviour {

	public static MSResourceManager instance;

	public static Dictionary<ResourceType, int> resources = new Dictionary<ResourceType, int>() {
		{ResourceType.CASH, 0},
		{ResourceType.OIL, 0},
		{ResourceType.GEMS, 0},
		{ResourceType.GACHA_CREDITS, 0}
	};
	/// <summary>The storage capacity of cash and oil; a resource without an entry has no cap.</summary>
	public static Dictionary<ResourceType, int> maxes = new Dictionary<ResourceType, int>();
	public static Dictionary<ResourceType, string> resourcesFontTags = new Dictionary<ResourceType, string>() {
		{ResourceType.CASH, StringConstants.Resources.Cash},
		{ResourceType.OIL, StringConstants.Resources.Oil},
		{ResourceType.GEMS, StringConstants.Resources.Gems},
		{ResourceType.GACHA_CREDITS, StringConstants.Resources.GachaCredits}
	};

	/// <summary>The user's level and experience: the start-up's, and what battles won add.</summary>
	[HideInInspector]
	public int level, experience;
	/// <summary>Shows a level the user reached.</summary>
	public MSLevelUpPopup levelUpPopup;

	void Awake() {
		instance = this;
	}

	/// <summary>The start-up user's resources, level and experience.</summary>
	public void Init(int level, int experience, int cash, int oil, int gems, int gachaCredits) {
		this.level = level;
		this.experience = experience;
		SetResource(ResourceType.CASH, cash);
		SetResource(ResourceType.OIL, oil);
		SetResource(ResourceType.GEMS, gems);
		SetResource(ResourceType.GACHA_CREDITS, gachaCredits);
	}

	/// <summary>
	/// Takes the amount when it is held and returns true. Otherwise nothing is taken: gems missing
	/// show an error, and cash or oil missing offer the rest for gems (useGems runs when the player
	/// takes the offer and holds the gems); returns false.
	/// </summary>
	public bool Spend(ResourceType type, int amount, Action spendAll = null, Action useGems = null, string reason = "") {
		if (resources[type] >= amount) {
			ResourceStateUpdate(type, -amount, false, true);
			return true;
		}
		int missing = amount - resources[type];
		string name = MSUtil.StringForResourceType(type);
		if (type == ResourceType.GEMS || useGems == null) {
			MSActionManager.Popup.DisplayRedError(string.Format("You need {0} more {1}.", missing, name));
			return false;
		}
		int gems = GetGemsForResource(type, missing);
		MSPopupManager.instance.CreatePopup("Not Enough " + name,
		                                    string.Format("You need {0} more {1}. Buy it for {2} gems?", missing, name, gems),
		                                    new string[]{resourcesFontTags[ResourceType.GEMS] + gems},
		                                    new string[]{"purplemenuoption"},
		                                    new Action[]{() => {
			if (IsGemsAvaialable(gems)) {
				useGems();
			}
		}}, "purple");
		return false;
	}

	/// <summary>Takes all of a resource; returns how much that was.</summary>
	public int SpendAll(ResourceType type) {
		int amount = resources[type];
		ResourceStateUpdate(type, -amount, false, true);
		return amount;
	}

	public int GetGemsForResource(ResourceType type, int amount) {
		return MSWhiteboard.calculateGemConversionForResourceType(type, amount);
	}

	/// <summary>Whether the gems are held; shows an error when they are not. Nothing is spent.</summary>
	public bool IsGemsAvaialable(int gems) {
		if (resources[ResourceType.GEMS] >= gems) {
			return true;
		}
		MSActionManager.Popup.DisplayRedError(string.Format("You need {0} more gems.", gems - resources[ResourceType.GEMS]));
		return false;
	}

	/// <summary>
	/// Adds the change (a spend is negative). With enforceMax a gain stops at the storage capacity,
	/// or at what is already held above it; nothing goes below zero. The local user holds the balances.
	/// </summary>
	public void ResourceStateUpdate(ResourceType type, int change, bool enforceMax, bool fireEvent) {
		int value = resources[type] + change;
		if (enforceMax && change > 0 && maxes.ContainsKey(type)) {
			value = Mathf.Min(value, Mathf.Max(maxes[type], resources[type]));
		}
		resources[type] = Mathf.Max(0, value);
		if (MSWhiteboard.localUser != null) {
			MSWhiteboard.localUser = MSWhiteboard.localUser.ToBuilder().SetCash(resources[ResourceType.CASH]).SetOil(resources[ResourceType.OIL])
				.SetGems(resources[ResourceType.GEMS]).SetGachaCredits(resources[ResourceType.GACHA_CREDITS]).Build();
		}
		if (fireEvent && MSActionManager.UI.OnChangeResource[type] != null) {
			MSActionManager.UI.OnChangeResource[type](resources[type]);
		}
	}

	/// <summary>Tells the server of resources spent outside any other request.</summary>
	public void TrySendUpdateUserCurrencySpend(int cash, int oil, int gems, string reason) {
		if (cash <= 0 && oil <= 0 && gems <= 0) {
			return;
		}
		UpdateUserCurrencyRequestProto request = UpdateUserCurrencyRequestProto.CreateBuilder()
			.SetSender(MSWhiteboard.localMup)
			.SetCashSpent(cash)
			.SetOilSpent(oil)
			.SetGemsSpent(gems)
			.SetClientTime(MSUtil.timeNowMillis)
			.SetReason(reason)
			.Build();
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_UPDATE_USER_CURRENCY_EVENT, (string tag) => {
			UpdateUserCurrencyResponseProto response = UWSNetworkManager.GetResponse<UpdateUserCurrencyResponseProto>(tag);
			if (response.Status != ResponseStatus.SUCCESS) {
				MSUtil.LogError("[MSResourceManager] Currency update failed: " + response.Status);
			}
		});
	}

	/// <summary>The server's word on the user's resources; cash and oil stay within capacity unless bypassed.</summary>
	public void UpdateUserClientHandler(FullUserProto user, bool bypassCapacity) {
		SetResource(ResourceType.CASH, bypassCapacity || !maxes.ContainsKey(ResourceType.CASH) ? user.Cash : Mathf.Min(user.Cash, maxes[ResourceType.CASH]));
		SetResource(ResourceType.OIL, bypassCapacity || !maxes.ContainsKey(ResourceType.OIL) ? user.Oil : Mathf.Min(user.Oil, maxes[ResourceType.OIL]));
		SetResource(ResourceType.GEMS, user.Gems);
		SetResource(ResourceType.GACHA_CREDITS, user.GachaCredits);
	}

	/// <summary>
	/// Experience won: the user goes up each level of the level table that the experience reaches (up to
	/// the highest level a user may have); each level reached goes to the server and is announced, and
	/// the popup shows the last.
	/// </summary>
	public void GainExperience(int amount) {
		experience += amount;
		int reached = level;
		StaticUserLevelInfoProto next;
		while (reached < MSWhiteboard.constants.MaxLevelForUser && (next = MSDataManager.instance.Get<StaticUserLevelInfoProto>(reached + 1)) != null
			&& experience >= next.RequiredExperience) {
			reached++;
		}
		MSUtil.LoadLocalUser(MSWhiteboard.localUser.ToBuilder().SetExperience(experience).SetLevel(reached).Build());
		if (reached == level) {
			return;
		}
		while (level < reached) {
			level++;
			LevelUpRequestProto request = LevelUpRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup).SetNextLevel(level).Build();
			UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_LEVEL_UP_EVENT, null);
			if (MSActionManager.UI.OnLevelUp != null) {
				MSActionManager.UI.OnLevelUp();
			}
		}
		levelUpPopup.ActivateLevelUpScreen(level);
	}

	void SetResource(ResourceType type, int amount) {
		ResourceStateUpdate(type, amount - resources[type], false, true);
	}
}
