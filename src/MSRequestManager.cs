using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>Friends' invites to fill the player's bonus slots, and the player's to them.</summary>
public class MSRequestManager : MonoBehaviour {

	public static MSRequestManager instance;

	/// <summary>Friends' invites waiting for the player's answer (the requests badge counts them).</summary>
	public List<UserFacebookInviteForSlotProto> invitesForMe = new List<UserFacebookInviteForSlotProto>();

	/// <summary>The player's invites to friends, accepted or not.</summary>
	public List<UserFacebookInviteForSlotProto> invitesFromMe = new List<UserFacebookInviteForSlotProto>();

	void Awake() {
		instance = this;
	}

	/// <summary>Files each invite as the player's own or as one waiting for the player; an invite
	/// already known is replaced.</summary>
	public void AddInventorySlotsRequests(IList<UserFacebookInviteForSlotProto> invites) {
		foreach (UserFacebookInviteForSlotProto invite in invites) {
			invitesForMe.RemoveAll(i => i.InviteUuid == invite.InviteUuid);
			invitesFromMe.RemoveAll(i => i.InviteUuid == invite.InviteUuid);
			if (invite.Inviter.MinUserProto.UserUuid == MSWhiteboard.localMup.UserUuid) invitesFromMe.Add(invite);
			else if (!invite.HasTimeAccepted) invitesForMe.Add(invite);
		}
		if (MSActionManager.UI.OnRequestsAcceptOrReject != null) MSActionManager.UI.OnRequestsAcceptOrReject();
	}

	/// <summary>A friend has invited the player (a server push).</summary>
	public void JustReceivedFriendInvite(object response) {
		AddInventorySlotsRequests(((InviteFbFriendsForSlotsResponseProto)response).InvitesNewList);
	}

	/// <summary>Friends have accepted the player's invites (a server push).</summary>
	public void HandleAcceptAndRejectFbInviteForSlotsResponseProto(object response) {
		AddInventorySlotsRequests(((AcceptAndRejectFbInviteForSlotsResponseProto)response).AcceptedInvitesList);
	}
}
