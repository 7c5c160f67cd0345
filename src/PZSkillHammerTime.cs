using System.Collections;
using UnityEngine;
using com.lorvolin.proto;
using com.lorvolin.utils;

/// <summary>
/// Skill that stuns the opponent by chance once its one-turn window closes.
/// </summary>
public class PZSkillHammerTime : PZSkillController
{
    public const string PROBABILITY = "CHANCE";
    public const string TURNS = "STUN_TURNS";
    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data,owner,unit));
        switch (SkillOwner)
        {
                /*boss player skill, stunning an enemy by chance doesnt last long, lets a few attacks go in at least before
                 being stunned again*/
            case SKillOwnerType.PLAYER:
                shouldPersist = true;
                isBuffNerfSkill = true;
                shouldBeLocked=true;
                UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_START; //  should last only one turn
                DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END; //  then disappears
                break;

                //hard mode skill, enemy stun chance to player does not wear off after a few turns, but after one player move.
                //essentially until player moves he can no longer do anything, then to prevent blockade loss 
                //after removed from Skill manager (i.e. next chance check), player will be granted one more turn.
            case SKillOwnerType.ENEMY:
                shouldPersist = true;
                isBuffNerfSkill = true;
                UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_START; //  should last only one turn
                DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END; //  then disappears
                break;
        }
        yield return null;
    }

    public override IEnumerator SkillApply()
    {
        yield return StartCoroutine(base.SkillApply());
        if (!isActive) {
            isActive = true;
            yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText,skillData.Name);
            RestoreVisual();
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    PZSkillManagerNew.Instance.AddToPlayerBuffs (ownerUUid, this);
                    TogglePlayerSkillLock(true);
                    break;
                case SKillOwnerType.ENEMY:
                    PZSkillManagerNew.Instance.AddSkillToEnemy(this);
                    ToggleEnemySkillLock(true);
                    break;
            }
        }
    }

    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        // The duration is forced to zero on every call, so the skill always ends at its first
        // disable trigger point and lasts one turn.
        this.EffectDuration = 0;
        if (triggerPoint == UpdateSkillTriggerPoint && isActive) {
            switch (SkillOwner) {
                case SKillOwnerType.PLAYER:
                    break;
                case SKillOwnerType.ENEMY:
                    break;
            }
            yield return StartCoroutine(base.SkillUpdate(triggerPoint));
        }

        if (isActive && triggerPoint == DisableSkillTriggerPoint && EffectDuration <= 0) {
            // The stun is applied at deactivation rather than at apply, so the owner's turn
            // finishes before the opponent is stunned.
            if(SkillOwner == SKillOwnerType.PLAYER)
                CurrentEnemy.SetStunnedInfo((int)GetSkillPropertyValue(TURNS), GetSkillPropertyValue(PROBABILITY));
            else
                PZSkillManagerNew.Instance.AddToStunnedPlayer (opponentUUid, GetSkillPropertyValue(PROBABILITY),  (int)GetSkillPropertyValue(TURNS), string.Empty);  
            yield return StartCoroutine (SkillDeactivate ());
        }
        yield return null;
    }
    public override IEnumerator SkillDeactivate()
    {
        yield return StartCoroutine(base.SkillDeactivate());
        isActive = false;
        HideSkillFX (ownerUnit);
        switch (SkillOwner)
        {
            case SKillOwnerType.ENEMY:
                ToggleEnemySkillLock(false);
                PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
                break;
            case SKillOwnerType.PLAYER:
                TogglePlayerSkillLock(false);
                PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid);
                break;
        }
        isActive = false;
        yield return null;
    }
    public override IEnumerator UpdateReferences()
    {
        SetUids();
        if (SkillOwner == SKillOwnerType.PLAYER)
        {
            // After a reload, the player buff is re-registered with one remaining turn and its
            // lock released.
            PZSkillManagerNew.Instance.UpdateRemainingTurns(ownerUUid, 1, this, Skill_FX_Name);
            TogglePlayerSkillLock(false);
        }
        yield return null;
    }
    public override void RestoreVisual()
    {
        base.RestoreVisual();
        // Reapplies the persistent effect, since SkillApply and reloads both restore the visual
        // through this path.
        ShowSkillApplyFX (ownerUnit, Skill_FX_Name);
    }
}
