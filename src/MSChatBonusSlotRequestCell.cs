using UnityEngine;
using com.lorvolin.proto;

/// <summary>Chat cell for a friend's invite to fill one of the player's bonus slots.</summary>
public class MSChatBonusSlotRequestCell : MonoBehaviour {

	public UILabel inviteLabel;

	public void updateForRequest(UserFacebookInviteForSlotProto invite) {
		inviteLabel.text = invite.TimeAccepted > 0 ? "Accepted" : "Waiting for your answer";
	}
}
