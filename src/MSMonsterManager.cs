using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's monsters (toons), the team in its slots, healing and combining.</summary>
public class MSMonsterManager : MonoBehaviour {

	public static MSMonsterManager instance;

	public List<PZMonster> userMonsters = new List<PZMonster>();

	[HideInInspector]
	public PZMonster[] userTeam;

	[HideInInspector]
	public int currTeamPower;

	[HideInInspector]
	public int totalResidenceSlots;

	void Awake() {
		instance = this;
	}

	public void Init(List<FullUserMonsterProto> monsters, List<UserMonsterHealingProto> healing, UserEnhancementProto enhancement) {
		throw new System.NotImplementedException();
	}

	public void UpdateOrAddAll(List<FullUserMonsterProto> monsters) {
		throw new System.NotImplementedException();
	}

	public PZMonster GetMonsterByMonsterUUID(string userMonsterUuid) {
		throw new System.NotImplementedException();
	}

	public List<PZMonster> GetMonstersByMonsterId(int monsterId, string excludeUserMonsterUuid) {
		throw new System.NotImplementedException();
	}

	public IEnumerator SetMobsterAsAvatar(int monsterId) {
		throw new System.NotImplementedException();
	}

	public void SpeedUpCombineMonster(string userMonsterUuid) {
		throw new System.NotImplementedException();
	}

	public int maxToonAtk() {
		throw new System.NotImplementedException();
	}

	public int maxToonHP() {
		throw new System.NotImplementedException();
	}
}
