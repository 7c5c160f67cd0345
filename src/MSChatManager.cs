using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;
using ExtensionMethods;

/// <summary>Chat: clan and private messages, battle history, gifts, clan avenging, and the chat cells.</summary>
public class MSChatManager : MonoBehaviour {

	public static MSChatManager instance;

	public MSChatPopup chatPopup;

	public MSChatBattleHistoryCell chatBattleHistoryPrefab;
	public MSChatBonusSlotRequestCell chatBonusSlotCellPrefab;
	public MSChatClanAvengeCell chatClanAvengeCellPrefab;
	public MSChatClanHelpCell chatClanHelpCell;
	public MSChatGiftCell chatGiftCellPrefab;
	public MSChatTeamDonateCell chatTeamDonationPrefab;
	public MSClanHelpCell squadPopupHelpCellPrefab;

	public List<PvpHistoryProto> PvpAttackHistory = new List<PvpHistoryProto>();
	public List<PvpHistoryProto> PvpDefenseHistory = new List<PvpHistoryProto>();
	public List<PvpHistoryProto> AllUnreadDefenseHistorySinceLastLogin = new List<PvpHistoryProto>();
	public List<MSChatObject> AllUnreadPrivateChats = new List<MSChatObject>();
	public List<PvpClanAvenging> clanAvenging = new List<PvpClanAvenging>();

	void Awake() {
		instance = this;
	}

	public void Init(StartupResponseProto response) {
		throw new System.NotImplementedException();
	}

	public void ReloadChat(string clanUuid) {
		throw new System.NotImplementedException();
	}

	public void GoToPrivateChat(MinimumUserProto otherUser, bool fromPopup = false) {
		throw new System.NotImplementedException();
	}

	public void AddPrivateMessageNotification(List<MSChatObject> chats) {
		throw new System.NotImplementedException();
	}

	public void MutePlayer(MinimumUserProto user) {
		throw new System.NotImplementedException();
	}

	public void BeginClanAvenging(PvpHistoryProto battle) {
		throw new System.NotImplementedException();
	}

	public void OverwriteGiftObject(UserGiftProto oldGift, UserGiftProto newGift) {
		throw new System.NotImplementedException();
	}

	public void ReceiveGroupChatMessage(object response) {
		throw new System.NotImplementedException();
	}

	public void ReceivePrivateChatMessage(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleBeginClanAvengingResponseProto(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleEndClanAvengingResponseProto(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleCollectGiftResponseProto(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleDeleteGiftResponseProto(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleReceivedGiftResponseProto(object response) {
		throw new System.NotImplementedException();
	}
}
