using UnityEngine;
using com.lorvolin.proto;

/// <summary>Clan raids: their data and the replies to starting and attacking them.</summary>
public class MSClanEventManager : MonoBehaviour {

	public static MSClanEventManager instance;

	void Awake() {
		instance = this;
	}

	public void DealWithBeginResponse(BeginClanRaidResponseProto response) {
		throw new System.NotImplementedException();
	}

	public void DealWithAttackResponse(AttackClanRaidMonsterResponseProto response) {
		throw new System.NotImplementedException();
	}

	public void HandleRetrieveClanDataResponseProto(object response) {
		throw new System.NotImplementedException();
	}
}
