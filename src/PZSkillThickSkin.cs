using System.Collections;
using com.lorvolin.proto;
using UnityEngine;

/// <summary>
/// Blocks a fraction of the damage for the owner's side while active, with remaining turns shown on
/// the turn icon.
/// </summary>
public class PZSkillThickSkin : PZSkillController
{
    private const string MOVES_SKIPPED = "MOVES_SKIPPED";
    private const string DAMAGE_MULTIPLIER = "OFF_DAMAGE_MULTIPLIER";
    private const string DAMAGE_SHIELD = "BONUS_RESISTANCE";

    /// <summary>
    /// Skill initialization
    /// </summary>
    /// <param name="data">Skill Data</param>
    /// <param name="owner">Player / Enemy</param>
    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data, owner, unit));
        shouldPersist = true;
        isBuffNerfSkill = true;
        shouldBeLocked = true;
        // The enemy version ticks and expires at player turn end. The player version ticks at
        // enemy turn start and expires at enemy turn end.
        if (SkillOwner == SKillOwnerType.ENEMY)
        {
            UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
            DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
        }
        else
        {
            UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_START;
            DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;
        }
        yield return null;
    }
    /// <summary>
    /// Apply skill once on use , start skill animation.
    /// </summary>
    public override IEnumerator SkillApply()
    {
        if (isActive)
            yield return StartCoroutine(base.SkillApply());
        // Reuse while active runs only the first base apply. It does not reset the duration or
        // register the skill again.
        if (!isActive)
        {
            yield return StartCoroutine(base.SkillApply());
            // Show owner skill Apply view 
            yield return
           OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name, 0);

            // The duration is set before RestoreVisual so the icon shows the full turn count.
            EffectDuration = skillData.SkillEffectDuration;
            RestoreVisual();
            if (SkillOwner == SKillOwnerType.ENEMY)
            {
                PZSkillManagerNew.Instance.AddSkillToEnemy(this);
                PZCombatManager.instance.ToggleEnemySkillLock(true);
            }
            else
            {
                PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUUid, this);
                PZCombatManager.instance.TogglePlayerSkillLock(true);
            }
            // This is set last, so ModifyDamage blocks only after the skill is registered and
            // locked.
            isActive = true;
        }
    }

    /// <summary>
    /// management of skill life cycle called in turn update
    /// </summary>
    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        if (triggerPoint == UpdateSkillTriggerPoint)
        {
            isActive = true;
            yield return StartCoroutine(base.SkillUpdate(triggerPoint));
            RestoreVisual();
        }
        // For the enemy, update and disable share one trigger, so the last tick and the removal
        // can happen in the same call.
        if (triggerPoint == DisableSkillTriggerPoint && EffectDuration <= 0)
        {
            RestoreVisual();
            yield return StartCoroutine(SkillDeactivate());
        }
        yield return null;
    }

    /// <summary>
    /// Called when turns becomes zero . use it reset your target to its original stats if you have modified stats.
    /// </summary>
    public override IEnumerator SkillDeactivate()
    {
        StartCoroutine(base.SkillDeactivate());
        if (SkillOwner == SKillOwnerType.ENEMY)
        {
            PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
            ToggleEnemySkillLock(false);
        }
        else
        {
            // Player buffs are keyed by the owner's uuid.
            PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid);
            TogglePlayerSkillLock(false);
        }

        isActive = false;
        HideSkillFX(ownerUnit);
        yield return null;

    }

    /// <summary>
    /// Called on monster revive. reference of new monster/unit for skill is passed
    /// </summary>
    public override IEnumerator UpdateReferences()
    {
        if (SkillOwner == SKillOwnerType.PLAYER)
        {
            if (isActive)
            {
                // SetUids runs later, so the remaining turns are handed over under the uuid held
                // before the refresh.
                PZSkillManagerNew.Instance.UpdateRemainingTurns(ownerUUid, EffectDuration, this,
                    Skill_FX_Name);
                HideIconEffect(TurnIconOwner.PLAYER);
                HideSkillFX(ownerUnit);
            }
            TogglePlayerSkillLock(false);
            isActive = false;
        }
        SetUids();
        yield return null;
    }

    /// <summary>
    /// Called on each attack from player/enemy. use it to modify damage 
    /// IMPORTANT: Modify the damage only if skill is active.
    /// only if (bool)isPlayer and skill owner is player then modify damage on player's attack
    /// else if it's (bool)isEnemy and skill owner is enemy then modify damage on enemy's attack
    /// if that's not the case then return damage from base class ie. damage = base.ModifyDamage(damage)
    /// </summary>
    /// <param name="damage">incoming damage</param>
    public override int ModifyDamage(int damage, bool isPlayer)
    {
        if ((isPlayer && SkillOwner == SKillOwnerType.PLAYER && isActive) || (!isPlayer && SkillOwner == SKillOwnerType.ENEMY && isActive))
        {

            float damageShied = GetSkillPropertyValue(DAMAGE_SHIELD);
            // Example: BONUS_RESISTANCE 0.3 on 50 damage blocks 15 and lets 35 through.
            int resistedDamage = Mathf.RoundToInt(damageShied * damage);
            SkillUpdateText = string.Format("{0} DMG BLOCKED",
            resistedDamage);
        OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name, 0);
            return damage - resistedDamage;

           
        }

        return base.ModifyDamage(damage, isPlayer);
    }

    /// <summary>
    /// call this function to restore the visual of icon
    /// </summary>
    public override void RestoreVisual()
    {
        base.RestoreVisual();
        // Redraws the FX and the remaining-turns icon, so call it after every change to
        // EffectDuration.
        ShowSkillApplyFX(ownerUnit, Skill_FX_Name);
        DisplaySkillEffectIconsOn(ownerTurnIcon, EffectDuration);

    }
}
