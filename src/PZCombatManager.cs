using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>Runs a puzzle battle: the two units, turns, attacks and the battle's start and end.</summary>
public class PZCombatManager : MonoBehaviour {

	public static PZCombatManager instance;

	public PZCombatUnit activePlayer;
	public PZCombatUnit activeEnemy;

	[HideInInspector]
	public bool pvpMode;
	[HideInInspector]
	public BATTLE_MODE CurrentBattleMode;
	[HideInInspector]
	public int currTurn;
	[HideInInspector]
	public int playerTurns;
	[HideInInspector]
	public bool b_CanUpdatePlayerSkillPoints = true;
	[HideInInspector]
	public bool b_CanUpdateEnemySkillPoints = true;

	public List<PZMonster> defeatedEnemies = new List<PZMonster>();
	public Dictionary<int, int> itemUsedInPvP = new Dictionary<int, int>();

	void Awake() {
		instance = this;
	}

	public void PreInitTask() {
		throw new System.NotImplementedException();
	}

	public void InitTask() {
		throw new System.NotImplementedException();
	}

	public void RunInitLoadedTask(MinimumUserTaskProto task, List<TaskStageProto> stages) {
		throw new System.NotImplementedException();
	}

	public void RevengeClicked(string attackerUuid) {
		throw new System.NotImplementedException();
	}

	public void AvengeClicked(string attackerUuid) {
		throw new System.NotImplementedException();
	}

	public Coroutine RunPickNextTurn(bool skillTriggered) {
		throw new System.NotImplementedException();
	}

	public Coroutine InteruptWithPlayerTurn(int damage) {
		throw new System.NotImplementedException();
	}

	public Coroutine InteruptWithEnemyTurn(int damage) {
		throw new System.NotImplementedException();
	}

	public IEnumerator PlayerQuickAttack(int damage) {
		throw new System.NotImplementedException();
	}

	public IEnumerator EnemyQuickAttack(int damage) {
		throw new System.NotImplementedException();
	}

	public void StartGainRage(PZCombatUnit unit, float damageMultiplier, float sizeMultiplier) {
		throw new System.NotImplementedException();
	}

	public void TogglePlayerSkillLock(bool locked) {
		throw new System.NotImplementedException();
	}

	public void ToggleEnemySkillLock(bool locked) {
		throw new System.NotImplementedException();
	}

	public void onApplicationPause(bool paused) {
		throw new System.NotImplementedException();
	}

	public void onApplicationQuit() {
		throw new System.NotImplementedException();
	}
}
