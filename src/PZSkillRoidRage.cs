/*
 * Runs a persistent rage buff that scales the owner's outgoing damage by DAMAGE_MULTIPLIER while
 * it is active. SkillApply registers it as a player buff or enemy skill and draws the rage
 * visuals. SkillUpdate refreshes those visuals and deactivates once EffectDuration has run out at
 * the disable trigger point. SkillDeactivate clears the owner's roiding flag, hides the FX and
 * unregisters the skill.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;


public class PZSkillRoidRage : PZSkillController
{
    public const string DMG_MULTIPLIER = "DAMAGE_MULTIPLIER";
    public const string SIZE_MULTIPLIER = "SIZE_MULTIPLIER";



    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner,
        PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data, owner, unit));

        // Persistence and the buff flag are set for both owners. Only the trigger points differ by
        // owner.
        shouldPersist = true;
        isBuffNerfSkill = true;

        switch (SkillOwner)
        {
            case SKillOwnerType.PLAYER:
                UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                break;
            case SKillOwnerType.ENEMY:
                UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_START;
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
            // Duration is stored as one less than the skill data's value.
            EffectDuration = skillData.SkillEffectDuration -1;
            yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster,
                skillData, SkillApplyText, skillData.Name);
            // Draws the rage visuals before the skill is registered with the manager.
            RestoreVisual();
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUUid, this);
                    break;
                case SKillOwnerType.ENEMY:
                    PZSkillManagerNew.Instance.AddSkillToEnemy(this);
                    break;
            }
            isActive = true;
        }
    }


    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        if (triggerPoint == UpdateSkillTriggerPoint)
        {
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    break;
                case SKillOwnerType.ENEMY:
                    break;
            }
            // The base update runs first, and RestoreVisual then redraws the turn icons with the
            // resulting EffectDuration.
            yield return StartCoroutine(base.SkillUpdate(triggerPoint));
            RestoreVisual();
        }

        // Deactivation needs both conditions: the disable trigger point and no remaining duration.
        if (triggerPoint == DisableSkillTriggerPoint && EffectDuration<=0f)
        {
            RestoreVisual();
            yield return StartCoroutine(SkillDeactivate());
        }

        yield return null;
    }
        

    public override IEnumerator SkillDeactivate()
    {
        yield return StartCoroutine(base.SkillDeactivate());
        // Clears the owner's roiding flag so the unit no longer counts as raging.
        ownerUnit.roiding = false;
        HideSkillFX(ownerUnit);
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
        // A still-running player buff pushes its remaining turns and FX name back to the manager
        // before uids are reset. Either way, the owner's skill lock is released.
        if (SkillOwner == SKillOwnerType.PLAYER && isActive && EffectDuration>0)
        {
            PZSkillManagerNew.Instance.UpdateRemainingTurns(ownerUUid,EffectDuration,
                this,Skill_FX_Name);
        }
        SetUids();
        if (SkillOwner == SKillOwnerType.ENEMY)
        {
            ToggleEnemySkillLock(false);
        }
        else
        {
            TogglePlayerSkillLock(false);
                
        }
        yield return null;
    }

    public override int ModifyDamage(int damage, bool isPlayer)
    {
        // Scales damage only when active and isPlayer is opposite to the owner: true for an enemy
        // owner, false for a player owner. Every other case goes to the base.
        if ((isPlayer && SkillOwner == SKillOwnerType.ENEMY 
                && isActive) || (!isPlayer && SkillOwner == SKillOwnerType.PLAYER 
                    && isActive))
        {
            OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData,
                SkillUpdateText, skillData.Name);
            // With damage 40 and a multiplier of 1.5, the result rounds 60.0 to 60.
            damage = Mathf.RoundToInt(damage * GetSkillPropertyValue(DMG_MULTIPLIER));

            return damage;
        }

        return base.ModifyDamage(damage, isPlayer);
    }


    public override void RestoreVisual()
    {
        base.RestoreVisual();
       
		// Restarts the size and damage growth only while the sprite scale tween is below 0.9. This
		// keeps repeated refreshes from replaying it once grown.
		if (ownerUnit.spriteScale.tweenFactor < 0.9f)
        {
            PZCombatManager.instance.StartGainRage(ownerUnit, GetSkillPropertyValue(DMG_MULTIPLIER),
                GetSkillPropertyValue(SIZE_MULTIPLIER));
        }

		ShowSkillApplyFX (ownerUnit, Skill_FX_Name);

        // Draws the remaining-turn icons from the current EffectDuration.
        DisplaySkillEffectIconsOn(ownerTurnIcon,EffectDuration);
    }

   

}
