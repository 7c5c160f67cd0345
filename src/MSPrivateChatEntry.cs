/*
 * Base list row for a private chat. It shows the other user's name, the time since the post, a
 * shortened message preview, an avatar and an unread marker. Tapping it marks the chat as read and
 * opens the private chat with that user.
 */
using UnityEngine;
using com.lorvolin.proto;

[RequireComponent(typeof(BoxCollider))]
[RequireComponent(typeof(UIWidget))]
[RequireComponent(typeof(MSSimplePoolable))]
public class MSPrivateChatEntry : MonoBehaviour {
	
	[SerializeField]
	protected UILabel this_name;
	[SerializeField]
	protected UILabel firstLine;
	[SerializeField]
	protected UILabel time;
	[SerializeField]
	protected int maxPreviewLength;
	[SerializeField]
	protected MSChatAvatar avatar;
	[SerializeField]
	protected UISprite unreadIcon;
	[SerializeField]
	protected Color GREEN_COLOR;
	[SerializeField]
	protected Color RED_COLOR;
	[SerializeField]
	protected Color GREY_COLOR;
	[SerializeField]
	protected Color DARK_GREY_COLOR;
	[SerializeField]
	protected Color RED_BG_COLOR;
	[SerializeField]
	protected Color GREEN_BG_COLOR;

	protected MinimumUserProto otherUser;
	
	protected MSChatObject currentChat;

	/// <summary>
	/// The argument must be an MSChatObject, or the cast throws. OtherUser must not be null, since
	/// its name is read straight away.
	/// </summary>
	public void Init(object proto) {
		currentChat = (MSChatObject)proto;
		otherUser = currentChat.OtherUser;
		this_name.text = otherUser.Name;

		time.text = MSUtil.TimeStringSinceNow(currentChat.TimeOfPost);

		var str = currentChat.Message;
		// Example: with maxPreviewLength 20, a 25-character message is shown as its first 20
		// characters followed by "...".
		if (str.Length > maxPreviewLength) {
			firstLine.text = str.Substring(0, maxPreviewLength) + "...";
		}
		else {
			// print out first message preview
			firstLine.text = str;
		}
		
		avatar.Init(otherUser.AvatarMonsterId);

		unreadIcon.gameObject.SetActive(!currentChat.IsRead);
	}

	/// <summary>
	/// Clears the unread marker at once, without waiting for a later UpdateReadStatus call.
	/// </summary>
	public void HandleTap() {
		currentChat.MarkAsRead();
		unreadIcon.gameObject.SetActive(false);

		MSChatManager.instance.GoToPrivateChat(otherUser);
	}

	/// <summary>
	/// The guard skips rows that Init has not yet been called on.
	/// </summary>
	public void UpdateReadStatus() {
		if (currentChat != null) {
			unreadIcon.gameObject.SetActive(!currentChat.IsRead);
		}
	}
}
