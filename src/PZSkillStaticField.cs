/*
 * Runs a persistent field that punishes the opposing side for using skills. While it is active,
 * each OnSkillApplied event from the opponent deals TARGET_HP_PERC_AS_DAMAGE of that side's
 * current HP as an interrupting turn. SkillApply subscribes the handler, and SkillDeactivate and a
 * player owner's UpdateReferences unsubscribe it. DoSkillSpecificTasksOnLoad subscribes it again.
 * The update and deactivate overrides keep the FX and turn icons in step with EffectDuration.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;


public class PZSkillStaticField : PZSkillController
{
    private const string DAMAGE_PERCENT = "TARGET_HP_PERC_AS_DAMAGE";


    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner,
        PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data, owner, unit));

        // Both owners update and can deactivate at the end of their own turn.
        shouldPersist = true;
        isBuffNerfSkill = true;
        switch (SkillOwner)
        {
            case SKillOwnerType.PLAYER:
                UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                break;
            case SKillOwnerType.ENEMY:
                UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;
                DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;
                break;
        }
        yield return null;
    }

    public override IEnumerator SkillApply()
    {
        // Yields a frame before anything else, and runs the base apply only when the skill is not
        // yet active.
        yield return null;
        if (!isActive)
        {
            EffectDuration = skillData.SkillEffectDuration;

            yield return StartCoroutine(base.SkillApply());
            RestoreVisual();
            // Subscribes the damage handler. SkillDeactivate removes it again.
            MSActionManager.Skill.OnSkillApplied += OnSkillActivated;
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    // Each owner plays the animation for its own side's current monster, then
                    // locks its skills and registers the skill with the manager.
                    yield return PlayerSkillAnimator.Animate(CurrentPlayer.monster.monster,
                skillData, SkillApplyText, skillData.Name);
                   
                    TogglePlayerSkillLock(true);
                    
                    PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUUid, this);
                    break;
                case SKillOwnerType.ENEMY:
                    yield return EnemySkillAnimator.Animate(CurrentEnemy.monster.monster,
                skillData, SkillApplyText, skillData.Name);
                    
                    ToggleEnemySkillLock(true);
                    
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
			yield return StartCoroutine(base.SkillUpdate(triggerPoint));
			RestoreVisual();
		}

		// Ends only at the owner's turn end with no duration left, after refreshing visuals once
		// more.
		if (triggerPoint == DisableSkillTriggerPoint && EffectDuration <= 0)
		{
			
			RestoreVisual();
			yield return StartCoroutine(SkillDeactivate());
		}

		yield return null;
	}
        

    public override IEnumerator SkillDeactivate()
    {
        yield return StartCoroutine(base.SkillDeactivate());
        // Unsubscribes so that the opponent's skills no longer trigger damage after the field
        // ends.
        MSActionManager.Skill.OnSkillApplied -= OnSkillActivated;
        HideSkillFX(ownerUnit);
        HideIconEffect(ownerTurnIcon);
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
        
        // A player owner unsubscribes, reports its remaining turns, and hides its FX and icon.
        if (SkillOwner == SKillOwnerType.PLAYER)
        {
            MSActionManager.Skill.OnSkillApplied -= OnSkillActivated;
            PZSkillManagerNew.Instance.UpdateRemainingTurns(ownerUUid, EffectDuration,
                 this, Skill_FX_Name);
            HideSkillFX(ownerUnit);
            HideIconEffect(ownerTurnIcon);
        }
        yield return null;
    }

    private void OnSkillActivated(bool isPlayer)
    {
        // Reacts only while active and only to the opposing side's skill: a player skill for an
        // enemy owner, an enemy skill for a player owner.
        if (isPlayer && SkillOwner == SKillOwnerType.ENEMY && isActive)
        {
            PlayerSkillAnimator.Animate(CurrentPlayer.monster.monster,
                skillData, SkillUpdateText, skillData.Name);
            // With a percentage of 0.25 and 120 current HP, the damage is 30, taken from the
            // target's current HP rather than its maximum.
            int damage = Mathf.RoundToInt(GetSkillPropertyValue(DAMAGE_PERCENT) * CurrentPlayer.monster.currHP);
            PZCombatManager.instance.InteruptWithEnemyTurn(damage);
            
        }
        else if (!isPlayer && SkillOwner == SKillOwnerType.PLAYER && isActive)
        {
            PlayerSkillAnimator.Animate(CurrentEnemy.monster.monster,
                skillData, SkillUpdateText, skillData.Name);
            int damage = 0;
            damage = Mathf.RoundToInt(GetSkillPropertyValue(DAMAGE_PERCENT) * CurrentEnemy.monster.currHP);
            PZCombatManager.instance.InteruptWithPlayerTurn(damage);

            
        }
    }

    public override void RestoreVisual()
    {
        base.RestoreVisual();
        ShowSkillApplyFX(ownerUnit, Skill_FX_Name);
        DisplaySkillEffectIconsOn(ownerTurnIcon,EffectDuration);

    }

    /// <summary>
    /// Subscribes the handler again after the base load tasks run.
    /// </summary>
    public override void DoSkillSpecificTasksOnLoad()
    {
        base.DoSkillSpecificTasksOnLoad();
        MSActionManager.Skill.OnSkillApplied += OnSkillActivated;
    }
}
