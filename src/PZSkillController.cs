/*
 * Defines per-turn status effects on the player's monster (confusion, poison, stun), a record of a
 * skill's remaining turns, a copy of an enemy's status flags, a base skill controller and five
 * skills built on it. A skill is a MonoBehaviour driven by coroutines. InitSkill binds it to a
 * unit and picks its trigger points, and SkillApply starts the effect. SkillUpdate runs at each
 * trigger point and counts EffectDuration down through the base method, and SkillDeactivate clears
 * visuals and takes the skill off the skill manager's lists. All of them share the
 * PZSkillManagerNew and PZCombatManager singletons: skills register there and read the active
 * player and enemy from there.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;

/// <summary>
/// A confusion effect on the player's monster named by monsterUUid. TickConfusion does not read
/// probability.
/// </summary>
[System.Serializable]
public class PZConfusedPlayer
{
    public string monsterUUid;
    public float probability;
    public int turns;
    public string animBundleName;

    public PZConfusedPlayer(string playerID, float prob, int t, string bundleName)
	{
        monsterUUid = playerID;
        probability = prob;
        turns = t;
        animBundleName = bundleName;
    }

    /// <summary>
    /// One turn of confusion: the effect's animation plays on the active player's skill sprite, one
    /// turn is used up, and the icon is redrawn with the turns left. At zero the entry removes
    /// itself from the manager's confusedPlayers, so a caller iterating that list sees it shrink
    /// during the tick.
    /// </summary>
    public void TickConfusion()
    {
        PZSkillManagerNew.Instance.ShowSKillEffectAnim(animBundleName, PZCombatManager.instance.activePlayer.skillAnim);
        PZCombatManager.instance.activePlayer.currentAnimName = animBundleName;
        turns--;

        if (MSActionManager.Skill.OnSkillShowIconEffect != null)
        {
            string name = animBundleName;
            // Removing five characters drops the "skill" prefix that InitSkill puts on effect
            // names, so "skillconfuse" becomes "confuse", the icon name the skill controllers also
            // use.
            if (name.Contains("skill"))
            {
                name = name.Remove(0, 5);
            }
            MSActionManager.Skill.OnSkillShowIconEffect(new PZSkillIconData(TurnIconOwner.PLAYER, turns, name, monsterUUid));
        }

        // Expiry only happens when the count lands exactly on 0 after the decrement above.
        if (turns == 0)
        {
            PZSkillManagerNew.Instance.confusedPlayers.Remove(this);
            PZCombatManager.instance.activePlayer.skillSpriteAlpha = 0;
        }
    }
}

/// <summary>
/// A poison effect on the player's monster, with a damage value read back through TotalDamage.
/// </summary>
[System.Serializable]
public class PZPoisonedPlayer
{
    public string monsterUUid;
    public float probability;
    public int turns;
    public float damageToApply;
    public string animBundleName;

    public PZPoisonedPlayer(string playerID, float prob, int t, float damage, string skillBundleName)
    {
        monsterUUid = playerID;
        probability = prob;
        turns = t;
        damageToApply = damage;
        animBundleName = skillBundleName;
    }

    /// <summary>
    /// A damageToApply below 1 is a share of the active enemy's current HP; from 1 up it is a flat
    /// amount. For example, 0.1 with currHP 850 gives 85, and 12.6 gives 13. RoundToInt rounds
    /// halves to even, so 0.1 × 845 = 84.5 gives 84.
    /// </summary>
    public int TotalDamage
    {
        get
        {
            if (damageToApply < 1)
            {
                return Mathf.RoundToInt(PZCombatManager.instance.activeEnemy.monster.currHP * damageToApply);
            }
            else
            {
                return Mathf.RoundToInt(damageToApply);
            }
        }
    }

    /// <summary>
    /// One turn of poison: animation, turn count and icon as in TickConfusion, but no damage is
    /// dealt here. At expiry the icon is also hidden, sent with 0 turns.
    /// </summary>
    public void TickPoison()
    {
        PZSkillManagerNew.Instance.ShowSKillEffectAnim(animBundleName, PZCombatManager.instance.activePlayer.skillAnim);
        PZCombatManager.instance.activePlayer.currentAnimName = animBundleName;
        turns--;

        if (MSActionManager.Skill.OnSkillShowIconEffect != null)
        {
            string name = animBundleName;
            if (name.Contains("skill"))
            {
                name = name.Remove(0, 5);
            }
            MSActionManager.Skill.OnSkillShowIconEffect(new PZSkillIconData(TurnIconOwner.PLAYER, turns, name, monsterUUid));
        }

        if (turns == 0)
        {
            PZSkillManagerNew.Instance.poisonedPlayers.Remove(this);
            PZCombatManager.instance.activePlayer.skillSpriteAlpha = 0;

            if (MSActionManager.Skill.OnSkillHideIconEffect != null)
            {
                string name = animBundleName;
                if (name.Contains("skill"))
                {
                    name = name.Remove(0, 5);
                }
                MSActionManager.Skill.OnSkillHideIconEffect(new PZSkillIconData(TurnIconOwner.PLAYER, 0, name, monsterUUid));
            }
        }
    }
}

/// <summary>
/// A stun effect on the player's monster, counted down once per TickStunned call.
/// </summary>
[System.Serializable]
public class PZStunnedPlayer
{
    public string monsterUUid;
    public float probability;
    public int turns;
    public string animBundleName;

    public PZStunnedPlayer(string playerID, float prob, int t, string skillBundleName)
    {
        monsterUUid = playerID;
        probability = prob;
        turns = t;
        animBundleName = skillBundleName;
    }

    public void TickStunned()
    {
        PZSkillManagerNew.Instance.ShowSKillEffectAnim(animBundleName, PZCombatManager.instance.activePlayer.skillAnim);
        PZCombatManager.instance.activePlayer.currentAnimName = animBundleName;
        turns--;

        if (MSActionManager.Skill.OnSkillShowIconEffect != null)
        {
            string name = animBundleName;
            if (name.Contains("skill"))
            {
                name = name.Remove(0, 5);
            }
            MSActionManager.Skill.OnSkillShowIconEffect(new PZSkillIconData(TurnIconOwner.PLAYER, turns, name, monsterUUid));
        }

        // On expiry the entry is dropped from the stunned list, the player's skill animation is
        // hidden and the icon is hidden.
        if (turns == 0)
        {
            PZSkillManagerNew.Instance.stunnedPlayers.Remove(this);
            PZCombatManager.instance.activePlayer.skillSpriteAlpha = 0f;
            // The enemy's skill sprite is cleared at expiry as well.
            PZCombatManager.instance.activeEnemy.skillSpriteAlpha = 0f;

            if (MSActionManager.Skill.OnSkillHideIconEffect != null)
            {
                string name = animBundleName;
                if (name.Contains("skill"))
                {
                    name = name.Remove(0, 5);
                }
                MSActionManager.Skill.OnSkillHideIconEffect(new PZSkillIconData(TurnIconOwner.PLAYER, 0, name, monsterUUid));
            }
        }
    }
}

/// <summary>
/// A record of a skill's remaining turns, keyed by uid, with the controller it belongs to and an
/// instance id kept apart from the constructor.
/// </summary>
[System.Serializable]
public class PZRemainingSkill
{
    public string uid;
    public int turns;
    public PZSkillController appliedController;
    public int instanceID;
    public string animBundleName;

    public PZRemainingSkill(string id, int t, PZSkillController controller, string AnimBundle = "")
    {
        uid = id;
        turns = t;
        appliedController = controller;
        animBundleName = AnimBundle;
    }

    /// <summary>
    /// True only when an animation bundle name was given; the constructor's default of "" makes it
    /// false.
    /// </summary>
    public bool callRestoreVisual
    {
        get
        {
            return !string.IsNullOrEmpty(animBundleName);
        }
    }

    /// <summary>
    /// instanceID stays 0 until this is called. This class is not a Unity object, so GetInstanceID
    /// below only returns the stored field.
    /// </summary>
    public void UpdateInstanceID(int id)
    {
        instanceID = id;
    }

    public int GetInstanceID()
    {
        return instanceID;
    }

    public void UpdateController(PZSkillController controller)
    {
        appliedController = controller;
    }
}

/// <summary>
/// A plain holder of an enemy's status flags and its poison, confusion and stun numbers.
/// </summary>
[System.Serializable]
public class PZEnemyState
{
    public PZEnemyState()
    {
    }

    public bool isConfused { get; set; }
    public bool isChill { get; set; }
    public bool isPoisoned { get; set; }
    public bool shouldMiss { get; set; }
    public bool isStunned { get; set; }
    public bool shouldEvade { get; set; }
    public float PoisonDamage { get; set; }
    public int PoisonedForTurns { get; set; }
    public float PoisonChance { get; set; }
    public int ConfusedForTurns { get; set; }
    public float ConfusionChance { get; set; }
    public int StunnedForTurns { get; set; }
    public float StunnedChance { get; set; }

    /// <summary>
    /// Every field is copied onto the unit, so all thirteen of the unit's values are overwritten,
    /// including ones left at their default false or 0.
    /// </summary>
    public void UpdateEnemyState(PZCombatUnit unit)
    {
        unit.isConfused = isConfused;
        unit.isChill = isChill;
        unit.isPoisoned = isPoisoned;
        unit.shouldMiss = shouldMiss;
        unit.isStunned = isStunned;
        unit.shouldEvade = shouldEvade;
        unit.PoisonDamage = PoisonDamage;
        unit.PoisonedForTurns = PoisonedForTurns;
        unit.PoisonChance = PoisonChance;
        unit.ConfusedForTurns = ConfusedForTurns;
        unit.ConfusionChance = ConfusionChance;
        unit.StunnedForTurns = StunnedForTurns;
        unit.StunnedChance = StunnedChance;
    }
}

/// <summary>
/// A stacking damage buff: each use adds a stack, and while stacks exist the owner's side deals
/// damage times multiplier times stacks.
/// </summary>
public class PZSkillMomentum : PZSkillController
{
    const string DAMAGE_MULTIPLIER = "DAMAGE_MULTIPLIER";
    const string SIZE_MULTIPLIER = "SIZE_MULTIPLIER";
    const string SIZE_LIMIT = "SIZE_CAP";

    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data, owner, unit));

        shouldPersist = true;
        isBuffNerfSkill = true;
        shouldBeLocked = false;
		// An enemy's momentum counts on enemy turns and a player's on player turns, each updating
		// at its own turn start and ending at its own turn end.
		if (SkillOwner == SKillOwnerType.ENEMY) {
			isBoardModifySkill = true;
			UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_START;
			DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;
		} else {
			UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_START;
			DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
		}
		shouldBeLocked = false;
        // The display text comes from the multiplier property; for example, 1.5 shows as "1.5x
        // DMG".
        SkillUpdateText = string.Format("{0}x DMG", GetSkillPropertyValue(DAMAGE_MULTIPLIER));

        yield return null;
    }

    /// <summary>
    /// Base SkillApply is not called, so no OnSkillApplied event is raised for this skill.
    /// </summary>
    public override IEnumerator SkillApply()
    {
        yield return null;

        // Because isActive is set back to false right below, every later use also passes this
        // check: each use adds one stack and resets the duration to the full SkillEffectDuration.
        if (!isActive)
        {
            stackUps++;
            EffectDuration = skillData.SkillEffectDuration;
            isActive = false;
            RestoreVisual();

            yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name, stackUps);
            yield return new WaitForSeconds(1.0f);

            if (SkillOwner == SKillOwnerType.ENEMY)
            {
                // Registers the skill with the manager, enemy skills in its enemy list and player
                // skills in the buffs keyed by owner uuid, then unlocks that side's skill.
                PZSkillManagerNew.Instance.AddSkillToEnemy(this);
                ToggleEnemySkillLock(false);
            }
            else
            {
                PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUUid, this);
                TogglePlayerSkillLock(false);
            }
        }
    }

    /// <summary>
    /// Update and disable points differ, so one call runs at most one branch. For example, with a
    /// duration of 2, the first turn start takes it to 1, the next turn start to 0, and that turn's
    /// end deactivates it.
    /// </summary>
    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        if (triggerPoint == UpdateSkillTriggerPoint)
        {
            yield return StartCoroutine(base.SkillUpdate(triggerPoint));
        }

        if (triggerPoint == DisableSkillTriggerPoint
            && EffectDuration <= 0)
        {
            RestoreVisual();
            yield return StartCoroutine(SkillDeactivate());
        }

        yield return null;
    }

    /// <summary>
    /// Undoes RestoreVisual: the scale tween is reset to its start, its end set to 1.5 and played
    /// backwards, the effect and icon are hidden, and the skill leaves the manager. stackUps
    /// returns to 0, so the next use starts again from one stack.
    /// </summary>
    public override IEnumerator SkillDeactivate()
    {
        StartCoroutine(base.SkillDeactivate());

        PZCombatUnit unit = SkillOwner == SKillOwnerType.PLAYER ? CurrentPlayer : CurrentEnemy;
        unit.skillSpriteAlpha = 0;
        unit.spriteScale.Sample(0, false);
        unit.spriteScale.to = new Vector3(1.5f, 1.5f, 1.5f);
        unit.spriteScale.PlayReverse();
        HideSkillFX(unit);
        DisplaySkillEffectIconsOn(ownerTurnIcon, 0);

        if (SkillOwner == SKillOwnerType.ENEMY)
        {
            PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
        }
        else
        {
            PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid);
        }

        stackUps = 0;
        isActive = false;
        yield return null;
    }

    /// <summary>
    /// A player's buff stores its remaining turns and effect name with the manager under its owner
    /// uuid before the uids are refreshed.
    /// </summary>
    public override IEnumerator UpdateReferences()
    {
        if (SkillOwner == SKillOwnerType.PLAYER)
        {
            PZSkillManagerNew.Instance.UpdateRemainingTurns(ownerUUid, EffectDuration, this, Skill_FX_Name);
        }

        SetUids();

        yield return null;
    }

    /// <summary>
    /// Damage is changed only in two cases: the owner is the enemy and isPlayer is true, or the
    /// owner is the player and isPlayer is false. Otherwise it passes through the base unchanged.
    /// For example, a multiplier of 1.5 with 2 stacks turns 100 into 300, and one stack turns it
    /// into 150.
    /// </summary>
    public override int ModifyDamage(int damage, bool isPlayer)
    {
        if (stackUps > 0 && isPlayer && SkillOwner == SKillOwnerType.ENEMY)
        {
            OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name, stackUps);

            return Mathf.RoundToInt(damage * (GetSkillPropertyValue(DAMAGE_MULTIPLIER) * stackUps));
        }
        else if (stackUps > 0 && !isPlayer && SkillOwner == SKillOwnerType.PLAYER)
        {
            OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name, stackUps);
            return Mathf.RoundToInt(damage * (GetSkillPropertyValue(DAMAGE_MULTIPLIER) * stackUps));
        }
        else
        {
            return base.ModifyDamage(damage, isPlayer);
        }
    }

    /// <summary>
    /// Grows the owner's sprite toward 1.5 scale, plays the effect on the owner, and shows the icon
    /// with the turns left in EffectDuration.
    /// </summary>
    public override void RestoreVisual()
    {
        base.RestoreVisual();
        ownerUnit.spriteScale.to = new Vector3(1.5f, 1.5f, 1.5f);
        ownerUnit.spriteScale.PlayForward();
        ShowSkillApplyFX(ownerUnit, Skill_FX_Name);
        DisplaySkillEffectIconsOn(ownerTurnIcon, EffectDuration);
    }
}

/// <summary>
/// An enemy-owned poison turns some board gems into poison gems; each one the player clears adds
/// damage that is dealt to the player when the gems stop moving. A player-owned one only locks the
/// player's skill.
/// </summary>
public class PZSkillPoison : PZSkillController
{
    const string DAMAGE = "ORB_DAMAGE";
    const string ORBS_COUNT = "NUM_ORBS_TO_SPAWN";

    /// <summary>
    /// Damage collected from cleared poison gems; set back to 0 once dealt.
    /// </summary>
    int Damage;

    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data, owner, unit));

        switch (SkillOwner)
        {
            case SKillOwnerType.PLAYER:
                shouldPersist = true;
                isBuffNerfSkill = true;
                break;
            case SKillOwnerType.ENEMY:
                shouldPersist = true;
                isBuffNerfSkill = false;
                UpdateSkillTriggerPoint = SkillTriggerPoint.GEM_STOP_MOVING;
                DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;
                break;
        }

        yield return null;
    }

    public override IEnumerator SkillApply()
    {
        yield return StartCoroutine(base.SkillApply());

        if (!isActive)
        {
            EffectDuration = skillData.SkillEffectDuration;

            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    TogglePlayerSkillLock(true);
                    break;
                case SKillOwnerType.ENEMY:
                    yield return PlayerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name);

                    PZSkillManagerNew.Instance.AddSkillToEnemy(this);
                    ToggleEnemySkillLock(true);

                    // Picks gems for the owner's element (the element value minus one) up to the
                    // NUM_ORBS_TO_SPAWN count. They are kept in specialGems so GemRemoved and
                    // SkillDeactivate can find them.
                    specialGems = PZPuzzleManager.instance.PickBombs((int)ownerUnit.monster.monster.MonsterElement - 1, (int)GetSkillPropertyValue(ORBS_COUNT));

                    foreach (PZGem gem in specialGems)
                    {
                        gem.MakePoison(2000);
                    }

                    yield return new WaitForSeconds(1.0f);
                    break;
            }
            // Set after the switch for both owners, so a second use while active does nothing.
            isActive = true;
        }
    }

    /// <summary>
    /// For an enemy's poison, the duration is counted down at the player's turn start, and the
    /// skill ends at the player's turn end or the enemy's turn end once it reaches 0.
    /// </summary>
    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        if (SkillOwner == SKillOwnerType.ENEMY)
        {
            if (triggerPoint == SkillTriggerPoint.PLAYER_TURN_END
                && EffectDuration <= 0)
            {
                yield return StartCoroutine(SkillDeactivate());
            }

            if (triggerPoint == SkillTriggerPoint.PLAYER_TURN_START)
            {
                yield return StartCoroutine(base.SkillUpdate(triggerPoint));
            }
        }

        if (triggerPoint == UpdateSkillTriggerPoint)
        {
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    break;
                case SKillOwnerType.ENEMY:
                    // For example, with ORB_DAMAGE 50 and three poison gems cleared since the last
                    // stop, 150 is announced as "150 Poison Damage" and dealt to the active
                    // player. A stop with no gems cleared does nothing.
                    if (Damage > 0)
                    {
                        SkillUpdateText = string.Format("{0} Poison Damage", Damage);
                        yield return PlayerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name);

                        yield return cachedCombatManager.activePlayer.TakePoisonDamage(true, Damage);
                        Damage = 0;
                    }
                    break;
            }

        }

        if (triggerPoint == DisableSkillTriggerPoint
             && EffectDuration <= 0)
        {
            yield return StartCoroutine(SkillDeactivate());
        }

        yield return null;
    }

    /// <summary>
    /// Remaining poison gems go back to normal and the list is emptied, so a later use picks fresh
    /// gems.
    /// </summary>
    public override IEnumerator SkillDeactivate()
    {
        yield return StartCoroutine(base.SkillDeactivate());

        switch (SkillOwner)
        {
            case SKillOwnerType.PLAYER:
                break;
            case SKillOwnerType.ENEMY:
                isActive = false;
                ToggleEnemySkillLock(false);

                PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);

                foreach (PZGem gem in specialGems)
                {
                    gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                }

                specialGems.Clear();
                break;
        }

        isActive = false;
        yield return null;
    }

    public override IEnumerator UpdateReferences()
    {
        SetUids();

        yield return null;
    }

    /// <summary>
    /// Remove returns true only for a gem this skill converted, so other gems add nothing and each
    /// poison gem is counted once. The property is truncated to an int before it is added.
    /// </summary>
    public override void GemRemoved(PZGem gem)
    {
        if (specialGems.Remove(gem))
            Damage += (int)GetSkillPropertyValue(DAMAGE);
    }
}

/// <summary>
/// A one-time poison cast on the opponent. An enemy's registers a poisoned-player entry with
/// probability 1; a player's sets poison details on the active enemy with chance 1. The skill
/// itself ends one turn cycle later.
/// </summary>
public class PZSkillPoisonPowder : PZSkillController
{
    public const string DAMAGE = "MIN_DAMAGE";

    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data, owner, unit));
        shouldPersist = false;
        isBuffNerfSkill = true;
        shouldBeLocked = true;

        switch (SkillOwner)
        {
            case SKillOwnerType.ENEMY:
                UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_START;
                break;
            case SKillOwnerType.PLAYER:
                UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_START;
                DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_START;
                break;
        }

        yield return null;
    }

    public override IEnumerator SkillApply()
    {
        yield return StartCoroutine(base.SkillApply());

        // The apply animation plays on every use; only the setup below waits for the skill to be
        // inactive.
        yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name);

        if (!isActive)
        {
            EffectDuration = skillData.SkillEffectDuration;
            RestoreVisual();
            switch (SkillOwner)
            {
                case SKillOwnerType.ENEMY:
                    PZSkillManagerNew.Instance.AddSkillToEnemy(this);
                    PZCombatManager.instance.ToggleEnemySkillLock(true);

                    PZSkillManagerNew.Instance.AddToPoisonedPlayer(opponentUUid, 1, skillData.SkillEffectDuration, GetSkillPropertyValue(DAMAGE), Skill_FX_Name);
                    break;
                case SKillOwnerType.PLAYER:
                    PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUUid, this);
                    PZCombatManager.instance.TogglePlayerSkillLock(true);

                    CurrentEnemy.SetPoisonDamageDetails(GetSkillPropertyValue(DAMAGE), skillData.SkillEffectDuration, 1);
                    break;
            }

            isActive = true;
        }
    }

    /// <summary>
    /// The opponent's effect and icon are refreshed after each countdown. Deactivation also needs
    /// isActive, so a skill already switched off by UpdateReferences is not deactivated twice.
    /// </summary>
    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        if (triggerPoint == UpdateSkillTriggerPoint)
        {
            yield return StartCoroutine(base.SkillUpdate(triggerPoint));
            RestoreVisual();
        }

        if (triggerPoint == DisableSkillTriggerPoint
            && EffectDuration <= 0 && isActive)
        {
            RestoreVisual();
            yield return StartCoroutine(SkillDeactivate());
        }

        yield return null;
    }

    /// <summary>
    /// Clears the opponent's effect sprite, the one RestoreVisual showed, and takes the skill off
    /// the manager for its owner's side.
    /// </summary>
    public override IEnumerator SkillDeactivate()
    {
        StartCoroutine(base.SkillDeactivate());

        switch (SkillOwner)
        {
            case SKillOwnerType.ENEMY:
                ToggleEnemySkillLock(false);
                isActive = false;

                CurrentPlayer.skillSpriteAlpha = 0;

                PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
                break;
            case SKillOwnerType.PLAYER:
                TogglePlayerSkillLock(false);
                isActive = false;

                CurrentEnemy.skillSpriteAlpha = 0;

                PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid);
                break;
        }

        yield return null;
    }

    /// <summary>
    /// A player's skill that is still active stores its remaining turns with the manager. Then both
    /// owners are marked inactive and their side's skill is unlocked.
    /// </summary>
    public override IEnumerator UpdateReferences()
    {
        if (SkillOwner == SKillOwnerType.PLAYER)
        {
            if (isActive)
            {
                PZSkillManagerNew.Instance.UpdateRemainingTurns(ownerUUid, EffectDuration, this, Skill_FX_Name);
            }

            isActive = false;
            TogglePlayerSkillLock(false);
        }

        SetUids();

        if (SkillOwner == SKillOwnerType.ENEMY)
        {
            isActive = false;
            ToggleEnemySkillLock(false);
        }

        yield return null;
    }

    /// <summary>
    /// The effect plays on the opponent and the icon sits on the opponent's side. The icon shows
    /// the full skillData.SkillEffectDuration, not the count in EffectDuration.
    /// </summary>
    public override void RestoreVisual()
    {
        base.RestoreVisual();
        if (SkillOwner == SKillOwnerType.ENEMY)
        {
            ShowSkillApplyFX(CurrentPlayer, Skill_FX_Name);
            DisplaySkillEffectIconsOn(TurnIconOwner.PLAYER, skillData.SkillEffectDuration);
        }
        else
        {
            ShowSkillApplyFX(CurrentEnemy, Skill_FX_Name);
            DisplaySkillEffectIconsOn(TurnIconOwner.ENEMY, skillData.SkillEffectDuration);
        }
    }
}

/// <summary>
/// Hits at once for INITIAL_DAMAGE, then leaves poison on the opponent; the skill itself keeps no
/// per-turn state.
/// </summary>
public class PZSkillPoisonSkewer : PZSkillController
{
    const string DAMAGE = "INITIAL_DAMAGE";
    const string MIN_DAMAGE = "MIN_DAMAGE";
    const string MIN_PERCENT = "MIN_PERCENT";
    const string POISON_CHANCE = "POISON_CHANCE";

    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data, owner, unit));

        shouldPersist = true;
        isBuffNerfSkill = true;
        UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_START;
        DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;

        yield return null;
    }

    public override IEnumerator SkillApply()
    {
        yield return StartCoroutine(base.SkillApply());

        if (!isActive)
        {
            float damage = 0;
            switch (SkillOwner)
            {
                case SKillOwnerType.ENEMY:
                    // The property is cast to int, which truncates, so 120.7 deals 120.
                    yield return PZCombatManager.instance.InteruptWithEnemyTurn((int)GetSkillPropertyValue(DAMAGE));

                    // A MIN_DAMAGE of 0, or none at all since missing properties read as 0, falls
                    // back to MIN_PERCENT. For example, MIN_DAMAGE 0 and MIN_PERCENT 0.05 give
                    // 0.05.
                    damage = Mathf.Approximately(GetSkillPropertyValue(MIN_DAMAGE), 0) ? GetSkillPropertyValue(MIN_PERCENT) : GetSkillPropertyValue(MIN_DAMAGE);
                    PZSkillManagerNew.Instance.AddToPoisonedPlayer(opponentUUid, GetSkillPropertyValue(POISON_CHANCE), skillData.SkillEffectDuration, damage, Skill_FX_Name);

                    OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name);

                    // The animation is started without waiting on it; the fixed three seconds pass
                    // before visuals are restored and the skill is unlocked.
                    yield return new WaitForSeconds(3);
                    RestoreVisual();
                    // isActive stays false, so every use repeats the hit and the poison.
                    isActive = false;
                    ToggleEnemySkillLock(false);

                    break;
                case SKillOwnerType.PLAYER:
                    yield return PZCombatManager.instance.InteruptWithPlayerTurn((int)GetSkillPropertyValue(DAMAGE));

                    damage = Mathf.Approximately(GetSkillPropertyValue(MIN_DAMAGE), 0) ? GetSkillPropertyValue(MIN_PERCENT) : GetSkillPropertyValue(MIN_DAMAGE);
                    CurrentEnemy.SetPoisonDamageDetails(damage, skillData.SkillEffectDuration, GetSkillPropertyValue(POISON_CHANCE));

                    OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name);
                    yield return new WaitForSeconds(3);
                    RestoreVisual();
                    isActive = false;
                    TogglePlayerSkillLock(false);
                    
                    break;
            }
        }
    }

    /// <summary>
    /// No per-turn work: the poison lives on the opponent's status, not on this skill.
    /// </summary>
    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        yield return null;
    }

    public override IEnumerator SkillDeactivate()
    {
        yield return null;
    }

    public override IEnumerator UpdateReferences()
    {
        SetUids();

        yield return null;
    }

    public override void RestoreVisual()
    {
        base.RestoreVisual();
        if (SkillOwner == SKillOwnerType.ENEMY)
        {
            ShowSkillApplyFX(CurrentPlayer, Skill_FX_Name);
            DisplaySkillEffectIconsOn(TurnIconOwner.PLAYER, skillData.SkillEffectDuration);
        }
        else
        {
            ShowSkillApplyFX(CurrentEnemy, Skill_FX_Name);
            DisplaySkillEffectIconsOn(TurnIconOwner.ENEMY, skillData.SkillEffectDuration);
        }
    }
}

/// <summary>
/// A single immediate attack for DAMAGE (truncated to int); with both trigger points at NONE,
/// nothing happens per turn.
/// </summary>
public class PZSkillQuickAttack : PZSkillController
{
    const string DAMAGE = "DAMAGE";

    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data, owner, unit));

        shouldPersist = true;
        isBuffNerfSkill = true;
        UpdateSkillTriggerPoint = SkillTriggerPoint.NONE;
        DisableSkillTriggerPoint = SkillTriggerPoint.NONE;

        yield return null;
    }

    public override IEnumerator SkillApply()
    {
        yield return null;

        if (!isActive)
        {
            yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name);

            // isActive is true only while the attack and the one-second wait run, so a use during
            // that window is skipped.
            isActive = true;
            switch (SkillOwner)
            {
                case SKillOwnerType.ENEMY:
                    yield return StartCoroutine(PZCombatManager.instance.EnemyQuickAttack((int)GetSkillPropertyValue(DAMAGE)));
                    break;
                case SKillOwnerType.PLAYER:
                    yield return StartCoroutine(PZCombatManager.instance.PlayerQuickAttack((int)GetSkillPropertyValue(DAMAGE)));
                    break;
            }

            yield return new WaitForSeconds(1.0f);

            isActive = false;
            switch (SkillOwner)
            {
                case SKillOwnerType.ENEMY:
                    PZCombatManager.instance.ToggleEnemySkillLock(false);
                    break;
                case SKillOwnerType.PLAYER:
                    PZCombatManager.instance.TogglePlayerSkillLock(false);
                    break;
            }
        }
    }

    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        yield return null;
    }

    public override IEnumerator SkillDeactivate()
    {
        yield return null;
    }

    public override IEnumerator UpdateReferences()
    {
        SetUids();

        yield return null;
    }
}

/// <summary>
/// Base of every combat skill: who owns it, when it updates, its texts and state (saved as JSON with
/// the battle), and the hooks that the skill manager runs at each point of a turn.
/// </summary>
public class PZSkillController : MonoBehaviour
{
    public enum SKillOwnerType
    {
        PLAYER,
        ENEMY
    }

    [HideInInspector]
    public SkillProto skillData;
    [HideInInspector]
    public PZCombatUnit ownerUnit;
    [HideInInspector]
    public PZCombatManager cachedCombatManager;
    [HideInInspector]
    public List<PZGem> specialGems = new List<PZGem>();

    public SKillOwnerType SkillOwner;
    public string ownerUUid;
    public string opponentUUid;
    public TurnIconOwner ownerTurnIcon;
    /// <summary>
    /// Both trigger points are reset to NONE by InitSkill; a subclass that sets neither never
    /// matches a real trigger point.
    /// </summary>
    public SkillTriggerPoint UpdateSkillTriggerPoint;
    public SkillTriggerPoint DisableSkillTriggerPoint;
    public bool isActive;
    public bool shouldPersist;
    public bool isBuffNerfSkill;
    public bool shouldBeLocked;
    public bool isBoardModifySkill;
    public bool expiresOnDeath;
    /// <summary>
    /// Turns left, lowered by one per base SkillUpdate call; skills end when it reaches 0 or below
    /// at their disable point.
    /// </summary>
    public int EffectDuration;
    /// <summary>
    /// Number of stacks; only Momentum raises it, and its damage scales linearly with it.
    /// </summary>
    public int stackUps;
    /// <summary>
    /// Filled by DoTasksBeforeSaving from Unity's GetInstanceID.
    /// </summary>
    public int SavedInstanceID;
    public string SkillApplyText;
    public string SkillUpdateText;
    /// <summary>
    /// The effect's animation name, "skill" plus the lower-cased image prefix; IconData drops the
    /// "skill" part for the icon.
    /// </summary>
    public string Skill_FX_Name;
    /// <summary>The skill's id, saved with the controller so that a load finds its data again.</summary>
    public int savedSkillId;

    /// <summary>
    /// Read from the combat manager on each access, so it follows a change of active unit.
    /// </summary>
    public PZCombatUnit CurrentPlayer
    {
        get { return PZCombatManager.instance.activePlayer; }
    }

    public PZCombatUnit CurrentEnemy
    {
        get { return PZCombatManager.instance.activeEnemy; }
    }

    public PZSkillAnimator OwnerSkillAnimator
    {
        get { return SkillOwner == SKillOwnerType.PLAYER ? PlayerSkillAnimator : EnemySkillAnimator; }
    }

    public PZSkillAnimator PlayerSkillAnimator
    {
        get { return PZSkillManagerNew.Instance.playerSkillAnimator; }
    }

    public PZSkillAnimator EnemySkillAnimator
    {
        get { return PZSkillManagerNew.Instance.enemySkillAnimator; }
    }

    /// <summary>
    /// Binds the skill to its owner: its data, side, unit, texts (the offensive or defensive short text),
    /// the effect's name ("skill" and the image prefix, which is also its asset bundle) and the two uuids.
    /// Subclasses then set their flags and trigger points.
    /// </summary>
    public virtual IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {
        skillData = data;
        savedSkillId = data.SkillId;
        SkillOwner = owner;
        ownerUnit = unit;
        cachedCombatManager = PZCombatManager.instance;
        ownerTurnIcon = owner == SKillOwnerType.PLAYER ? TurnIconOwner.PLAYER : TurnIconOwner.ENEMY;
        SkillApplyText = SkillUpdateText = owner == SKillOwnerType.PLAYER ? data.ShortOffDesc : data.ShortDefDesc;
        Skill_FX_Name = "skill" + MSUtil.StripExtensions(data.ImgNamePrefix).ToLower();
        // Done before the subclass code runs, so each subclass only sets the points it uses.
        UpdateSkillTriggerPoint = DisableSkillTriggerPoint = SkillTriggerPoint.NONE;
        isActive = false;
        EffectDuration = 0;
        stackUps = 0;
        // Comes last because it needs SkillOwner and ownerUnit set above.
        SetUids();
        yield break;
    }

    /// <summary>Every use of a skill is announced (true for a player's skill).</summary>
    public virtual IEnumerator SkillApply()
    {
        if (MSActionManager.Skill.OnSkillApplied != null)
        {
            MSActionManager.Skill.OnSkillApplied(SkillOwner == SKillOwnerType.PLAYER);
        }
        yield break;
    }

    /// <summary>One turn of the effect has passed.</summary>
    public virtual IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        EffectDuration--;
        yield break;
    }

    /// <summary>
    /// Empty; subclasses run it before their own cleanup.
    /// </summary>
    public virtual IEnumerator SkillDeactivate()
    {
        yield break;
    }

    public virtual IEnumerator UpdateReferences()
    {
        SetUids();
        yield break;
    }

    /// <summary>
    /// Passes damage through unchanged; Momentum overrides it to scale damage by its stacks.
    /// </summary>
    public virtual int ModifyDamage(int damage, bool isPlayer)
    {
        return damage;
    }

    public virtual void RestoreVisual()
    {
    }

    public virtual void GemRemoved(PZGem gem)
    {
    }

    public virtual void DoSkillSpecificTasksOnLoad()
    {
    }

    /// <summary>Before the controller is written as JSON: the id that the manager's save links it by.</summary>
    public void DoTasksBeforeSaving()
    {
        SavedInstanceID = GetInstanceID();
    }

    /// <summary>After a load the references JSON cannot hold come back: the skill's data, the battle and
    /// the owner's unit.</summary>
    public void DoTasksAfterLoading()
    {
        skillData = MSDataManager.instance.Get<SkillProto>(savedSkillId);
        cachedCombatManager = PZCombatManager.instance;
        // The owner's unit is taken from whichever unit is active at load, not from a saved
        // reference.
        ownerUnit = SkillOwner == SKillOwnerType.PLAYER ? CurrentPlayer : CurrentEnemy;
    }

    /// <summary>A property of the skill by name (0 when the skill has none of that name).</summary>
    public float GetSkillPropertyValue(string propertyName)
    {
        // A linear scan in list order: with duplicate names the first wins, and no match gives 0,
        // which callers such as PoisonSkewer use as "not set".
        foreach (SkillPropertyProto property in skillData.PropertiesList)
        {
            if (property.Name == propertyName)
            {
                return property.SkillValue;
            }
        }
        return 0f;
    }

    /// <summary>
    /// The uuids of the monsters the skill concerns: a player's skill stays with the monster it was made
    /// for, an enemy's with the enemy fighting; the opponent is whoever fights the owner now.
    /// </summary>
    public void SetUids()
    {
        PZCombatUnit opponent = SkillOwner == SKillOwnerType.PLAYER ? CurrentEnemy : CurrentPlayer;
        // An enemy's uuid is refreshed on every call as enemies change. A player's is set only
        // when empty, so it stays with its first monster.
        if (SkillOwner == SKillOwnerType.ENEMY || string.IsNullOrEmpty(ownerUUid))
        {
            ownerUUid = ownerUnit.monster.userMonster.UserMonsterUuid;
        }
        // An opponent unit with no monster gives an empty uuid.
        opponentUUid = opponent.monster != null ? opponent.monster.userMonster.UserMonsterUuid : "";
    }

    public void TogglePlayerSkillLock(bool locked)
    {
        PZCombatManager.instance.TogglePlayerSkillLock(locked);
    }

    public void ToggleEnemySkillLock(bool locked)
    {
        PZCombatManager.instance.ToggleEnemySkillLock(locked);
    }

    /// <summary>The skill's effect plays on the unit (its animation from the effect's bundle).</summary>
    public void ShowSkillApplyFX(PZCombatUnit unit, string fxName)
    {
        // The animation name and alpha are set even when the unit has no skill animator; only the
        // animation call needs one.
        unit.currentAnimName = fxName;
        unit.skillSpriteAlpha = 1f;
        if (unit.skillAnim != null)
        {
            PZSkillManagerNew.Instance.ShowSKillEffectAnim(fxName, unit.skillAnim);
        }
    }

    public void HideSkillFX(PZCombatUnit unit)
    {
        unit.currentAnimName = "";
        unit.skillSpriteAlpha = 0f;
    }

    /// <summary>The skill's icon with the turns left, on the player's or the enemy's side of the turn display.</summary>
    public void DisplaySkillEffectIconsOn(TurnIconOwner owner, int turns)
    {
        if (MSActionManager.Skill.OnSkillShowIconEffect != null)
        {
            MSActionManager.Skill.OnSkillShowIconEffect(IconData(owner, turns));
        }
    }

    public void HideIconEffect(TurnIconOwner owner)
    {
        if (MSActionManager.Skill.OnSkillHideIconEffect != null)
        {
            MSActionManager.Skill.OnSkillHideIconEffect(IconData(owner, 0));
        }
    }

    /// <summary>The icon is named as the status effects name theirs: the effect's name without "skill".</summary>
    PZSkillIconData IconData(TurnIconOwner owner, int turns)
    {
        PZCombatUnit unit = owner == TurnIconOwner.PLAYER ? CurrentPlayer : CurrentEnemy;
        // Replace removes every "skill" in the name, so "skillquickattack" becomes "quickattack".
        // The uuid is that of the unit on the icon's side, which for effects cast on the opponent
        // is not ownerUUid.
        return new PZSkillIconData(owner, turns, Skill_FX_Name.Replace("skill", ""), unit.monster.userMonster.UserMonsterUuid);
    }
}
