/*
 * Implements a fire skill that behaves differently for each owner. For the player, applying it
 * deals random damage to the current enemy and stuns it at once. For the enemy, applying it turns
 * some droppable gems into counting orbs held in specialGems, and SkillUpdate ticks them each time
 * gems stop moving. When any orb expires, every tracked orb is reset, the player takes random
 * damage plus a stun, and the skill deactivates once specialGems is empty. GemRemoved keeps the
 * list in step with gems that leave the board.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;
using com.lorvolin.utils;
public class PZSkillFlameBreak : PZSkillController
{
    /// <summary>
    /// Property keys read through GetSkillPropertyValue; each value is cast to int where it is
    /// used, so fractional values are truncated.
    /// </summary>
    private const string DAMAGE_LIMIT = "RAND_DAMAGE_UPPER_LIMIT";
    private const string STUN_LIMIT = "STUN_TURNS_UPPER_LIMIT";
    private const string ORBS_SPAWN = "NUM_ORBS_TO_SPAWN";
    private const string ORBS_COUNTER = "ORBS_SPAWN_COUNTER";
    private const string MAX_ORBS = "MAX_ORBS";
    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data,owner,unit));
        switch (SkillOwner)
        {
                //player skill, a persistent buff skill.
            case SKillOwnerType.PLAYER:
                // For the player this override sets no update or disable trigger point, because
                // the whole effect finishes inside SkillApply.
                shouldPersist = true;
                isBuffNerfSkill = true;
                break;

                //enemy skill - spawns flame break orbs on the board, when one of them counts down a flame break
                //deals damage to the player and stuns.
                case SKillOwnerType.ENEMY:
                shouldPersist = true;
                isBuffNerfSkill = false;
                isBoardModifySkill = true;
                // Orbs tick on GEM_STOP_MOVING, so each board settle advances every tracked orb
                // once.
                UpdateSkillTriggerPoint = SkillTriggerPoint.GEM_STOP_MOVING;
                DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_START;
                break;
        }
        yield return null;
    }

    public override IEnumerator SkillApply()
    {
        yield return StartCoroutine(base.SkillApply());
        // An active skill is not reapplied, so applying it again while orbs are on the board
        // spawns no more.
        if (!isActive)
        {
            EffectDuration = skillData.SkillEffectDuration;
            switch (SkillOwner)
            {
                    //player activated, simply do damage and stun
                case SKillOwnerType.PLAYER:
                    // The player skill lock is held across the animation, the interrupting damage
                    // and the stun, and it is released only after all three.
                    TogglePlayerSkillLock(true);
                    // Int Range excludes the max, so a limit of 10 yields 1 to 9 damage.
                    int damage = UnityEngine.Random.Range(1, (int)GetSkillPropertyValue(DAMAGE_LIMIT));
                    // With STUN_TURNS_UPPER_LIMIT 4 this gives 1 to 3 turns; SetStunnedInfo then
                    // gets 1f where PZSkillHammerTime passes its CHANCE value.
                    int turns = UnityEngine.Random.Range(1, (int)GetSkillPropertyValue(STUN_LIMIT));
                    SkillUpdateText = string.Format("{0} DMG + {1} turns stun", damage, turns);
                    yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText,skillData.Name);
                    yield return PZCombatManager.instance.InteruptWithPlayerTurn(damage);
                    CurrentEnemy.SetStunnedInfo(turns, 1f);
                    TogglePlayerSkillLock(false);
                    // The player version never stays active, so it can be applied again on a later
                    // activation.
                    isActive=false;
                    break;


                    //enemy activated, turn a few droppable orbs into counting orbs, when one of them
                    //counts down a flame break occurs for damage and stun.
                case SKillOwnerType.ENEMY:
                    yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText,skillData.Name);
                    // The skill joins the manager's enemy skills before the orbs exist;
                    // SkillDeactivate removes it again.
                    PZSkillManagerNew.Instance.AddSkillToEnemy(this);
                    ToggleEnemySkillLock(true);
                    // The list returned by PickGemsForDropable becomes the set of orbs this skill
                    // ticks and resets.
                    specialGems = PZPuzzleManager.instance.PickGemsForDropable((int)GetSkillPropertyValue(ORBS_SPAWN));
                    foreach (PZGem gem in specialGems)
                    {
                        // The countdown passed is the property plus one, so an ORBS_SPAWN_COUNTER
                        // of 3 passes 4 to MakeSword.
                        gem.MakeSword((int)GetSkillPropertyValue(ORBS_COUNTER) + 1);
                    }
                    isActive = true;

                    PZPuzzleManager.instance.ActivateDropIcon();
                    break;
            }
        }
    }

    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {

        // Any other trigger point skips both the orb logic and base.SkillUpdate.
        if (triggerPoint == UpdateSkillTriggerPoint){
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    break;

                    //tick the orbs, if any of them counts down cause a flame break for damage and stun.
                case SKillOwnerType.ENEMY:
                    bool doFlameBreak = false;
                    // RemoveAt followed by i-- keeps the index on the element that moved into the
                    // freed slot, so adjacent expiring orbs are all ticked in one pass.
                    for (int i = 0; i < specialGems.Count; i++)
                    {
                        PZGem gem = specialGems[i];
                        if (gem.BombTick())
                        {
                            specialGems.RemoveAt(i);
                            i--;
                            gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                            doFlameBreak = true;
                        }
                    }

                    if (doFlameBreak)
                    {
                        // swapLock is a counter raised for the whole damage sequence and lowered
                        // after the stun is queued, so the two changes must stay paired.
                        PZPuzzleManager.instance.swapLock++;
                        
                        // One expiring orb resets all remaining orbs and they are no longer
                        // tracked in specialGems.
                        foreach(PZGem gem in specialGems)
                        { 
                            gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                        }
                        specialGems.Clear();

                        int damage = UnityEngine.Random.Range(1, (int)GetSkillPropertyValue(DAMAGE_LIMIT));
                        int turns = UnityEngine.Random.Range(1, (int)GetSkillPropertyValue(STUN_LIMIT));
                        SkillUpdateText = string.Format("{0} DMG + {1} turns stun", damage, turns);
                        yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText,skillData.Name);
                        yield return PZCombatManager.instance.InteruptWithEnemyTurn(damage);
                        // The stun is queued in the skill manager against opponentUUid, with 1.0
                        // in the chance position.
                        PZSkillManagerNew.Instance.AddToStunnedPlayer(opponentUUid, 1.0f, turns, string.Empty);
                        PZPuzzleManager.instance.swapLock--;
                        yield return null;
                    }

                    // An empty list, whether after a flame break or after GemRemoved drained it,
                    // ends the skill.
                    if (specialGems.Count == 0)
                        yield return StartCoroutine(SkillDeactivate());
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
                //if skill removed, remove from enemy skills.
            case SKillOwnerType.ENEMY:
                // For the enemy this undoes SkillApply: it unregisters the skill, releases the
                // lock, resets any orbs still tracked and hides the drop icon.
                PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
                ToggleEnemySkillLock(false);
                foreach(PZGem gem in specialGems){
                    gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                }
                PZPuzzleManager.instance.DeActivateDropIcon();
                break;
            case SKillOwnerType.PLAYER:
                TogglePlayerSkillLock(false);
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
    public override void GemRemoved(PZGem gem)
    {
        // List.Remove ignores a gem that was never tracked; a tracked gem leaves the list and is
        // no longer ticked or reset.
        specialGems.Remove(gem);
    }
}
