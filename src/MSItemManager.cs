using System;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's items and the item-use dialog for speed-ups and resources.</summary>
public class MSItemManager : MonoBehaviour {

	public static MSItemManager instance;

	[HideInInspector]
	public bool hasBuilderPack;

	void Awake() {
		instance = this;
	}

	public void Init(StartupResponseProto response) {
		throw new System.NotImplementedException();
	}

	public void Init(GameActionType actionType, MSTimer timer, string userDataUuid, Action onItemsUsed, Action onGemsUsed, Action onClose = null) {
		throw new System.NotImplementedException();
	}

	public void Init(ResourceType resourceType, int maxAmount) {
		throw new System.NotImplementedException();
	}

	public void AddOrUpdateUserItems(List<UserItemProto> userItems) {
		throw new System.NotImplementedException();
	}

	public void AddItem(int itemId, int quantity) {
		throw new System.NotImplementedException();
	}

	public void AddToItemId(int itemId, int quantity) {
		throw new System.NotImplementedException();
	}

	public bool DoIOwnThisItem(int itemId) {
		throw new System.NotImplementedException();
	}

	public void CleanUpRougueSpeedUps() {
		throw new System.NotImplementedException();
	}

	public long GetSpeedupTimeForUserDataUUID(GameActionType actionType, string userDataUuid, long startTime) {
		throw new System.NotImplementedException();
	}

	public int GetTotalTokenResourceForItemType(ItemType itemType) {
		throw new System.NotImplementedException();
	}

	public int GetTotalTokenResourceForSpeedUp(GameActionType actionType) {
		throw new System.NotImplementedException();
	}
}
