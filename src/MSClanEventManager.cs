using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>Clan raids: their data and the replies to starting and attacking them.</summary>
public class MSClanEventManager : MonoBehaviour {

	public static MSClanEventManager instance;

	/// <summary>The clan's running raid, and each member's part in it.</summary>
	public PersistentClanEventClanInfoProto currentRaid;
	public List<PersistentClanEventUserInfoProto> raidUserDetails = new List<PersistentClanEventUserInfoProto>();

	void Awake() {
		instance = this;
	}

	/// <summary>Called on the socket's thread: only the raid's state is kept.</summary>
	public void DealWithBeginResponse(BeginClanRaidResponseProto response) {
		if (response.Status != ResponseStatus.SUCCESS) {
			return;
		}
		lock (raidUserDetails) {
			currentRaid = response.EventDetails;
			SetUserDetails(response.UserDetails);
		}
	}

	/// <summary>Called on the socket's thread: only the raid's state is kept.</summary>
	public void DealWithAttackResponse(AttackClanRaidMonsterResponseProto response) {
		if (response.Status != ResponseStatus.SUCCESS) {
			return;
		}
		lock (raidUserDetails) {
			currentRaid = response.EventDetails;
			foreach (PersistentClanEventUserInfoProto details in response.ClanUsersDetailsList) {
				SetUserDetails(details);
			}
		}
	}

	void SetUserDetails(PersistentClanEventUserInfoProto details) {
		raidUserDetails.RemoveAll(d => d.UserUuid == details.UserUuid);
		raidUserDetails.Add(details);
	}

	/// <summary>The clan's chat, requests and helps, sent by the server after start-up or a join.</summary>
	public void HandleRetrieveClanDataResponseProto(object response) {
		MSChatManager.instance.LoadClanData(((RetrieveClanDataResponseProto)response).ClanData);
	}
}
