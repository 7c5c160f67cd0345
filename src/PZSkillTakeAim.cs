/*
 * Runs a skill that behaves one way for an enemy owner and another for a player owner. For an
 * enemy, applying it turns picked board gems into headshot gems up to a cap. Those gems tick each
 * time gems stop moving, and while any remain, damage passed with isPlayer true has a chance to be
 * multiplied, and that chance grows with the gem count. For a player, each apply adds a stack, and
 * damage passed with isPlayer false has a chance to be multiplied, and that chance grows with the
 * stack count. specialGems is shared state that apply, update, deactivate, ModifyDamage and
 * GemRemoved all read or change.
 */
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;
using UnityEngine;

public class PZSkillTakeAim : PZSkillController
{
    private const string ORBS_COUNT = "NUM_ORBS_TO_SPAWN";
    private const string DAMAGE_MULTIPLIER = "CRIT_DAMAGE_MULTIPLIER";
    private const string MULTIPLIER_PROBABILITY = "CHANCE_PER_ORB";
    private const string MAX_ORBS = "MAX_ORBS";
    private const string ATTACKER_CHANCE = "PLAYER_CRIT_CHANCE";

    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {        
        yield return StartCoroutine(base.InitSkill(data, owner, unit));
        // The owner-specific flags are set after base initialization; the enemy case leaves
        // shouldBeLocked and DisableSkillTriggerPoint untouched here.
        switch (SkillOwner)
        {
            case SKillOwnerType.PLAYER:
                shouldBeLocked = false;
                shouldPersist = true;
                isBuffNerfSkill = true;
                isBoardModifySkill = false;
                UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                break;
            case SKillOwnerType.ENEMY:
                shouldPersist = false;
                isBuffNerfSkill = false;
                isBoardModifySkill = true;
                UpdateSkillTriggerPoint = SkillTriggerPoint.GEM_STOP_MOVING;
                break;
        }
        yield return null;
    }

    public override IEnumerator SkillApply()
    {
        yield return null;
        // A first apply sets the skill up; when isActive is already set, a player owner only adds
        // another stack and an enemy owner does nothing.
        if (!isActive)
        {
            yield return StartCoroutine(base.SkillApply());
            RestoreVisual();
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    isActive = true;
                    EffectDuration = skillData.SkillEffectDuration;
                    PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUnit.monster.userMonster.UserMonsterUuid, this);
                    // Each stack raises the player-side crit probability linearly in ModifyDamage.
                    stackUps++;
                    yield return new WaitForSeconds(1f);
                    TogglePlayerSkillLock(false);
                    break;
                case SKillOwnerType.ENEMY:
                    PZSkillManagerNew.Instance.AddSkillToEnemy(this);
                    int orbsToSpawn = (int)GetSkillPropertyValue(ORBS_COUNT);
                    int maxOrbs = (int)GetSkillPropertyValue(MAX_ORBS);
                    int CurrentOrbsCount = specialGems.Count;
                    // Caps the spawn so the tracked total never passes MAX_ORBS: with max 5, 3
                    // current and 4 requested, only 2 are spawned; if the list is already full the
                    // result is zero or negative and no gems are picked.
                    if ((CurrentOrbsCount + orbsToSpawn) > maxOrbs)
                    {
                        orbsToSpawn = maxOrbs - CurrentOrbsCount;
                    }
                    if (orbsToSpawn > 0)
                    {
                        List<PZGem> gems =
                            PZPuzzleManager.instance.PickBombs((int) ownerUnit.monster.monster.MonsterElement - 1, orbsToSpawn);
                        
                        foreach (PZGem gem in gems)
                        {
                            gem.MakeHeadshot(999);
                        }

                        // Tracking the gems lets SkillUpdate tick them, ModifyDamage scale its
                        // chance by their count, and SkillDeactivate return them to normal.
                        specialGems.AddRange(gems);
                    }

                    yield return new WaitForSeconds(1f);
                    ToggleEnemySkillLock(false);

                    break;
            }

            yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name,
                stackUps);
        }
        else
        {
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    yield return StartCoroutine(base.SkillApply());
                    stackUps++;
                    yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name,
                        stackUps);
                    yield return new WaitForSeconds(1f);
                    TogglePlayerSkillLock(false);
                    break;
                case SKillOwnerType.ENEMY:
                    yield break;
            }
        }
    }

    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        if (triggerPoint == UpdateSkillTriggerPoint)
        {
            switch (SkillOwner)
            {
                case SKillOwnerType.ENEMY:
                    // When BombTick reports true the gem is dropped and i is stepped back, so the
                    // gem shifted into slot i is not skipped.
                    for(int i=0;i<specialGems.Count;i++)
                    {
                        PZGem gem = specialGems[i];
                        gem.gemType = PZGem.GemType.HEADSHOT;
                        if (gem.BombTick())
                        {
                            specialGems.RemoveAt(i);
                            i--;
                            gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                        }
                    }

                    break;
                case SKillOwnerType.PLAYER:
                    break;
            }

            yield return StartCoroutine(base.SkillUpdate(triggerPoint));
        }

        // Player stacks are cleared only at the disable trigger point once EffectDuration has run
        // out; the skill itself is not deactivated here.
        if (triggerPoint == DisableSkillTriggerPoint && EffectDuration <= 0 && SkillOwner == SKillOwnerType.PLAYER)
        {
            stackUps = 0;
        }
        yield return null;
    }

    public override IEnumerator SkillDeactivate()
    {
        yield return StartCoroutine(base.SkillDeactivate());
        switch (SkillOwner)
        {
            case SKillOwnerType.ENEMY:
                // Every remaining gem is restored before the list is cleared, which also turns off
                // the gem-count damage chance.
                foreach (PZGem gem in specialGems)
                {
                    gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                }

                specialGems.Clear();
                break;
            case SKillOwnerType.PLAYER:
                break;
        }
        isActive = false;
        yield return null;
    }

    public override IEnumerator UpdateReferences()
    {
        // Only refreshes ids; stacks, gems and isActive are kept.
        SetUids();
        yield return null;
    }

    public override int ModifyDamage(int damage, bool isPlayer)
    {
        switch (SkillOwner)
        {
            case SKillOwnerType.ENEMY:
                if (specialGems.Count > 0 && isPlayer)
                {                    
                    // The chance scales with the gem count: CHANCE_PER_ORB 0.1 with 3 gems gives
                    // 0.3, so only a roll below 0.3 multiplies the damage.
                    float probability = GetSkillPropertyValue(MULTIPLIER_PROBABILITY)*specialGems.Count;
                    float losserChance = MSUtil.GetRandom();
                    Debug.LogError(probability + " " + losserChance);
                    if (losserChance < probability)
                    {
                        // Rounded to the nearest integer, e.g. 40 damage with a 1.5 multiplier
                        // becomes 60.
                        damage = Mathf.RoundToInt(damage * GetSkillPropertyValue(DAMAGE_MULTIPLIER));
                        SkillUpdateText = string.Format("{0}x DMG", GetSkillPropertyValue(DAMAGE_MULTIPLIER));
                        OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name, 0);
                    }
                    // This path returns directly and skips base.ModifyDamage, unlike every other
                    // path.
                    return damage;
                }
                else
                {
                    return base.ModifyDamage(damage, isPlayer);
                }
            case SKillOwnerType.PLAYER:
                // Only applies once at least one stack exists and isPlayer is false.
                if (stackUps > 0 && !isPlayer)
                {
                    // PLAYER_CRIT_CHANCE 0.05 with 3 stacks gives a 0.15 threshold for the roll.
                    float probability = GetSkillPropertyValue(ATTACKER_CHANCE)*stackUps;
                    if (MSUtil.GetRandom() < probability)
                    {
                        damage = Mathf.RoundToInt(damage * GetSkillPropertyValue(DAMAGE_MULTIPLIER));
                        SkillUpdateText = string.Format("{0}x DMG", GetSkillPropertyValue(DAMAGE_MULTIPLIER));
                        OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name, stackUps);
                    }
                }
                break;
        }      
        // The player case reaches here too, so base.ModifyDamage receives the possibly multiplied
        // damage.
        return base.ModifyDamage(damage, isPlayer);
    }

    public override void GemRemoved(PZGem gem)
    {
        // Drops the gem so later ticks and the count-based chance ignore it; List.Remove does
        // nothing if it was not tracked.
        specialGems.Remove(gem);
    }

    public override void RestoreVisual()
    {
        base.RestoreVisual();
    }
}
