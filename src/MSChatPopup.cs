using UnityEngine;
using com.lorvolin.proto;

/// <summary>The chat screen; it also picks the monster for a clanmate's team donation request.</summary>
public class MSChatPopup : MonoBehaviour {

	public void DisplayMonsterSelect(ClanMemberTeamDonationProto donation, GameObject source) {
		throw new System.NotImplementedException();
	}

	public void OnMonsterChosen(ClanMemberTeamDonationProto donation) {
		throw new System.NotImplementedException();
	}
}
