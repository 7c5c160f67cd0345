using System;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's items and the item-use dialog for speed-ups and resources.</summary>
public class MSItemManager : MonoBehaviour {

	public static MSItemManager instance;

	/// <summary>The item-use dialog.</summary>
	public MSItemSelectionPopup itemSelectionPopup;

	public List<UserItem> userItems = new List<UserItem>();

	/// <summary>The speed-up items used on tasks still running (or not yet cleaned up).</summary>
	public List<UserItemUsage> itemsInUse = new List<UserItemUsage>();

	public bool hasBuilderPack {
		get { return userItems.Exists(i => Owned(i, ItemType.BUILDER)); }
	}

	void Awake() {
		instance = this;
	}

	public void Init(StartupResponseProto response) {
		userItems.Clear();
		AddOrUpdateUserItems(new List<UserItemProto>(response.UserItemsList));
		itemsInUse = new List<UserItemUsageProto>(response.ItemsInUseList).ConvertAll(UserItemUsage.userItemUsageWithProto);
	}

	/// <summary>
	/// Opens the dialog with the speed-up items for this timer (the ones for its kind of task and
	/// the general ones) and the gems. An item takes its minutes off the timer; the gems are the
	/// caller's: onGemsUsed pays and finishes the task.
	/// </summary>
	public void Init(GameActionType actionType, MSTimer timer, string userDataUuid, Action onItemsUsed, Action onGemsUsed, Action onClose = null) {
		List<ItemObject> items = new List<ItemObject>();
		foreach (UserItem item in userItems) {
			if (Owned(item, ItemType.SPEED_UP) && (item.gameActionType == actionType || item.gameActionType == GameActionType.NO_HELP)) items.Add(item);
		}
		GemsItemObject gems = new GemsItemObject { numGems = MSMath.GemsForTime(timer.timeLeft, timer.canBeFree) };
		items.Add(gems);
		itemSelectionPopup.Init("SPEED UP", items, item => {
			if (item is GemsItemObject) {
				// a research paid in gems closes the dialog itself, as the top layer, once its finish is answered
				if (actionType != GameActionType.PERFORMING_RESEARCH || timer.isFree) itemSelectionPopup.Close();
				if (onGemsUsed != null) onGemsUsed();
				return;
			}
			UseSpeedUp((UserItem)item, actionType, timer, userDataUuid);
			gems.numGems = MSMath.GemsForTime(timer.timeLeft, timer.canBeFree);
			if (onItemsUsed != null) onItemsUsed();
			if (timer.done) itemSelectionPopup.Close();
		}, onClose);
	}

	/// <summary>Opens the dialog with the items that give this resource, up to its maximum.</summary>
	public void Init(ResourceType resourceType, int maxAmount) {
		ItemType itemType = resourceType == ResourceType.OIL ? ItemType.ITEM_OIL : resourceType == ResourceType.CASH ? ItemType.ITEM_CASH : ItemType.ITEM_GACHA_CREDIT;
		itemSelectionPopup.Init(MSUtil.StringForResourceType(resourceType).ToUpper(), new List<ItemObject>(userItems.FindAll(i => Owned(i, itemType))), item => {
			itemSelectionPopup.Close();
			UseResourceItem((UserItem)item, resourceType, maxAmount);
		}, null);
	}

	void UseSpeedUp(UserItem item, GameActionType actionType, MSTimer timer, string userDataUuid) {
		item.quantity--;
		UserItemUsageProto usage = UserItemUsageProto.CreateBuilder().SetUsageUuid(Guid.NewGuid().ToString()).SetUserUuid(MSWhiteboard.localMup.UserUuid)
			.SetItemId(item.itemId).SetTimeOfEntry(MSUtil.timeNowMillis).SetUserDataUuid(userDataUuid).SetActionType(actionType).Build();
		itemsInUse.Add(UserItemUsage.userItemUsageWithProto(usage));
		TradeItemForSpeedUpsRequestProto request = TradeItemForSpeedUpsRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup)
			.AddItemsUsed(usage).AddNuUserItems(item.toProto()).SetGemsSpent(0).Build();
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_TRADE_ITEM_FOR_SPEED_UPS_EVENT, DealWithSpeedUpResponse);
		if (timer.OnSpeedUp != null) {
			timer.OnSpeedUp(new List<UserItemUsageProto> { usage });
		} else {
			timer.AddSpeedUp(MSUtil.MinToMilliseconds(item.staticItem.Amount));
		}
		ItemsUpdated();
	}

	/// <summary>Adds the item's amount of the resource, no more than the room left under the
	/// maximum; undone if the server refuses.</summary>
	void UseResourceItem(UserItem item, ResourceType resourceType, int maxAmount) {
		int current = MSResourceManager.resources.ContainsKey(resourceType) ? MSResourceManager.resources[resourceType] : 0;
		int amount = Mathf.Min(item.staticItem.Amount, Mathf.Max(0, maxAmount - current));
		item.quantity--;
		TradeItemForResourcesRequestProto request = TradeItemForResourcesRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMupWithResources)
			.AddItemIdsUsed(item.itemId).AddNuUserItems(item.toProto()).SetClientTime(MSUtil.timeNowMillis).SetGemsSpent(0).Build();
		string tag = UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_TRADE_ITEM_FOR_RESOURCES_EVENT, DealWithResourcesResponse);
		ResourceStateUpdate update = new ResourceStateUpdate();
		update.updateWithTag(resourceType, tag, amount, true);
		UWSNetworkManager.Instance.AddToUnrespondedUpdate(update);
		ItemsUpdated();
	}

	void DealWithSpeedUpResponse(string tag) {
		TradeItemForSpeedUpsResponseProto response = UWSNetworkManager.GetResponse<TradeItemForSpeedUpsResponseProto>(tag);
		if (response.Status != ResponseStatus.SUCCESS) {
			MSUtil.LogError("Problem using speed-up: " + response.Status);
		}
	}

	void DealWithResourcesResponse(string tag) {
		TradeItemForResourcesResponseProto response = UWSNetworkManager.GetResponse<TradeItemForResourcesResponseProto>(tag);
		if (response.Status == ResponseStatus.SUCCESS) {
			UWSNetworkManager.Instance.RemoveAllUpdatesForTag(tag);
		} else {
			UWSNetworkManager.Instance.RemoveAndUndoAllUpdatesForTag(tag);
			MSUtil.LogError("Problem using item: " + response.Status);
		}
	}

	/// <summary>Sets the quantities of these items (adding the items not owned yet).</summary>
	public void AddOrUpdateUserItems(List<UserItemProto> items) {
		foreach (UserItemProto proto in items) {
			UserItem item = userItems.Find(i => i.itemId == proto.ItemId);
			if (item == null) userItems.Add(new UserItem().initWithProto(proto));
			else item.quantity = proto.Quantity;
		}
		ItemsUpdated();
	}

	public void AddItem(int itemId, int quantity) {
		AddToItemId(itemId, quantity);
	}

	/// <summary>Adds a quantity of an item, as a reward or gift grants it.</summary>
	public void AddToItemId(int itemId, int quantity) {
		UserItem item = userItems.Find(i => i.itemId == itemId);
		if (item == null) {
			item = new UserItem { itemId = itemId, userUuid = MSWhiteboard.localMup.UserUuid };
			userItems.Add(item);
		}
		item.quantity += quantity;
		ItemsUpdated();
	}

	/// <summary>Owned, and of that type in the game data the player has now.</summary>
	static bool Owned(UserItem item, ItemType itemType) {
		return item.isValid && item.staticItem != null && item.itemType == itemType;
	}

	public bool DoIOwnThisItem(int itemId) {
		return userItems.Exists(i => i.itemId == itemId && i.isValid);
	}

	void ItemsUpdated() {
		if (MSActionManager.Items.OnUserItemsUpdated != null) {
			MSActionManager.Items.OnUserItemsUpdated(userItems.ConvertAll(i => i.toProto()));
		}
	}

	/// <summary>
	/// Forgets the speed-ups used on tasks that are no longer running (finished research, battle
	/// items, evolutions...) and asks the server to forget them too.
	/// </summary>
	public void CleanUpRougueSpeedUps() {
		List<UserItemUsage> rogue = itemsInUse.FindAll(u => !IsTaskRunning(u));
		if (rogue.Count == 0) return;
		itemsInUse.RemoveAll(rogue.Contains);
		RemoveUserItemUsedRequestProto request = RemoveUserItemUsedRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup)
			.AddRangeUserItemUsedUuid(rogue.ConvertAll(u => u.usageUuid)).Build();
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_REMOVE_USER_ITEM_USED_EVENT);
	}

	static bool IsTaskRunning(UserItemUsage usage) {
		string uuid = usage.userDataUuid;
		switch (usage.actionType) {
		case GameActionType.PERFORMING_RESEARCH:
			return MSResearchManager.Instance.researchTimer != null && MSResearchManager.Instance.researchTimer.UserDataUuid == uuid;
		case GameActionType.CREATE_BATTLE_ITEM:
			return MSBattleItemsManager.Instance.battleItemQueueForUser.Exists(q => q.Priority.ToString() == uuid);
		case GameActionType.UPGRADE_STRUCT:
			MSBuilding building = MSBuildingManager.instance.GetBuildingWithUUID(uuid);
			return building != null && !building.userStructProto.IsComplete;
		case GameActionType.EVOLVE:
			return MSEvolutionManager.instance.hasEvolution && MSEvolutionManager.instance.userMonsterUUID1 == uuid;
		case GameActionType.ENHANCE_TIME:
			return MSEnhancementManager.instance.hasEnhancement && MSEnhancementManager.instance.currEnhancement.BaseMonster.UserMonsterUuid == uuid;
		case GameActionType.MINI_JOB:
			return MSMiniJobManager.instance.currActiveJob != null && MSMiniJobManager.instance.currActiveJob.UserMiniJobUuid == uuid;
		case GameActionType.COMBINE_MONSTER:
			PZMonster monster = MSMonsterManager.instance.GetMonsterByMonsterUUID(uuid);
			return monster != null && !monster.isComplete;
		default:
			return true;
		}
	}

	/// <summary>The milliseconds of the speed-up items used on this task since it started.</summary>
	public long GetSpeedupTimeForUserDataUUID(GameActionType actionType, string userDataUuid, long startTime) {
		long millis = 0;
		DateTime start = new DateTime(1970, 1, 1).AddMilliseconds(startTime);
		foreach (UserItemUsage usage in itemsInUse) {
			if (usage.actionType == actionType && usage.userDataUuid == userDataUuid && usage.timeOfEntry >= start) {
				millis += MSUtil.MinToMilliseconds(usage.staticItem.Amount);
			}
		}
		return millis;
	}

	/// <summary>The resource that the owned items of this kind hold together (e.g. two 1000-cash
	/// packs: 2000).</summary>
	public int GetTotalTokenResourceForItemType(ItemType itemType) {
		int total = 0;
		foreach (UserItem item in userItems) {
			if (Owned(item, itemType)) total += item.quantity * item.staticItem.Amount;
		}
		return total;
	}

	/// <summary>The minutes of the owned speed-up items for this kind of task.</summary>
	public int GetTotalTokenResourceForSpeedUp(GameActionType actionType) {
		int total = 0;
		foreach (UserItem item in userItems) {
			if (Owned(item, ItemType.SPEED_UP) && item.gameActionType == actionType) total += item.quantity * item.staticItem.Amount;
		}
		return total;
	}
}
