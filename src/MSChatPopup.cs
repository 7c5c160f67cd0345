using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;
using Welnoren;

/// <summary>The chat screen; it also picks the monster for a clanmate's team donation request.</summary>
public class MSChatPopup : MonoBehaviour {

	public MSPopup selfPopup;
	public MSChatTable chatTable;
	public MSChatBubble bubblePrefab;
	public UIInput input;
	public UILabel title;
	public MSPrivateChatList privateChatList;
	public ItemSelectionPopup monsterSelectPopup;

	/// <summary>The tab shown; in PRIVATE, the conversation with privateChatUser, or the inbox.</summary>
	[HideInInspector]
	public ChatScope scope = ChatScope.GLOBAL;

	[HideInInspector]
	public MinimumUserProto privateChatUser;

	List<MSChatBubble> bubbles = new List<MSChatBubble>();
	GameObject donateSource;

	void Awake() {
		EventDelegate.Add(input.onSubmit, SendChat);
	}

	void OnEnable() {
		MessageBroker.Subscribe("//clan/GiftsChangedNotification", GiftsChanged);
		MessageBroker.Subscribe("//clan/ClanHelpChangedNotification", GiftsChanged);
		MessageBroker.Subscribe("//clan/ReceivedClanHelpNotification", GiftsChanged);
	}

	void OnDisable() {
		MessageBroker.UnSubscribe("//clan/GiftsChangedNotification", GiftsChanged);
		MessageBroker.UnSubscribe("//clan/ClanHelpChangedNotification", GiftsChanged);
		MessageBroker.UnSubscribe("//clan/ReceivedClanHelpNotification", GiftsChanged);
	}

	/// <summary>A gift collected in a cell, a clan help given or pushed, or a help on one's own request: the tab is redrawn with it.</summary>
	void GiftsChanged(string messageUrl, IDictionary<string, object> param) {
		Reload();
	}

	/// <summary>Opens the chat on a tab.</summary>
	public void Popup(ChatScope chatScope) {
		scope = chatScope;
		privateChatUser = null;
		gameObject.SetActive(true);
		MSActionManager.Popup.OnPopup(selfPopup);
		Reload();
	}

	public void ShowGlobal() { ShowTab(ChatScope.GLOBAL); }
	public void ShowClan() { ShowTab(ChatScope.CLAN); }
	public void ShowPrivate() { ShowTab(ChatScope.PRIVATE); }

	void ShowTab(ChatScope chatScope) {
		scope = chatScope;
		privateChatUser = null;
		Reload();
	}

	public void OpenPrivateChat(MinimumUserProto otherUser, bool fromPopup) {
		if (fromPopup || !gameObject.activeInHierarchy) {
			gameObject.SetActive(true);
			MSActionManager.Popup.OnPopup(selfPopup);
		}
		scope = ChatScope.PRIVATE;
		privateChatUser = otherUser;
		Reload();
	}

	public bool IsShowingPrivateChatWith(string userUuid) {
		return gameObject.activeInHierarchy && scope == ChatScope.PRIVATE && privateChatUser != null && privateChatUser.UserUuid == userUuid;
	}

	/// <summary>Redraws the tab: a bubble per message, each marked read; the inbox in its list.</summary>
	public void Reload() {
		// The bubble options sit under the bubble they opened on: closed, they come back before it goes.
		MSChatBubbleOptions options = MSChatBubbleOptions.instance;
		if (options != null && options.transform.parent != transform) {
			options.Close(true);
			options.transform.SetParent(transform, false);
		}
		foreach (MSChatBubble bubble in bubbles) {
			bubble.gameObject.SetActive(false);
			Destroy(bubble.gameObject);
		}
		bubbles.Clear();

		bool inbox = scope == ChatScope.PRIVATE && privateChatUser == null;
		privateChatList.gameObject.SetActive(inbox);
		chatTable.gameObject.SetActive(!inbox);
		input.gameObject.SetActive(!inbox);
		if (inbox) {
			title.text = "Messages";
			privateChatList.updateForPrivateChatList(MSChatManager.instance.PrivateChatList());
			return;
		}

		List<MSChatObject> chats;
		if (scope == ChatScope.PRIVATE) {
			title.text = privateChatUser.Name;
			chats = MSChatManager.instance.PrivateChatWith(privateChatUser.UserUuid);
		} else {
			title.text = scope == ChatScope.GLOBAL ? "Global" : "Clan";
			chats = MSChatManager.instance.ChatsForScope(scope);
		}
		foreach (MSChatObject chat in chats) {
			MSChatBubble bubble = Instantiate(bubblePrefab, chatTable.transform);
			chat.UpdateInChatBubble(bubble, scope == ChatScope.GLOBAL, TranslateLanguages.NO_TRANSLATION);
			chat.MarkAsRead();
			MSChatManager.instance.AllUnreadPrivateChats.RemoveAll(unread => unread.ChatProto == chat.ChatProto);
			bubbles.Add(bubble);
		}
		chatTable.Reposition();
	}

	/// <summary>The input's submit: the text goes to the tab shown.</summary>
	public void SendChat() {
		string text = input.value;
		input.value = string.Empty;
		if (scope == ChatScope.PRIVATE && privateChatUser != null) {
			MSChatManager.instance.SendPrivateChat(privateChatUser, text);
		} else if (scope != ChatScope.PRIVATE) {
			MSChatManager.instance.SendGroupChat(scope, text);
		}
	}

	/// <summary>Opens the request for a team donation; its Send asks the clan.</summary>
	public void RequestTeamDonation() {
		MSDonateRequestPopup popup = Instantiate(Resources.Load<MSDonateRequestPopup>("Prefabs/DonateRequestPopup"), transform);
		popup.OnSendTap = (string message) => MSClanManager.instance.DoSolicitTeamDonation(message, null);
		popup.InitWithMessage("Please donate a Toon to my team!");
	}

	public void DisplayMonsterSelect(ClanMemberTeamDonationProto donation, GameObject source) {
		donateSource = source;
		monsterSelectPopup.gameObject.SetActive(true);
		monsterSelectPopup.InitWithDonation(donation, source);
	}

	/// <summary>The cell whose Donate button was tapped waits for the answer.</summary>
	public void OnMonsterChosen(ClanMemberTeamDonationProto donation) {
		MSChatTeamDonateCell cell = donateSource != null ? donateSource.GetComponentInParent<MSChatTeamDonateCell>() : null;
		if (cell != null) {
			cell.MonsterChosen();
		}
	}
}
