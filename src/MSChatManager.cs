/*
 * Holds the chat state in lists filled from the startup response (Init) and from clan data
 * (LoadClanData), then kept up to date by server pushes, by responses to its own requests, and by
 * the send and avenge calls. ChatsForScope, PrivateChatList and PrivateChatWith build fresh
 * MSChatObject lists from those lists on every call, sorted by post time, for the chat popup. Each
 * change the popup should show ends in RefreshChat, which reloads the popup only while it is
 * active. Muted players are stored in PlayerPrefs as a comma-joined string of uuids, and their
 * group and private messages are filtered out.
 */
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;
using ExtensionMethods;

/// <summary>Chat: clan and private messages, battle history, gifts, clan avenging, and the chat cells.</summary>
public class MSChatManager : MonoBehaviour {

	/// <summary>
	/// Set in Awake, so it points at the last MSChatManager to wake.
	/// </summary>
	public static MSChatManager instance;

	const string MUTED_PLAYERS_KEY = "MutedPlayers";

	public MSChatPopup chatPopup;
	public MSPrivateChatNotification privateChatNotification;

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

	public List<GroupChatMessageProto> globalChats = new List<GroupChatMessageProto>();
	public List<GroupChatMessageProto> clanChats = new List<GroupChatMessageProto>();
	public List<PrivateChatPostProto> privateChats = new List<PrivateChatPostProto>();
	public List<ClanMemberTeamDonationProto> teamDonations = new List<ClanMemberTeamDonationProto>();
	public List<UserGiftProto> gifts = new List<UserGiftProto>();
	public List<string> mutedUserUuids = new List<string>();

	/// <summary>
	/// The clan whose chat, donation and avenge lists are held; ReloadChat empties those lists when
	/// a different clan's uuid arrives.
	/// </summary>
	string chatClanUuid;

	void Awake() {
		instance = this;
		// The private message toast starts hidden; AddPrivateMessageNotification fills it and
		// hands it to the HUD notification manager.
		privateChatNotification.gameObject.SetActive(false);
	}

	public void Init(StartupResponseProto response) {
		// Split with RemoveEmptyEntries, so a missing key (GetString gives "") yields an empty
		// list, and "a,,b" yields two uuids.
		mutedUserUuids = new List<string>(PlayerPrefs.GetString(MUTED_PLAYERS_KEY).Split(new char[]{','}, System.StringSplitOptions.RemoveEmptyEntries));
		globalChats = new List<GroupChatMessageProto>(response.GlobalChatsList);
		clanChats = new List<GroupChatMessageProto>(response.ClanData.ClanChatsList);
		privateChats = new List<PrivateChatPostProto>(response.PcppList);
		gifts = new List<UserGiftProto>(response.UserGiftsList);
		teamDonations = new List<ClanMemberTeamDonationProto>(response.ClanData.ClanDonationSolicitationsList);
		// A new list, then AddClanAvengings, which skips any entry equal to one already held.
		clanAvenging = new List<PvpClanAvenging>();
		AddClanAvengings(response.ClanData.ClanAvengingsList);
		chatClanUuid = MSClanManager.userClanUuid;

		PvpAttackHistory.Clear();
		PvpDefenseHistory.Clear();
		AllUnreadDefenseHistorySinceLastLogin.Clear();
		// Each recent battle goes to attack or defence history according to whether this player
		// attacked.
		foreach (PvpHistoryProto battle in response.RecentNBattlesList) {
			if (battle.UserIsAttacker()) {
				PvpAttackHistory.Add(battle);
			} else {
				PvpDefenseHistory.Add(battle);
				// Attacks made while the player was away, not yet seen.
				if (!battle.IsRead() && battle.BattleEndTime > response.Sender.LastLogoutTime) {
					AllUnreadDefenseHistorySinceLastLogin.Add(battle);
				}
			}
		}
		// Built from the inbox, so it holds at most one post per conversation plus the unread
		// gifts.
		AllUnreadPrivateChats = PrivateChatList().FindAll(chat => !chat.IsRead);
	}

	/// <summary>A clan's data (sent on joining it, or pushed): its chat, donation requests, avenge
	/// requests and help requests.</summary>
	public void LoadClanData(ClanDataProto clanData) {
		clanChats = new List<GroupChatMessageProto>(clanData.ClanChatsList);
		teamDonations = new List<ClanMemberTeamDonationProto>(clanData.ClanDonationSolicitationsList);
		// Cleared in place rather than replaced, then refilled without duplicates.
		clanAvenging.Clear();
		AddClanAvengings(clanData.ClanAvengingsList);
		chatClanUuid = MSClanManager.userClanUuid;
		MSClanManager.clanHelpUtil.AddClanHelpProtos(clanData.ClanHelpingsList, null);
		RefreshChat();
	}

	bool IsMuted(MinimumUserProto user) {
		return user != null && mutedUserUuids.Contains(user.UserUuid);
	}

	static bool IsMe(MinimumUserProto user) {
		// Compares uuids ignoring case (the true argument), unlike IsMuted, whose Contains matches
		// exactly.
		return user != null && string.Compare(user.UserUuid, MSWhiteboard.localMup.UserUuid, true) == 0;
	}

	/// <summary>
	/// What a chat tab shows, oldest first: the global chat, or (in a clan) the clan's messages,
	/// donation, avenge and help requests; muted players' messages are left out.
	/// </summary>
	public List<MSChatObject> ChatsForScope(ChatScope scope) {
		List<MSChatObject> chats = new List<MSChatObject>();
		// Global chat filters muted senders. The clan branch runs only while in a clan, so outside
		// one the clan tab gets an empty list.
		if (scope == ChatScope.GLOBAL) {
			foreach (GroupChatMessageProto message in globalChats) {
				if (!IsMuted(message.Sender)) chats.Add(new MSChatObject(message));
			}
		} else if (scope == ChatScope.CLAN && MSClanManager.instance.isInClan) {
			foreach (GroupChatMessageProto message in clanChats) {
				if (!IsMuted(message.Sender)) chats.Add(new MSChatObject(message));
			}
			// Donation requests are not filtered by mute; only valid avenges and open helps are
			// shown.
			foreach (ClanMemberTeamDonationProto donation in teamDonations) chats.Add(new MSChatObject(donation));
			foreach (PvpClanAvenging avenging in clanAvenging) {
				if (avenging.IsValid) chats.Add(new MSChatObject(avenging));
			}
			foreach (ClanHelp help in MSClanManager.clanHelpUtil.myClanHelps) {
				if (help.IsOpen) chats.Add(new MSChatObject(help));
			}
			foreach (ClanHelp help in MSClanManager.clanHelpUtil.allClanHelps) {
				if (help.IsOpen) chats.Add(new MSChatObject(help));
			}
		}
		// Ascending time, so the oldest entry comes first.
		chats.Sort((a, b) => a.TimeOfPost.CompareTo(b.TimeOfPost));
		return chats;
	}

	/// <summary>The inbox, newest first: the latest post of each conversation, and the gifts.</summary>
	public List<MSChatObject> PrivateChatList() {
		// Keeps, for each other player, the post with the greatest TimeOfPost. The strict < keeps
		// the first post seen when two times are equal; for example, posts at 5, 9 and 9 keep the
		// first 9.
		Dictionary<string, MSChatObject> latest = new Dictionary<string, MSChatObject>();
		foreach (PrivateChatPostProto post in privateChats) {
			MSChatObject chat = new MSChatObject(post);
			string other = chat.OtherUser.UserUuid;
			if (!latest.ContainsKey(other) || latest[other].TimeOfPost < chat.TimeOfPost) {
				latest[other] = chat;
			}
		}
		List<MSChatObject> chats = new List<MSChatObject>(latest.Values);
		foreach (UserGiftProto gift in gifts) chats.Add(new MSChatObject(gift));
		// Descending time, so the newest entry comes first.
		chats.Sort((a, b) => b.TimeOfPost.CompareTo(a.TimeOfPost));
		return chats;
	}

	/// <summary>The conversation with one player, oldest first: posts, battles and gifts.</summary>
	public List<MSChatObject> PrivateChatWith(string userUuid) {
		List<MSChatObject> chats = new List<MSChatObject>();
		foreach (PrivateChatPostProto post in privateChats) {
			if (post.OtherUser().UserUuid == userUuid) chats.Add(new MSChatObject(post, userUuid));
		}
		foreach (PvpHistoryProto battle in PvpAttackHistory) {
			if (battle.OtherUser().UserUuid == userUuid) chats.Add(new MSChatObject(battle, userUuid));
		}
		foreach (PvpHistoryProto battle in PvpDefenseHistory) {
			if (battle.OtherUser().UserUuid == userUuid) chats.Add(new MSChatObject(battle, userUuid));
		}
		foreach (UserGiftProto gift in gifts) {
			if (gift.GifterUser.UserUuid == userUuid) chats.Add(new MSChatObject(gift, userUuid));
		}
		chats.Sort((a, b) => a.TimeOfPost.CompareTo(b.TimeOfPost));
		return chats;
	}

	/// <summary>Sends a message to the global or clan chat; the server sends it back to every reader,
	/// this player included. Blank messages, and clan messages outside a clan, are not sent.</summary>
	public void SendGroupChat(ChatScope scope, string message) {
		// Trimmed first, so a message of only spaces counts as blank.
		message = message.Trim();
		if (message.Length == 0 || (scope == ChatScope.CLAN && !MSClanManager.instance.isInClan)) {
			return;
		}
		int maxLength = MSWhiteboard.constants.MaxLengthOfChatString;
		// A positive MaxLengthOfChatString cuts the message, while zero or less leaves it whole.
		// For example, with a maximum of 200, a 250-character message sends its first 200.
		if (maxLength > 0 && message.Length > maxLength) {
			message = message.Substring(0, maxLength);
		}
		SendGroupChatRequestProto.Builder builder = SendGroupChatRequestProto.CreateBuilder();
		builder.Sender = MSWhiteboard.localMup;
		builder.Scope = scope;
		builder.ChatMessage = message;
		builder.ClientTime = MSUtil.timeNowMillis;
		builder.GlobalLanguage = TranslateLanguages.ENGLISH;
		// Only a failure is handled here; nothing is added to the local lists.
		UWSNetworkManager.Instance.SendRequest(builder.Build().ToByteString(), (int)EventProtocolRequest.C_SEND_GROUP_CHAT_EVENT, (string uuid) => {
			SendGroupChatResponseProto response = UWSNetworkManager.GetResponse<SendGroupChatResponseProto>(uuid);
			if (response.Status != ResponseStatus.SUCCESS) {
				MSActionManager.Popup.DisplayRedError("Your message could not be sent.");
			}
		});
	}

	public void SendPrivateChat(MinimumUserProto recipient, string message) {
		message = message.Trim();
		if (message.Length == 0) {
			return;
		}
		PrivateChatPostRequestProto.Builder builder = PrivateChatPostRequestProto.CreateBuilder();
		builder.Sender = MSWhiteboard.localMup;
		builder.RecipientUuid = recipient.UserUuid;
		builder.Content = message;
		builder.ContentLanguage = TranslateLanguages.ENGLISH;
		UWSNetworkManager.Instance.SendRequest(builder.Build().ToByteString(), (int)EventProtocolRequest.C_PRIVATE_CHAT_POST_EVENT, (string uuid) => {
			PrivateChatPostResponseProto response = UWSNetworkManager.GetResponse<PrivateChatPostResponseProto>(uuid);
			// On success, the post the server returns is added and the chat is redrawn.
			if (response.Status == ResponseStatus.SUCCESS) {
				privateChats.Add(response.Post);
				RefreshChat();
			} else {
				MSActionManager.Popup.DisplayRedError("Your message could not be sent.");
			}
		});
	}

	/// <summary>
	/// Drops the clan avenge requests that ran out and redraws the chat. A clan uuid names the
	/// clan the player is now in: another clan's chat is dropped; empty keeps the chat as it is.
	/// </summary>
	public void ReloadChat(string clanUuid) {
		// Expired avenge requests are dropped whatever uuid is passed.
		clanAvenging.RemoveAll(avenging => !avenging.IsValid);
		// For example, moving from clan A to clan B empties the clan lists, while passing null,
		// empty or A keeps them.
		if (!string.IsNullOrEmpty(clanUuid) && clanUuid != chatClanUuid) {
			clanChats.Clear();
			teamDonations.Clear();
			clanAvenging.Clear();
			chatClanUuid = clanUuid;
		}
		RefreshChat();
	}

	void RefreshChat() {
		// Nothing is redrawn while the popup is hidden.
		if (chatPopup.gameObject.activeInHierarchy) {
			chatPopup.Reload();
		}
	}

	/// <summary>Opens the conversation with that player and asks the server for its history. From
	/// another popup, the chat opens on top of it; from the chat, it only changes view.</summary>
	public void GoToPrivateChat(MinimumUserProto otherUser, bool fromPopup = false) {
		// The view opens at once; the history request's answer redraws it later.
		chatPopup.OpenPrivateChat(otherUser, fromPopup);

		RetrievePrivateChatPostsRequestProto.Builder builder = RetrievePrivateChatPostsRequestProto.CreateBuilder();
		builder.Sender = MSWhiteboard.localMup;
		builder.OtherUserUuid = otherUser.UserUuid;
		UWSNetworkManager.Instance.SendRequest(builder.Build().ToByteString(), (int)EventProtocolRequest.C_RETRIEVE_PRIVATE_CHAT_POST_EVENT, (string uuid) => {
			RetrievePrivateChatPostsResponseProto response = UWSNetworkManager.GetResponse<RetrievePrivateChatPostsResponseProto>(uuid);
			if (response.Status != ResponseStatus.SUCCESS) {
				return;
			}
			bool added = false;
			foreach (GroupChatMessageProto message in response.PostsList) {
				// Posts already held with the same uuid are skipped, so opening the conversation
				// again adds no duplicates.
				if (privateChats.Exists(post => post.PrivateChatPostUuid == message.ChatUuid)) {
					continue;
				}
				added = true;
				PrivateChatPostProto.Builder post = PrivateChatPostProto.CreateBuilder();
				post.PrivateChatPostUuid = message.ChatUuid;
				post.Poster = message.Sender;
				// When this player sent the message, the recipient is the other player; otherwise
				// it is this player.
				post.Recipient = IsMe(message.Sender) ? otherUser : MSWhiteboard.localMup;
				post.TimeOfPost = message.TimeOfChat;
				post.Content = message.Content;
				privateChats.Add(post.Build());
			}
			// The popup redraws only if at least one new post came in.
			if (added) {
				RefreshChat();
			}
		});
	}

	/// <summary>Queues the HUD toast for new private messages or gifts.</summary>
	public void AddPrivateMessageNotification(List<MSChatObject> chats) {
		// The last flag is true only when every chat is a gift; for an empty list TrueForAll also
		// gives true.
		privateChatNotification.InitiWithMessagaes(chats, false, chats.TrueForAll(chat => chat.UserGiftProto != null));
		MSHudNotificationManager.Instance.AddNotification(privateChatNotification);
	}

	/// <summary>Hides a player's messages from now on, on this device.</summary>
	public void MutePlayer(MinimumUserProto user) {
		// A uuid already muted is not added again and the prefs are written only on change, but
		// the chat redraws either way.
		if (!mutedUserUuids.Contains(user.UserUuid)) {
			mutedUserUuids.Add(user.UserUuid);
			PlayerPrefs.SetString(MUTED_PLAYERS_KEY, string.Join(",", mutedUserUuids.ToArray()));
			PlayerPrefs.Save();
		}
		RefreshChat();
	}

	/// <summary>Asks the clan to avenge a lost defence.</summary>
	public void BeginClanAvenging(PvpHistoryProto battle) {
		BeginClanAvengingRequestProto.Builder builder = BeginClanAvengingRequestProto.CreateBuilder();
		builder.Sender = MSWhiteboard.localMup;
		builder.AddRecentNBattles(battle);
		builder.ClientTime = MSUtil.timeNowMillis;
		UWSNetworkManager.Instance.SendRequest(builder.Build().ToByteString(), (int)EventProtocolRequest.C_BEGIN_CLAN_AVENGING_EVENT, (string uuid) => {
			HandleBeginClanAvengingResponseProto(UWSNetworkManager.GetResponse<BeginClanAvengingResponseProto>(uuid));
		});
		// The local defence entry is matched by end time and attacker uuid and marked avenged
		// before the server answers. Protobuf messages are immutable, so the entry is rebuilt
		// through ToBuilder and replaced in the list.
		int index = PvpDefenseHistory.FindIndex(b => b.BattleEndTime == battle.BattleEndTime && b.Attacker.UserUuid == battle.Attacker.UserUuid);
		if (index >= 0) {
			PvpDefenseHistory[index] = PvpDefenseHistory[index].ToBuilder().SetClanAvenged(true).Build();
		}
	}

	void AddClanAvengings(IList<PvpClanAvengeProto> avengings) {
		foreach (PvpClanAvengeProto proto in avengings) {
			PvpClanAvenging avenging = new PvpClanAvenging(proto);
			// Skips any avenge that IsEqual matches with one already held, so repeated pushes add
			// no duplicates.
			if (!clanAvenging.Exists(a => a.IsEqual(avenging))) {
				clanAvenging.Add(avenging);
			}
		}
	}

	public void UpdateTeamDonation(ClanMemberTeamDonationProto donation) {
		// Replaces the donation with the same DonationUuid, or appends it when none matches.
		int index = teamDonations.FindIndex(d => d.DonationUuid == donation.DonationUuid);
		if (index >= 0) {
			teamDonations[index] = donation;
		} else {
			teamDonations.Add(donation);
		}
		RefreshChat();
	}

	public void RemoveTeamDonations(IList<string> donationUuids) {
		teamDonations.RemoveAll(d => donationUuids.Contains(d.DonationUuid));
		RefreshChat();
	}

	public void OverwriteGiftObject(UserGiftProto oldGift, UserGiftProto newGift) {
		// When the old gift is not found, the list is left unchanged.
		int index = gifts.FindIndex(g => g.UgUuid == oldGift.UgUuid);
		if (index >= 0) {
			gifts[index] = newGift;
		}
	}

	/// <summary>A message to the global or clan chat, this player's own included.</summary>
	public void ReceiveGroupChatMessage(object response) {
		ReceivedGroupChatResponseProto proto = (ReceivedGroupChatResponseProto)response;
		// Messages of any other scope are dropped, though the chat still redraws.
		if (proto.Scope == ChatScope.GLOBAL) {
			globalChats.Add(proto.Message);
		} else if (proto.Scope == ChatScope.CLAN) {
			clanChats.Add(proto.Message);
		}
		RefreshChat();
	}

	/// <summary>A player wrote to this one: shown at once in that conversation, else told in a toast.</summary>
	public void ReceivePrivateChatMessage(object response) {
		PrivateChatPostResponseProto proto = (PrivateChatPostResponseProto)response;
		// Failed posts and posts from muted players are not stored at all.
		if (proto.Status != ResponseStatus.SUCCESS || IsMuted(proto.Post.Poster)) {
			return;
		}
		privateChats.Add(proto.Post);
		MSChatObject chat = new MSChatObject(proto.Post);
		// In the open conversation with the poster, the post is marked read and shown; otherwise
		// it joins the unread list and shows in a toast.
		if (chatPopup.IsShowingPrivateChatWith(proto.Post.Poster.UserUuid)) {
			chat.MarkAsRead();
			RefreshChat();
		} else {
			AllUnreadPrivateChats.Add(chat);
			AddPrivateMessageNotification(new List<MSChatObject> { chat });
		}
	}

	public void HandleBeginClanAvengingResponseProto(object response) {
		BeginClanAvengingResponseProto proto = (BeginClanAvengingResponseProto)response;
		if (proto.Status == ResponseStatus.SUCCESS) {
			AddClanAvengings(proto.ClanAvengingsList);
			RefreshChat();
		}
	}

	public void HandleEndClanAvengingResponseProto(object response) {
		EndClanAvengingResponseProto proto = (EndClanAvengingResponseProto)response;
		if (proto.Status == ResponseStatus.SUCCESS) {
			// Removes every held avenge whose uuid the server ended.
			clanAvenging.RemoveAll(a => proto.ClanAvengeUuidsList.Contains(a.clanAvengeUuid));
			RefreshChat();
		}
	}

	/// <summary>The answer to a gift's collection (the gift was marked collected when tapped).</summary>
	public void HandleCollectGiftResponseProto(object response) {
		CollectGiftResponseProto proto = (CollectGiftResponseProto)response;
		if (proto.Status != ResponseStatus.SUCCESS) {
			MSActionManager.Popup.DisplayRedError("The gift could not be collected.");
		} else if (proto.HasReward) {
			// On success, only a reward updates the monster list; a success without one does
			// nothing further.
			MSMonsterManager.instance.UpdateOrAddAll(new List<FullUserMonsterProto>(proto.Reward.UpdatedOrNewMonstersList));
		}
	}

	public void HandleDeleteGiftResponseProto(object response) {
		MSUtil.Log("[MSChatManager] Expired gifts deleted");
	}

	public void HandleReceivedGiftResponseProto(object response) {
		ReceivedGiftResponseProto proto = (ReceivedGiftResponseProto)response;
		List<MSChatObject> chats = new List<MSChatObject>();
		// Every received gift is stored; the toast shows only when at least one arrived, while the
		// chat redraws either way.
		foreach (UserGiftProto gift in proto.UserGiftsList) {
			gifts.Add(gift);
			chats.Add(new MSChatObject(gift));
		}
		if (chats.Count > 0) {
			AddPrivateMessageNotification(chats);
		}
		RefreshChat();
	}
}
