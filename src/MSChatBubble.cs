using UnityEngine;
using com.lorvolin.proto;
using ExtensionMethods;

/// <summary>A chat message's bubble: sender, time, text and avatar, with an optional cell inside.</summary>
public class MSChatBubble : MonoBehaviour {

	public UISprite bubble;
	public UILabel senderLabel;
	public UILabel textLabel;
	public UILabel timeLabel;

	[HideInInspector]
	public MinimumUserProto sender;

	public Transform transf {
		get { return transform; }
	}

	public void Init(GroupChatMessageProto message, GameObject subContent) {
		throw new System.NotImplementedException();
	}

	public void Init(PrivateChatPostProto post, GameObject subContent) {
		throw new System.NotImplementedException();
	}

	public void Init(ClanMemberTeamDonationProto donation, GameObject subContent) {
		throw new System.NotImplementedException();
	}

	public void Init(UserGiftProto gift, GameObject subContent) {
		throw new System.NotImplementedException();
	}

	public void Init(UserFacebookInviteForSlotProto invite, GameObject subContent) {
		throw new System.NotImplementedException();
	}

	public void Init(PvpClanAvenging clanAvenging, GameObject subContent) {
		throw new System.NotImplementedException();
	}

	public void Init(ClanHelp help, GameObject subContent) {
		throw new System.NotImplementedException();
	}

	protected virtual void Init(long time, string sender, string message, int avatarId, bool leader = false, bool showClanTag = false, GameObject subContent = null) {
		throw new System.NotImplementedException();
	}

	public void ChangeBubbleImage(string spriteName) {
		throw new System.NotImplementedException();
	}
}
