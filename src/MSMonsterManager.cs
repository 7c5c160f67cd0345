using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's monsters (toons), the team in its slots, healing and combining.</summary>
public class MSMonsterManager : MonoBehaviour {

	public static MSMonsterManager instance;

	public List<PZMonster> userMonsters = new List<PZMonster>();

	/// <summary>The team by slot: index i holds the monster in team slot i + 1, or null (three empty
	/// slots until start-up gives the team).</summary>
	[HideInInspector]
	public PZMonster[] userTeam = new PZMonster[3];

	/// <summary>The team's total power (team cost).</summary>
	public int currTeamPower {
		get {
			int power = 0;
			foreach (PZMonster monster in userTeam) {
				if (monster != null) power += monster.teamCost;
			}
			return power;
		}
	}

	/// <summary>How many monsters the player may keep: the first slots and each residence's.</summary>
	public int totalResidenceSlots {
		get {
			int slots = MSWhiteboard.constants.UserMonsterConstants.InitialMaxNumMonsterLimit;
			foreach (MSBuilding residence in MSBuildingManager.residences) {
				slots += residence.combinedProto.residence.NumMonsterSlots;
			}
			return slots;
		}
	}

	/// <summary>The team's power limit: the team center's, or 100 without one.</summary>
	public int teamPowerLimit {
		get { return MSBuildingManager.currTeamCenter != null ? MSBuildingManager.currTeamCenter.TeamCostLimit : 100; }
	}

	void Awake() {
		instance = this;
	}

	/// <summary>The monsters from start-up with their places in the team and in the hospitals'
	/// queues (the enhancement in the lab is read from MSEnhancementManager).</summary>
	public void Init(List<FullUserMonsterProto> monsters, List<UserMonsterHealingProto> healing, UserEnhancementProto enhancement) {
		userMonsters.Clear();
		userTeam = new PZMonster[MSWhiteboard.constants.UserMonsterConstants.MaxNumTeamSlots];
		UpdateOrAddAll(monsters);
		foreach (UserMonsterHealingProto heal in healing) {
			PZMonster monster = GetMonsterByMonsterUUID(heal.UserMonsterUuid);
			if (monster != null) monster.healingMonster = heal;
		}
	}

	/// <summary>Replaces the monsters with these uuids and adds the new ones, in their team slots.</summary>
	public void UpdateOrAddAll(List<FullUserMonsterProto> monsters) {
		foreach (FullUserMonsterProto proto in monsters) {
			PZMonster monster = new PZMonster(proto);
			int index = userMonsters.FindIndex(m => m.userMonster.UserMonsterUuid == proto.UserMonsterUuid);
			if (index < 0) {
				userMonsters.Add(monster);
			} else {
				monster.healingMonster = userMonsters[index].healingMonster;
				userMonsters[index] = monster;
			}
			for (int i = 0; i < userTeam.Length; i++) {
				if (userTeam[i] != null && userTeam[i].userMonster.UserMonsterUuid == proto.UserMonsterUuid) userTeam[i] = null;
			}
			if (proto.TeamSlotNum > 0 && proto.TeamSlotNum <= userTeam.Length) userTeam[proto.TeamSlotNum - 1] = monster;
		}
	}

	public PZMonster GetMonsterByMonsterUUID(string userMonsterUuid) {
		return userMonsters.Find(m => m.userMonster.UserMonsterUuid == userMonsterUuid);
	}

	/// <summary>The player's monsters of one kind, all but the one with the given uuid.</summary>
	public List<PZMonster> GetMonstersByMonsterId(int monsterId, string excludeUserMonsterUuid) {
		return userMonsters.FindAll(m => m.monster.MonsterId == monsterId && m.userMonster.UserMonsterUuid != excludeUserMonsterUuid);
	}

	/// <summary>
	/// Puts the monster in the first free team slot and tells the server. It must be complete and
	/// available, off the team, and fit in the power left under the limit.
	/// </summary>
	public bool AddToTeam(PZMonster monster) {
		int slot = System.Array.IndexOf(userTeam, null);
		string error = null;
		if (!monster.isAvailable) error = string.Format("{0} is {1}.", monster.monster.DisplayName, monster.statusString.ToLower());
		else if (monster.userMonster.TeamSlotNum > 0) error = string.Format("{0} is already on your team.", monster.monster.DisplayName);
		else if (slot < 0) error = "Your team is full. Remove a Toon first.";
		else if (currTeamPower + monster.teamCost > teamPowerLimit) error = string.Format("Your team can't have more than {0} Power.", teamPowerLimit);
		if (error != null) {
			MSActionManager.Popup.DisplayRedError(error);
			return false;
		}

		AddMonsterToBattleTeamRequestProto request = AddMonsterToBattleTeamRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup)
			.SetTeamSlotNum(slot + 1).SetUserMonsterUuid(monster.userMonster.UserMonsterUuid).Build();
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_ADD_MONSTER_TO_BATTLE_TEAM_EVENT, DealWithAddToTeamResponse);
		SetTeamSlot(monster, slot + 1);
		return true;
	}

	/// <summary>Takes the monster off the team and tells the server.</summary>
	public void RemoveFromTeam(PZMonster monster) {
		if (monster.userMonster.TeamSlotNum <= 0) return;
		RemoveMonsterFromBattleTeamRequestProto request = RemoveMonsterFromBattleTeamRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup)
			.SetUserMonsterUuid(monster.userMonster.UserMonsterUuid).Build();
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_REMOVE_MONSTER_FROM_BATTLE_TEAM_EVENT, DealWithRemoveFromTeamResponse);
		SetTeamSlot(monster, 0);
	}

	void SetTeamSlot(PZMonster monster, int slot) {
		int old = monster.userMonster.TeamSlotNum;
		if (old > 0) userTeam[old - 1] = null;
		monster.userMonster = monster.userMonster.ToBuilder().SetTeamSlotNum(slot).Build();
		if (slot > 0) userTeam[slot - 1] = monster;
		if (MSActionManager.Goon.OnTeamChanged != null) MSActionManager.Goon.OnTeamChanged();
	}

	void DealWithAddToTeamResponse(string tag) {
		AddMonsterToBattleTeamResponseProto response = UWSNetworkManager.GetResponse<AddMonsterToBattleTeamResponseProto>(tag);
		if (response.Status != ResponseStatus.SUCCESS) {
			MSUtil.LogError("Problem adding monster to team: " + response.Status);
		}
	}

	void DealWithRemoveFromTeamResponse(string tag) {
		RemoveMonsterFromBattleTeamResponseProto response = UWSNetworkManager.GetResponse<RemoveMonsterFromBattleTeamResponseProto>(tag);
		if (response.Status != ResponseStatus.SUCCESS) {
			MSUtil.LogError("Problem removing monster from team: " + response.Status);
		}
	}

	/// <summary>Makes the monster kind the player's avatar, once the server agrees.</summary>
	public IEnumerator SetMobsterAsAvatar(int monsterId) {
		SetAvatarMonsterRequestProto request = SetAvatarMonsterRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup).SetMonsterId(monsterId).Build();
		string tag = null;
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_SET_AVATAR_MONSTER_EVENT, t => tag = t);
		while (tag == null) {
			yield return null;
		}
		SetAvatarMonsterResponseProto response = UWSNetworkManager.GetResponse<SetAvatarMonsterResponseProto>(tag);
		if (response.Status == ResponseStatus.SUCCESS) {
			MSWhiteboard.localMup = MSWhiteboard.localMup.ToBuilder().SetAvatarMonsterId(monsterId).Build();
			MSWhiteboard.localUser = MSWhiteboard.localUser.ToBuilder().SetAvatarMonsterId(monsterId).Build();
		} else {
			MSUtil.LogError("Problem setting avatar: " + response.Status);
		}
	}

	/// <summary>Combines the monster's pieces now: free once the timer allows it, else through
	/// the speed-up items or gems.</summary>
	public void SpeedUpCombineMonster(string userMonsterUuid) {
		PZMonster monster = GetMonsterByMonsterUUID(userMonsterUuid);
		if (monster.Timer.isFree) {
			CombineMonster(monster, 0);
		} else {
			MSItemManager.instance.Init(GameActionType.COMBINE_MONSTER, monster.Timer, userMonsterUuid, null, () => {
				int gems = MSMath.GemsForTime(monster.Timer.timeLeft, false);
				if (MSResourceManager.instance.Spend(ResourceType.GEMS, gems)) CombineMonster(monster, gems);
			});
		}
	}

	void CombineMonster(PZMonster monster, int gems) {
		CombineUserMonsterPiecesRequestProto request = CombineUserMonsterPiecesRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup)
			.AddUserMonsterUuids(monster.userMonster.UserMonsterUuid).SetGemCost(gems).SetClientTime(MSUtil.timeNowMillis).Build();
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_COMBINE_USER_MONSTER_PIECES_EVENT);
		monster.userMonster = monster.userMonster.ToBuilder().SetIsComplete(true).Build();
		MSAllRunningTimersList.Instance.RemoveTimer(monster.userMonster.UserMonsterUuid);
	}

	void Update() {
		foreach (PZMonster monster in userMonsters) {
			if (monster.isCombining && monster.Timer.done) CombineMonster(monster, 0);
		}
	}

	/// <summary>The highest attack of any of the player's monsters: its six elements' damage together.</summary>
	public int maxToonAtk() {
		int max = 0;
		foreach (PZMonster m in userMonsters) {
			max = Mathf.Max(max, m.fireDamage + m.earthDamage + m.waterDamage + m.lightDamage + m.nightDamage + m.rockDamage);
		}
		return max;
	}

	/// <summary>The highest max HP of any of the player's monsters.</summary>
	public int maxToonHP() {
		int max = 0;
		foreach (PZMonster m in userMonsters) {
			max = Mathf.Max(max, m.maxHP);
		}
		return max;
	}
}
