using UnityEngine;
using com.lorvolin.proto;

/// <summary>Chat cell for a friend's invite to fill one of the player's bonus slots.</summary>
public class MSChatBonusSlotRequestCell : MonoBehaviour {

	public void updateForRequest(UserFacebookInviteForSlotProto invite) {
		throw new System.NotImplementedException();
	}
}
