using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>Friends' invites to fill the player's bonus slots, and the player's to them.</summary>
public class MSRequestManager : MonoBehaviour {

	public static MSRequestManager instance;

	public List<UserFacebookInviteForSlotProto> invitesForMe = new List<UserFacebookInviteForSlotProto>();

	void Awake() {
		instance = this;
	}

	public void AddInventorySlotsRequests(IList<UserFacebookInviteForSlotProto> invites) {
		throw new System.NotImplementedException();
	}

	public void JustReceivedFriendInvite(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleAcceptAndRejectFbInviteForSlotsResponseProto(object response) {
		throw new System.NotImplementedException();
	}
}
