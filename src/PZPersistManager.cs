/*
 * Holds the serializable snapshots used to save a battle. One class records a monster's identity,
 * progress, skills and current HP. Another gathers combat skill state: status effects on players,
 * buffs and nerfs by key, skills on the enemy, controller strings with their types, and the
 * enemy's status. Callers fill the skill save through its Add and Update methods, restore the
 * enemy with LoadSavedEnemy, and reset everything with ClearState before reuse. The last class
 * wraps a list of remaining skill turns.
 */
using UnityEngine;
using com.lorvolin.proto;
using System.Collections.Generic;
using System;

[System.Serializable]
public class PZToonSave
{
	public int MonsterId;
	public string MonsterForUserUuid;
	public int CurrentExp;
	public int CurrentLvl;
	public int OffensiveSkillId;
	public int DefensiveSkillId;
	public int currHP;
	/// <summary>
	/// Copies every value from the monster's userMonster record except currHP, which comes from the
	/// monster itself.
	/// </summary>
	public PZToonSave(PZMonster monster)
	{
		MonsterId = monster.userMonster.MonsterId;
		MonsterForUserUuid = monster.userMonster.UserMonsterUuid;
		CurrentExp = monster.userMonster.CurrentExp;
		CurrentLvl = monster.userMonster.CurrentLvl;
		OffensiveSkillId = monster.userMonster.OffensiveSkillId;
		DefensiveSkillId = monster.userMonster.DefensiveSkillId;
		currHP = monster.currHP;
	}
}

[System.Serializable]
public class PZCombatSkillSave
{
    /// <summary>
    /// controllerStrings and types are parallel lists; AddToList appends to both, so index i in one
    /// matches index i in the other.
    /// </summary>
    private List<string> controllerStrings;
    private List<SkillType> types;

    public List<PZConfusedPlayer> confusedPlayers;
    public List<PZPoisonedPlayer> poisonedPlayers;
    public List<PZStunnedPlayer> stunnedPlayers;
    public Dictionary<string, int> buffsAppliedToPlayer;
    public Dictionary<string, int> nerfsAppliedToPlayer;
    public List<int> skillsAppliedToEnemy;
	public string SerializedRemainingTurns; // serialized PZCombatSkillRemainingTurns if there are any
	public string playerSkillAnimBundle;
	public string enemySkillAnimBundle;
	
    private int _CurrentPlayerControllerInstanceID;
    public int CurrentPlayerControllerInstanceID
    {
        get { return _CurrentPlayerControllerInstanceID; }
        set { _CurrentPlayerControllerInstanceID = value; }
    }

    private int _CurrentEnemyControllerInstanceID;
    public int CurrentEnemyControllerInstanceID
    {
        get { return _CurrentEnemyControllerInstanceID; }
        set { _CurrentEnemyControllerInstanceID = value; }
    }

    /// <summary>
    /// Holds enemy status flags, chances and turn counts; UpdateCurrentEnemyState sets them and
    /// LoadSavedEnemy applies them to a unit.
    /// </summary>
    private PZEnemyState activeEnemyState;

    public PZCombatSkillSave()
    {
        confusedPlayers = new List<PZConfusedPlayer>();
        poisonedPlayers = new List<PZPoisonedPlayer>();
        stunnedPlayers = new List<PZStunnedPlayer>();
        controllerStrings = new List<string>();
        types = new List<SkillType>();
        buffsAppliedToPlayer = new Dictionary<string, int>();
        nerfsAppliedToPlayer = new Dictionary<string, int>();
        skillsAppliedToEnemy = new List<int>();
        activeEnemyState = new PZEnemyState();
    }

    public void AddToList(string controllerString, SkillType type)
    {
        controllerStrings.Add(controllerString);
        types.Add(type);
    }

    /// <summary>
    /// Stores only each controller's SavedInstanceID under its key; Dictionary.Add throws on a key
    /// already present, so calling this twice without ClearState fails on any repeated key.
    /// </summary>
    public void UpdateBuffsAppliedToPlayer(Dictionary<string, PZSkillController> buffsAppliedToPlayer)
    {
        foreach (KeyValuePair<string, PZSkillController> kvp in buffsAppliedToPlayer)
        {
            this.buffsAppliedToPlayer.Add(kvp.Key, kvp.Value.SavedInstanceID);
        }
    }

    public void UpdateNerfsAppliedToPlayer(Dictionary<string, PZSkillController> nerfsAppliedToPlayer)
    {
        foreach (KeyValuePair<string, PZSkillController> kvp in nerfsAppliedToPlayer)
        {
            this.nerfsAppliedToPlayer.Add(kvp.Key, kvp.Value.SavedInstanceID);
        }
    }

    /// <summary>
    /// Appends each controller's SavedInstanceID in list order; duplicates are kept.
    /// </summary>
    public void UpdateSkillsAppliedToEnemy(List<PZSkillController> skillsAppliedToEnemy)
    {
        foreach (PZSkillController controller in skillsAppliedToEnemy)
        {
            this.skillsAppliedToEnemy.Add(controller.SavedInstanceID);
        }
    }

    public List<string> GetControllers()
    {
        return controllerStrings;
    }

    public List<com.lorvolin.proto.SkillType> GetControllerTypes()
    {
        return types;
    }

    /// <summary>
    /// Keeps the caller's list object rather than a copy, as do the poisoned and confused setters
    /// below, so later changes to that list show here and ClearState empties it for the caller too.
    /// </summary>
    public void UpdateStunnedPlayers(List<PZStunnedPlayer> stunnedList)
    {
        stunnedPlayers = stunnedList;
    }

    public void UpdatePoisonedPlayers(List<PZPoisonedPlayer> poisonedList)
    {
        poisonedPlayers = poisonedList;
    }

    public void UpdateConfusedPlayers(List<PZConfusedPlayer> confusedList)
    {
        confusedPlayers = confusedList;
    }
    public void UpdateCurrentEnemyState(bool isConfused, bool isPoisoned, bool shouldMiss, bool isStunned, bool shouldEvade,
               float PoisonDamage, int PoisonedForTurns, float PoisonChance, int ConfusedForTurns, float ConfusionChance,
               int StunnedForTurns, float StunnedChance)
    {
        activeEnemyState.isConfused = isConfused;
        activeEnemyState.isPoisoned = isPoisoned;
        activeEnemyState.shouldMiss = shouldMiss;
        activeEnemyState.isStunned = isStunned;
        activeEnemyState.shouldEvade = shouldEvade;
        activeEnemyState.PoisonDamage = PoisonDamage;
        activeEnemyState.PoisonedForTurns = PoisonedForTurns;
        activeEnemyState.PoisonChance = PoisonChance;
        activeEnemyState.ConfusedForTurns = ConfusedForTurns;
        activeEnemyState.ConfusionChance = ConfusionChance;
        activeEnemyState.StunnedForTurns = StunnedForTurns;
        activeEnemyState.StunnedChance = StunnedChance;
    }

    /// <summary>
    /// Pushes the stored enemy state onto the unit through PZEnemyState.UpdateEnemyState; without
    /// an earlier UpdateCurrentEnemyState the unit receives a freshly constructed PZEnemyState's
    /// values.
    /// </summary>
    public void LoadSavedEnemy(PZCombatUnit unit)
    {
        activeEnemyState.UpdateEnemyState(unit);
    }

    /// <summary>
    /// Empties every collection and replaces the enemy state with a new one; the two controller
    /// instance IDs and the string fields keep their values.
    /// </summary>
    public void ClearState()
    {
        confusedPlayers.Clear();
        poisonedPlayers.Clear();
        stunnedPlayers.Clear();
        controllerStrings.Clear();
        types.Clear();
        buffsAppliedToPlayer.Clear();
        nerfsAppliedToPlayer.Clear();
        skillsAppliedToEnemy.Clear();
        activeEnemyState = null;
        activeEnemyState = new PZEnemyState();
    }

}

[System.Serializable]
public class PZCombatSkillRemainingTurns
{
	public List<PZRemainingSkill> TurnsRemaining;
}
