/*
 * Runs an element-based glove skill whose behaviour depends on who owns it. A player-owned skill
 * hits at once: it interrupts with a player turn for the fixed damage, then confuses the current
 * enemy. An enemy-owned skill turns some board gems into glove bombs with a countdown. Each
 * GEM_STOP_MOVING tick counts them down, and any that finish deal damage and confuse the player.
 * The skill deactivates once no glove gems remain. specialGems is the shared state between
 * SkillApply, SkillUpdate, GemRemoved and SkillDeactivate.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using com.lorvolin.proto;


public class PZSkillRightHook : PZSkillController
{
    private const string ORBS_COUNT = "NUM_ORBS_TO_SPAWN";
    private const string DAMAGE = "FIXED_DAMAGE_DONE";
    private const string TICKS = "ORBS_SPAWN_COUNTER";
    private const string SELF_HIT_PROB = "TARGET_CHANCE_TO_HIT_SELF";


    /// <summary>
    /// Lowercases the owner monster's element name and appends "glove", so an element printing as
    /// ABC gives "abcglove". SkillUpdate passes this name to TriggerApplyEffectAnim.
    /// </summary>
    private string SKILL_APPLY_SPRITE
    {
        get
        {
            return ownerUnit.monster.monster.MonsterElement.ToString().ToLower() + "glove";
        }
    }


    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, 
        PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data, owner, unit));
        // The base InitSkill must finish first, because SkillOwner is read here. Only the enemy
        // branch changes the persistence and board flags.
        switch (SkillOwner)
        {
            case SKillOwnerType.PLAYER:
                UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                break;
            case SKillOwnerType.ENEMY:

                // The enemy version changes the board rather than applying a buff or nerf, and it
                // does not persist.
                shouldPersist = false;
                isBuffNerfSkill = false;
                isBoardModifySkill = true;
                UpdateSkillTriggerPoint = SkillTriggerPoint.GEM_STOP_MOVING;
                DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_START;
                break;
        }

		MSUtil.LogError (SKILL_APPLY_SPRITE);

        yield return null;
    }


    public override IEnumerator SkillApply()
    {
        yield return StartCoroutine(base.SkillApply());
        // The isActive guard stops a second apply from re-picking gems while the first set is
        // still counting down.
        if (!isActive)
        {
            EffectDuration = skillData.SkillEffectDuration;
            yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster,
                skillData, SkillApplyText, skillData.Name);
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    // The player path leaves through yield break before isActive is set. A
                    // player-owned instance therefore never becomes active, and each later
                    // SkillApply runs this path again.
                    TogglePlayerSkillLock(true);

                    PZCombatManager.instance.InteruptWithPlayerTurn(
                        (int)GetSkillPropertyValue(DAMAGE));
                    yield return new WaitForSeconds(1f);
                    // The one-second wait lets the damage interrupt play before confusion and its
                    // FX land on the enemy.
                    CurrentEnemy.SetConfusionDamageDetails(skillData.SkillEffectDuration, 1);
                    ShowSkillApplyFX(CurrentEnemy, Skill_FX_Name);
                    TogglePlayerSkillLock(false);
                    yield break;
                case SKillOwnerType.ENEMY:
                    // Registers with the skill manager before touching the board, and locks enemy
                    // skills until SkillDeactivate unlocks them.
                    PZSkillManagerNew.Instance.AddSkillToEnemy(this);
                    ToggleEnemySkillLock(true);
                    int orbsToSpawn = (int)GetSkillPropertyValue(ORBS_COUNT);
                    int ticks = (int)GetSkillPropertyValue(TICKS);
                    // Picks bombs using the element's integer value minus one, with the
                    // NUM_ORBS_TO_SPAWN count. The returned gems become the tracked specialGems.
                    specialGems =
                        PZPuzzleManager.instance.PickBombs((int)ownerUnit.monster.monster.MonsterElement -1,
                            orbsToSpawn);
                    foreach (var bomb in specialGems)
                    {
                        // Each glove gets the tick counter plus one.
                        bomb.MakeGlove(ticks+1);
                    }

                    break;
            }
            isActive = true;
        }
    }


    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        // Only the update trigger point does anything; other trigger points fall through to the
        // final yield.
        if (triggerPoint == UpdateSkillTriggerPoint)
        {
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    break;
                case SKillOwnerType.ENEMY:
                    bool applyConfusion = false;
                    // Ticks each tracked glove. When BombTick reports it finished, the gem is
                    // removed and reverted to normal. Stepping i back keeps the next gem from
                    // being skipped: with [a,b,c], if b finishes at i=1, i returns to 0 and then
                    // 1, which is now c.
                    for (int i = 0; i < specialGems.Count; i++)
                    {
                        PZGem gem = specialGems[i];
                        // Resets gemType to GLOVE before every tick.
                        gem.gemType = PZGem.GemType.GLOVE;
                        if (gem.BombTick())
                        {
                            specialGems.RemoveAt(i);
                            i--;
                            gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                            applyConfusion = true;
                        }
                    }

                    // Runs once per update, however many gloves finished. It plays the glove
                    // effect, interrupts with an enemy turn for the fixed damage, and confuses the
                    // opponent with the self-hit chance for the effect duration.
                    if (applyConfusion)
                    {
                        PZSkillManagerNew.Instance.TriggerApplyEffectAnim(SKILL_APPLY_SPRITE);
                        PZCombatManager.instance.InteruptWithEnemyTurn(
                            (int)GetSkillPropertyValue(DAMAGE));
                        PZSkillManagerNew.Instance.AddToConfusedPlayer(
                            opponentUUid,GetSkillPropertyValue(SELF_HIT_PROB),
                                skillData.SkillEffectDuration,Skill_FX_Name);
                        yield return new WaitForSeconds(2f);
                        RestoreVisual();
                        

                    }

                    // When every glove has finished or been removed, the skill ends itself.
                    if (specialGems.Count == 0)
                    {
                        yield return StartCoroutine(SkillDeactivate());
                    }

                    break;
            }
            yield return StartCoroutine(base.SkillUpdate(triggerPoint));

        }

        
        yield return null;
    }


    public override IEnumerator SkillDeactivate()
    {
        yield return StartCoroutine(base.SkillDeactivate());
        switch (SkillOwner)
        {
            case SKillOwnerType.ENEMY:
                // Reverts any gloves still on the board before releasing the enemy lock and
                // unregistering.
                foreach (var gem in specialGems)
                {
                    gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                }
                isActive = false;
                ToggleEnemySkillLock(false);
                PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
                break;
            case SKillOwnerType.PLAYER:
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
    /// Lets the board drop a gem from tracking when it is removed some other way, so SkillUpdate no
    /// longer ticks it.
    /// </summary>
    public override void GemRemoved(PZGem gem)
    {
        specialGems.Remove(gem);
    }

    public override void RestoreVisual()
    {
        base.RestoreVisual();
        // Shows the FX on the current player, the unit this skill's confusion targets.
        ShowSkillApplyFX(CurrentPlayer, Skill_FX_Name);
    }
}
