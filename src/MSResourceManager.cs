using System;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's resources (cash, oil, gems, gacha credits), their maximums, and spending.</summary>
public class MSResourceManager : MonoBehaviour {

	public static MSResourceManager instance;

	public static Dictionary<ResourceType, int> resources = new Dictionary<ResourceType, int>();
	public static Dictionary<ResourceType, int> maxes = new Dictionary<ResourceType, int>();
	public static Dictionary<ResourceType, string> resourcesFontTags = new Dictionary<ResourceType, string>() {
		{ResourceType.CASH, StringConstants.Resources.Cash},
		{ResourceType.OIL, StringConstants.Resources.Oil},
		{ResourceType.GEMS, StringConstants.Resources.Gems},
		{ResourceType.GACHA_CREDITS, StringConstants.Resources.GachaCredits}
	};

	void Awake() {
		instance = this;
	}

	public void Init(int level, int experience, int cash, int oil, int gems, int gachaCredits) {
		throw new System.NotImplementedException();
	}

	public bool Spend(ResourceType type, int amount, Action spendAll = null, Action useGems = null, string reason = "") {
		throw new System.NotImplementedException();
	}

	public int SpendAll(ResourceType type) {
		throw new System.NotImplementedException();
	}

	public int GetGemsForResource(ResourceType type, int amount) {
		throw new System.NotImplementedException();
	}

	public bool IsGemsAvaialable(int gems) {
		throw new System.NotImplementedException();
	}

	public void ResourceStateUpdate(ResourceType type, int change, bool enforceMax, bool fireEvent) {
		throw new System.NotImplementedException();
	}

	public void TrySendUpdateUserCurrencySpend(int cash, int oil, int gems, string reason) {
		throw new System.NotImplementedException();
	}

	public void UpdateUserClientHandler(FullUserProto user, bool bypassCapacity) {
		throw new System.NotImplementedException();
	}
}
