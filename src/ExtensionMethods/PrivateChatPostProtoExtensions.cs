/*
 * Extension methods that give PrivateChatPostProto chat-message behavior: sender, the other party
 * and read state. Read state lives in PlayerPrefs under a per-poster key that holds the last-read
 * time in milliseconds as a string. IsUnread compares that time with the post time, and MarkAsRead
 * moves it forward.
 */
using UnityEngine;
using com.lorvolin.proto;
using System;


namespace ExtensionMethods {
    public static class PrivateChatPostProtoExtensions {

	    public const string PRIVATE_CHAT_DEFAULTS_KEY = "PrivateChat{0}";

	    private const string PVP_HISTORY_DEFAULTS_KEY = "PvpHistoryLastRead";

	    public const string CLAN_CHAT_PRIVATE_CHAT_USER_ID = "ClanChatReadStatus";
	
		public static MinimumUserProto Sender(this PrivateChatPostProto proto) {
			return proto.Poster;
		}

		public static MinimumUserProto OtherUser (this PrivateChatPostProto proto) {
            // Picks the recipient when the local user posted, otherwise the poster.
            return proto.Poster.UserUuid.Equals(MSWhiteboard.localUser.UserUuid) ? proto.Recipient : proto.Poster;
		}

		/// <summary>
		/// Posts by the local user are never unread. A missing key reads as 0, so every post from
		/// that poster counts as unread; a stored "1000" and a post at 1500 also give unread.
		/// </summary>
		public static bool IsUnread(this PrivateChatPostProto proto) {
			if (string.Compare(proto.Poster.UserUuid, MSWhiteboard.localMup.UserUuid, true) == 0) {
				return false;
			}
			string key = string.Format(PRIVATE_CHAT_DEFAULTS_KEY, proto.Poster.UserUuid);

			string timeOfLastRead = PlayerPrefs.GetString(key);

			long lastReadTime = 0;
			if (!string.IsNullOrEmpty(timeOfLastRead)) {
				lastReadTime = Convert.ToInt64(timeOfLastRead);
			}
			long postTime = proto.TimeOfPost;
			return lastReadTime < postTime;
		}

		public static bool IsRead(this PrivateChatPostProto proto) {
			return !proto.IsUnread();
		}
	    
		public static void MarkAsRead(this PrivateChatPostProto proto) {
			if (string.Compare(proto.Poster.UserUuid, MSWhiteboard.localMup.UserUuid, true) == 0) {
				return;
			}
            
            string key = string.Format(PRIVATE_CHAT_DEFAULTS_KEY, proto.Poster.UserUuid);
			
			string timeOfLastRead = PlayerPrefs.GetString(key);
			
			long lastReadTime = 0;
			if (!string.IsNullOrEmpty(timeOfLastRead)) {
				lastReadTime = Convert.ToInt64(timeOfLastRead);
			}
			
			long timeOfMessage = MSUtil.timeNowMillis;

			// Stores the later of now and the post time, and only when that is later than the
			// stored value, so the last-read time never moves backwards.
			timeOfMessage = timeOfMessage > proto.TimeOfPost ? timeOfMessage : proto.TimeOfPost;

			if (lastReadTime < timeOfMessage) {
				PlayerPrefs.SetString(key, timeOfMessage.ToString());
			}
        }
	}
}
