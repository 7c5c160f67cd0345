/*
 * Lays out one chat bubble. Each public Init overload takes one kind of chat record (group
 * message, private post, donation request, gift, invite, clan avenge or clan help), stores its
 * sender, and passes time, name, text and avatar id to the shared protected Init. That Init fills
 * the labels, places an optional sub-content object under the text and sizes the bubble sprite
 * from the labels' printed sizes plus padding. The stored sender is what the avatar tap uses.
 */
using UnityEngine;
using com.lorvolin.proto;
using ExtensionMethods;

/// <summary>A chat message's bubble: sender, time, text and avatar, with an optional cell inside.</summary>
public class MSChatBubble : MonoBehaviour {

	/// <summary>
	/// Used both as the gap between the text and the sub content and as the margin on each side of
	/// the bubble.
	/// </summary>
	const int PADDING = 20;

	public UISprite bubble;
	public UILabel senderLabel;
	public UILabel textLabel;
	public UILabel timeLabel;
	public MSChatAvatar avatar;

	[HideInInspector]
	public MinimumUserProto sender;

	public Transform transf {
		get { return transform; }
	}

	void Start() {
		// The click handler is added in Start, so it is in place before any tap once the bubble is
		// active.
		UIEventListener.Get(avatar.gameObject).onClick += AvatarClicked;
	}

	/// <summary>Another player's avatar opens the options (mute, message, profile) for them.</summary>
	void AvatarClicked(GameObject go) {
		// A bubble with no sender, or with the local player as sender, opens nothing.
		if (sender != null && sender.UserUuid != MSWhiteboard.localMup.UserUuid) {
			MSChatBubbleOptions.instance.Init(sender, transf);
		}
	}

	public void Init(GroupChatMessageProto message, GameObject subContent) {
		sender = message.Sender;
		// These overloads all pass false for leader and showClanTag, so they show the plain sender
		// name.
		Init(message.TimeOfChat, message.Sender.Name, message.Content, message.Sender.AvatarMonsterId, false, false, subContent);
	}

	public void Init(PrivateChatPostProto post, GameObject subContent) {
		sender = post.Poster;
		Init(post.TimeOfPost, post.Poster.Name, post.Content, post.Poster.AvatarMonsterId, false, false, subContent);
	}

	public void Init(ClanMemberTeamDonationProto donation, GameObject subContent) {
		sender = donation.Solicitor;
		Init(donation.TimeOfSolicitation, sender.Name, donation.Message(), sender.AvatarMonsterId, false, false, subContent);
	}

	public void Init(UserGiftProto gift, GameObject subContent) {
		sender = gift.GifterUser;
		Init(gift.TimeReceived, sender.Name, gift.Message(), sender.AvatarMonsterId, false, false, subContent);
	}

	public void Init(UserFacebookInviteForSlotProto invite, GameObject subContent) {
		sender = invite.Sender();
		Init(invite.TimeOfInvite, sender.Name, invite.Message(), sender.AvatarMonsterId, false, false, subContent);
	}

	public void Init(PvpClanAvenging clanAvenging, GameObject subContent) {
		sender = clanAvenging.Sender;
		Init(clanAvenging.avengeRequestTime, sender.Name, clanAvenging.Message, sender.AvatarMonsterId, false, false, subContent);
	}

	public void Init(ClanHelp help, GameObject subContent) {
		sender = help.Sender;
		Init(help.RequestedTime, sender.Name, help.Message, sender.AvatarMonsterId, false, false, subContent);
	}

	/// <summary>Fills the bubble; a cell given as sub content sits under the text, and the bubble
	/// grows to hold both.</summary>
	protected virtual void Init(long time, string sender, string message, int avatarId, bool leader = false, bool showClanTag = false, GameObject subContent = null) {
		// this.sender is the stored proto and the parameter sender is the name string; the clan
		// tag is added only when asked for and the proto has a clan.
		senderLabel.text = showClanTag && this.sender != null && this.sender.HasClan ? MSUtil.FullNameWithClanTag(sender, this.sender.Clan.Tag) : sender;
		timeLabel.text = MSUtil.TimeStringSinceNow(time);
		textLabel.text = message;
		avatar.Init(avatarId);

		// Width is the wider of the header line (sender plus time) and the text. For example,
		// sender 120 plus time 60 against text 150 gives 180, and with PADDING 20 the bubble is
		// 220 wide. Printed sizes are cast to int, so fractions are dropped.
		int width = (int)Mathf.Max(senderLabel.printedSize.x + timeLabel.printedSize.x, textLabel.printedSize.x);
		int height = (int)(senderLabel.printedSize.y + textLabel.printedSize.y);
		if (subContent != null) {
			Vector3 textPos = textLabel.transform.localPosition;
			// The sub content sits at the text's x, PADDING below the text's bottom edge.
			subContent.transform.localPosition = new Vector3(textPos.x, textPos.y - textLabel.printedSize.y - PADDING, textPos.z);
			UIWidget content = subContent.GetComponent<UIWidget>();
			// Only sub content with a UIWidget grows the bubble. For example, a 200 by 80 widget
			// under a 60-high text block gives width max(old, 200) and height 60 + 80 + 20 = 160,
			// so the bubble is 200 high.
			if (content != null) {
				width = Mathf.Max(width, content.width);
				height += content.height + PADDING;
			}
		}
		bubble.width = width + 2 * PADDING;
		bubble.height = height + 2 * PADDING;
	}

	public void ChangeBubbleImage(string spriteName) {
		bubble.spriteName = spriteName;
	}
}
