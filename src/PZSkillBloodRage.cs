/*
 * A damage multiplier skill. While it is active, ModifyDamage scales damage by one of two
 * configured multipliers, chosen by owner side and the isPlayer flag, and shows the multiplier as
 * floating text. Applying it resets the duration, plays the apply animation, and shows the FX on
 * the opposing unit. It also switches on the owner side's skill lock and registers the skill with
 * the skill manager, as a player buff or as an enemy skill. SkillDeactivate undoes the
 * registration, the lock and the FX once the duration is used up at the disable trigger point.
 */
using UnityEngine;
using System.Collections;

public class PZSkillBloodRage : PZSkillController {

    private const string OWNER_DMG_MULTIPLIER = "DAMAGE_TAKEN_MULTIPLIER";
    private const string OPPONENT_DMG_MULTIPLIER = "DAMAGE_GIVEN_MULTIPLIER";

    public override IEnumerator InitSkill(com.lorvolin.proto.SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data, owner, unit));
        switch (SkillOwner)
        {
            case SKillOwnerType.PLAYER:
                shouldPersist = true;
                shouldBeLocked = true;
                isBuffNerfSkill = true;
                // For the player, both trigger points are the player turn end, so one call runs
                // the base update and then the expiry check. For an enemy, the update is at its
                // turn start and the expiry at its turn end.
                UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                break;

            case SKillOwnerType.ENEMY:
                shouldPersist = true;
                isBuffNerfSkill = true;
                shouldBeLocked = true;
                UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_START;
                DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;
                break;
        }
        yield return null;

    }
    public override IEnumerator SkillApply()
    {
        yield return StartCoroutine(base.SkillApply());

        // Applying again while active neither resets the duration nor registers the skill a second
        // time.
        if (!isActive)
        {
            EffectDuration = skillData.SkillEffectDuration;
            yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name, 0);
            RestoreVisual();

            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    TogglePlayerSkillLock(true);
                    PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUUid,this);
                    break;

                case SKillOwnerType.ENEMY:
                     ToggleEnemySkillLock(true);
                     PZSkillManagerNew.Instance.AddSkillToEnemy(this);
                     break;
            }

            // The flag is set only after registration; ModifyDamage applies multipliers only while
            // it is true.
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
            yield return StartCoroutine(base.SkillUpdate(triggerPoint));
            RestoreVisual();
        }

        if (triggerPoint == DisableSkillTriggerPoint && EffectDuration <= 0)
        {
            yield return StartCoroutine(SkillDeactivate());
        }
        yield return null;
    }

    public override IEnumerator SkillDeactivate()
    {
        yield return StartCoroutine(base.SkillDeactivate());
        switch (SkillOwner)
        {
            case SKillOwnerType.ENEMY:
                // Each side removes itself from the manager collection SkillApply added it to, and
                // hides the FX from the unit RestoreVisual put it on.
                PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
                ToggleEnemySkillLock(false);
                HideSkillFX(CurrentPlayer);
                break;
            case SKillOwnerType.PLAYER:
                PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid);
                TogglePlayerSkillLock(false);
                HideSkillFX(CurrentEnemy);
                break;
        }
        isActive = false;
        yield return null;
    }

    /// <summary>
    /// A player-owned copy hides its FX and deactivates at once when references are refreshed; an
    /// enemy-owned copy keeps running.
    /// </summary>
    public override IEnumerator UpdateReferences()
    {
        SetUids();
        if (SkillOwner == SKillOwnerType.PLAYER)
        {
            HideSkillFX(CurrentEnemy);
            yield return StartCoroutine(SkillDeactivate());
        }
        yield return null;
    }

    /// <summary>
    /// An enemy owner with isPlayer true, or a player owner with isPlayer false, uses
    /// OWNER_DMG_MULTIPLIER; the other two cases use OPPONENT_DMG_MULTIPLIER. Results are rounded:
    /// 25 damage at 1.5x is 37.5, which Mathf.RoundToInt turns into 38.
    /// </summary>
    public override int ModifyDamage(int damage, bool isPlayer)
    {
        if (isActive)
        {
            switch (SkillOwner)
            {
                case SKillOwnerType.ENEMY:
                    if (isPlayer)
                    {
                        SkillUpdateText = string.Format("{0}x DMG", GetSkillPropertyValue(OWNER_DMG_MULTIPLIER));
                        OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name, 0);
                        return Mathf.RoundToInt(GetSkillPropertyValue(OWNER_DMG_MULTIPLIER) * damage);
                    }
                    SkillUpdateText = string.Format("{0}x DMG Received", GetSkillPropertyValue(OPPONENT_DMG_MULTIPLIER));
                    OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name, 0);
                    return Mathf.RoundToInt(GetSkillPropertyValue(OPPONENT_DMG_MULTIPLIER) * damage);
                case SKillOwnerType.PLAYER:
                    if (isPlayer)
                    {
                        SkillUpdateText = string.Format("{0}x DMG Received", GetSkillPropertyValue(OPPONENT_DMG_MULTIPLIER));
                        OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name, 0);
                        return Mathf.RoundToInt(GetSkillPropertyValue(OPPONENT_DMG_MULTIPLIER) * damage);
                    }
                    SkillUpdateText = string.Format("{0}x DMG", GetSkillPropertyValue(OWNER_DMG_MULTIPLIER));
                    OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name, 0);
                    return Mathf.RoundToInt(GetSkillPropertyValue(OWNER_DMG_MULTIPLIER) * damage);
            }
        }
        // When the skill is inactive, the base controller decides the damage.
        return base.ModifyDamage(damage, isPlayer);
    }

    public override void RestoreVisual()
    {
        base.RestoreVisual();
        if (SkillOwner == SKillOwnerType.ENEMY)
        {
            ShowSkillApplyFX(CurrentPlayer, Skill_FX_Name);
        }
        else
        {
            ShowSkillApplyFX(CurrentEnemy, Skill_FX_Name);
        }
    }
}
