/*
 * Wraps one chat-feed entry, given as an untyped proto, so that chat views can treat every kind of
 * entry the same way. The constructor works out which proto type it was given and stores it in the
 * matching typed field. It also copies the sender and the post time from that proto. After that,
 * each member checks the typed fields in turn and hands off to whichever one is non-null. At most
 * one typed field is ever set, so the order of the checks does not change any result.
 */
using UnityEngine;
using com.lorvolin.proto;
using System;
using ExtensionMethods;

public class MSChatObject
{
	/// <summary>
	/// The raw proto as given to the constructor; it must not be null, because the constructor
	/// calls GetType on it straight away.
	/// </summary>
	public object ChatProto;

	/*
	 * PRIVATE CHAT EXTENSIONS
	 */
	public PrivateChatPostProto PrivateChatPostProto;

	/*
	 * ATTACK LOG EXTENSIONS
	 */
	public PvpHistoryProto PvpHistoryProto;

	/*
	 * GROUP CHAT EXTENSIONS
	 */
	public GroupChatMessageProto GroupChatMessageProto;

	/*
	 * TEAM DONATE EXTENSIONS
	 */
	public ClanMemberTeamDonationProto ClanteamDonationProto;

	/*
	 * PVP CLAN AVENGING
	 */
	public PvpClanAvenging PvpClanAvenging;

	/*
	 * GIFTING EXTENSIONS
	 */
	public UserGiftProto UserGiftProto;

	/*
	 * CLAN HELP EXTENSIONS
	 */
	public ClanHelp ClanHelp;

	/*
	 * FACEBOOK INVITE FOR SLOT EXTENSION
	 */
	public UserFacebookInviteForSlotProto UserFacebookInviteForSlotProto;

	/// <summary>
	/// Filled in by the constructor from the proto's own sender field; stays null when the proto
	/// type is not recognised.
	/// </summary>
	public MinimumUserProto Sender;
	/// <summary>
	/// Post time taken from the proto. Each type supplies it from a differently named field (post,
	/// solicitation, battle end, request, receipt or invite time). It stays 0 for an unrecognised
	/// type.
	/// </summary>
	public long TimeOfPost;
	/// <summary>
	/// Only ever set from the constructor argument; nothing in this class reads it.
	/// </summary>
	public string OtherUserId;

	[HideInInspector]
	public MSChatBubble chatBubble;

	/// <summary>
	/// Apart from ClanHelp, each branch needs an exact type match, so a subclass of those protos
	/// matches none of them. If no branch matches, every typed field stays null and the getters
	/// fall back to their defaults.
	/// </summary>
	public MSChatObject (object proto, string otherPlayerId=null) {
		ChatProto = proto;
		OtherUserId = otherPlayerId;

		// set the proto-specific proto var and Sender and TimeOfPost
		if (typeof(PrivateChatPostProto) == ChatProto.GetType()) {
			PrivateChatPostProto = (PrivateChatPostProto)ChatProto;
			Sender = PrivateChatPostProto.Poster;
			TimeOfPost = PrivateChatPostProto.TimeOfPost;
		}
		else if (typeof(ClanMemberTeamDonationProto) == ChatProto.GetType()) {
			ClanteamDonationProto = (ClanMemberTeamDonationProto)ChatProto;
			Sender = ClanteamDonationProto.Solicitor;
			TimeOfPost = ClanteamDonationProto.TimeOfSolicitation;
		}
		else if (typeof(GroupChatMessageProto) == ChatProto.GetType()) {
			GroupChatMessageProto = (GroupChatMessageProto)ChatProto;
			Sender = GroupChatMessageProto.Sender;
			TimeOfPost = GroupChatMessageProto.TimeOfChat;
		}
		else if (typeof(PvpHistoryProto) == ChatProto.GetType()) {
			PvpHistoryProto = (PvpHistoryProto)ChatProto;
			Sender = PvpHistoryProto.Sender();
			TimeOfPost = PvpHistoryProto.BattleEndTime;
		}
		else if (typeof(PvpClanAvenging) == ChatProto.GetType()) {
			PvpClanAvenging = (PvpClanAvenging)ChatProto;
			Sender = PvpClanAvenging.Sender;
			TimeOfPost = PvpClanAvenging.avengeRequestTime;
		}
		else if (typeof(UserGiftProto) == ChatProto.GetType()) {
			UserGiftProto = (UserGiftProto)ChatProto;
			Sender = UserGiftProto.GifterUser;
			TimeOfPost = UserGiftProto.TimeReceived;
		}
		else if (ChatProto is ClanHelp) {
			this.ClanHelp = (ClanHelp)ChatProto;
			Sender = this.ClanHelp.Sender;
			TimeOfPost = this.ClanHelp.RequestedTime;
		}
		else if (typeof(UserFacebookInviteForSlotProto) == ChatProto.GetType()) {
			UserFacebookInviteForSlotProto = (UserFacebookInviteForSlotProto)ChatProto;
			Sender = UserFacebookInviteForSlotProto.Sender();
			TimeOfPost = UserFacebookInviteForSlotProto.TimeOfInvite;
		}
	}

	/// <summary>
	/// Keeps a reference to the bubble, then either fills it in directly for plain text chats or
	/// lets the wrapped proto draw itself. If the proto type was not recognised, only the reference
	/// is stored and nothing is drawn.
	/// </summary>
	public void UpdateInChatBubble(MSChatBubble bubble,bool showsClanTag, TranslateLanguages language) {
		chatBubble = bubble;
		if (PvpHistoryProto != null) {
			PvpHistoryProto.UpdateInChatBubble(bubble, showsClanTag,TranslateLanguages.NO_TRANSLATION);
		}
		else if (GroupChatMessageProto != null) {
			// Group and private chat messages are plain text, so the bubble is initialised
			// straight from the proto.
			bubble.Init(GroupChatMessageProto, null);
		}
		else if (PrivateChatPostProto != null) {
			bubble.Init(PrivateChatPostProto, null);
		}
		else if (ClanteamDonationProto != null) {
			ClanteamDonationProto.UpdateInChatBubble(bubble, showsClanTag, TranslateLanguages.NO_TRANSLATION);
		}
		else if (PvpClanAvenging != null) {
			PvpClanAvenging.UpdateInChatBubble(bubble, showsClanTag, TranslateLanguages.NO_TRANSLATION);
		}
		else if (UserGiftProto != null) {
			UserGiftProto.UpdateInChatBubble(bubble, showsClanTag, TranslateLanguages.NO_TRANSLATION);
		}
		else if (UserFacebookInviteForSlotProto != null) {
			UserFacebookInviteForSlotProto.UpdateInChatBubble(bubble, showsClanTag, TranslateLanguages.NO_TRANSLATION);
		}
		else if (this.ClanHelp != null) {
			// Parameter order - bubble, isClanTag, translation.
			this.ClanHelp.UpdateInChatBubble(bubble, showsClanTag, TranslateLanguages.NO_TRANSLATION);
		}
	}

	/// <summary>
	/// Local read flag, used only when no branch in IsRead matches, as with group chat messages,
	/// which keep no read state of their own.
	/// </summary>
	private bool _isRead = false;
	public bool IsRead {
		get {
			if (PvpHistoryProto != null) {
				return PvpHistoryProto.IsRead();
			}
			else if (PrivateChatPostProto != null) {
				return PrivateChatPostProto.IsRead();
			}
			else if (ClanteamDonationProto != null) {
				return ClanteamDonationProto.IsRead();
			}
			else if (PvpClanAvenging != null) {
				return PvpClanAvenging.IsRead;
			}
			else if (UserGiftProto != null) {
				return UserGiftProto.IsRead();
			}
			else if (UserFacebookInviteForSlotProto != null) {
				return UserFacebookInviteForSlotProto.IsRead();
			}
			else if (this.ClanHelp != null) {
				return this.ClanHelp.IsRead;
			}
			else {
				return _isRead;
			}
		}
	}

	/// <summary>
	/// Passes the call on to the wrapped proto when that type has its own read state; otherwise it
	/// sets the local flag that IsRead falls back to.
	/// </summary>
	public void MarkAsRead() {
		if (PvpHistoryProto != null) {
			PvpHistoryProto.MarkAsRead();
		}
		else if (PrivateChatPostProto != null) {
			PrivateChatPostProto.MarkAsRead();
		}
		else if (ClanteamDonationProto != null) {
			ClanteamDonationProto.MarkAsRead();
		}
		else if (PvpClanAvenging != null) {
			PvpClanAvenging.MarkAsRead();
		}
		else if (UserGiftProto != null) {
			UserGiftProto.MarkAsRead();
		}
		else if (this.ClanHelp != null) {
			this.ClanHelp.MarkAsRead();
		}
		else {
			_isRead = true;
		}
	}

	/// <summary>
	/// Works out the user on the far side of the conversation. For a private chat, if the local
	/// user wrote the post the answer is the recipient, otherwise the poster: when the poster's
	/// UUID equals the local user's, the recipient is returned. Unrecognised types return null.
	/// </summary>
	public MinimumUserProto OtherUser {
		get {
			if (PvpHistoryProto != null) {
				return PvpHistoryProto.OtherUser();
			}
			else if (PrivateChatPostProto != null) {
				return PrivateChatPostProto.Poster.UserUuid.Equals(MSWhiteboard.localMup.UserUuid) ? PrivateChatPostProto.Recipient : PrivateChatPostProto.Poster;
			}
			else if (GroupChatMessageProto != null) {
				return GroupChatMessageProto.Sender;
			}
			else if (ClanteamDonationProto != null) {
				return ClanteamDonationProto.Sender();
			}
			else if (PvpClanAvenging != null) {
				return PvpClanAvenging.Sender;
			}
			else if (UserGiftProto != null) {
				return UserGiftProto.GifterUser;
			}
			else if (this.ClanHelp != null) {
				return this.ClanHelp.Sender;
			}
			else if (UserFacebookInviteForSlotProto != null) {
				return UserFacebookInviteForSlotProto.OtherUser();
			}
			else {
				return null;
			}
		}
	}

	/// <summary>
	/// Preview or body text of the entry; an unrecognised type gives an empty string instead of
	/// null, so callers can read its Length.
	/// </summary>
	public string Message {
		get {
			if (PvpHistoryProto != null) {
				return PvpHistoryProto.Message();
			}
			else if (PrivateChatPostProto != null) {
				return PrivateChatPostProto.Content;
			}
			else if (GroupChatMessageProto != null) {
				return GroupChatMessageProto.Content;
			}
			else if (ClanteamDonationProto != null) {
				return ClanteamDonationProto.Message();
			}
			else if (PvpClanAvenging != null) {
				return PvpClanAvenging.Message;
			}
			else if (UserGiftProto != null) {
				return UserGiftProto.Message();
			}
			else if (this.ClanHelp != null) {
				return this.ClanHelp.Message;
			}
			else if (UserFacebookInviteForSlotProto != null) {
				return UserFacebookInviteForSlotProto.Message();
			}
			else {
				return string.Empty;
			}
		}
	}

	/// <summary>
	/// Colour for the text at the bottom of the entry. Plain private and group chats, and
	/// unrecognised types, use white; the other types choose their own colour.
	/// </summary>
	public Color ColorForBottomBlock {
		get {
			if (PvpHistoryProto != null) {
				return PvpHistoryProto.BottomViewTextColor();
			}
			else if (PrivateChatPostProto != null) {
				return Color.white;
			}
			else if (GroupChatMessageProto != null) {
				return Color.white;
			}
			else if (ClanteamDonationProto != null) {
				return ClanteamDonationProto.BottomViewTextColor();
			}
			else if (PvpClanAvenging != null) {
				return PvpClanAvenging.BottomViewTextColor();
			}
			else if (UserGiftProto != null) {
				return UserGiftProto.BottomViewTextColor();
			}
			else if (this.ClanHelp != null) {
				return this.ClanHelp.BottomViewTextColor;
			}
			else if (UserFacebookInviteForSlotProto != null) {
				return UserFacebookInviteForSlotProto.BottomViewTextColor();
			}
			else {
				return Color.white;
			}
		}
	}
}
