/*
 * A combat skill that, once applied, gives its owner a chance to hit back with a quick attack when
 * the opposing side's turn ends. InitSkill picks the update and disable trigger points by owner.
 * SkillApply sets the duration, registers the skill with PZSkillManagerNew and locks the owner's
 * skills. SkillUpdate rolls for the counter-attack on the update trigger, and deactivates on the
 * disable trigger once EffectDuration has run out. SkillDeactivate undoes the registration, lock
 * and FX.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PZSkillCounterStrike : PZSkillController
{
	/// <summary>
	/// Property keys read through GetSkillPropertyValue: DAMAGE sets the quick-attack strength and
	/// CHANCE sets the counter-attack odds.
	/// </summary>
	public const string DAMAGE = "DAMAGE";
	public const string CHANCE = "CHANCE";
	
	public override IEnumerator InitSkill (com.lorvolin.proto.SkillProto data,SKillOwnerType owner,PZCombatUnit unit)
	{
		yield return StartCoroutine(base.InitSkill (data, owner, unit));   
		switch(SkillOwner)
		{
			case SKillOwnerType.PLAYER:
				shouldPersist = false;
				isBuffNerfSkill = true;
				shouldBeLocked = true;
				// A player-owned skill checks for a counter at the end of the enemy's turn and
				// checks for expiry when the player's next turn starts.
				UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;
				DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_START;
				break;
			case SKillOwnerType.ENEMY:
				shouldPersist = true;
				isBuffNerfSkill = false;
				shouldBeLocked = true;
				UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
				DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_START;
				break;
		}
		yield return null;
	}

	public override IEnumerator SkillApply ()
	{ 
		yield return StartCoroutine(base.SkillApply ());  
		// The isActive guard means a repeat apply while active neither resets EffectDuration nor
		// registers the skill twice.
		if(!isActive)
		{
			EffectDuration = skillData.SkillEffectDuration;
			yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster,skillData,SkillApplyText,skillData.Name,0);
			ShowSkillApplyFX(ownerUnit,Skill_FX_Name); 
			switch(SkillOwner)
			{
				case SKillOwnerType.PLAYER: 
					TogglePlayerSkillLock (true);
					PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUUid,this);
					break;
				case SKillOwnerType.ENEMY: 
					ToggleEnemySkillLock (true);
					PZSkillManagerNew.Instance.AddSkillToEnemy(this);
					break;
			}
			isActive = true;
		}
	}
	public override IEnumerator SkillUpdate (SkillTriggerPoint triggerPoint)
	{
		if(triggerPoint == UpdateSkillTriggerPoint)
		{
			switch(SkillOwner)
			{
				case SKillOwnerType.ENEMY:
					// A roll at or below CHANCE triggers the counter. For example, with CHANCE 0.3
					// a roll of 0.25 attacks and a roll of 0.4 does not.
					if(MSUtil.GetRandom() <= GetSkillPropertyValue(CHANCE))
					{
						yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster,skillData,SkillUpdateText,skillData.Name,0);
						// The cast truncates the DAMAGE value, so 12.9 becomes 12.
						yield return StartCoroutine(PZCombatManager.instance.EnemyQuickAttack((int)GetSkillPropertyValue(DAMAGE)));
						// The fixed 2.5-second wait lets the quick attack play out before the base
						// update runs.
						yield return new WaitForSeconds(2.5f);
					}
					break;
				case SKillOwnerType.PLAYER:
					if(MSUtil.GetRandom() <= GetSkillPropertyValue(CHANCE))
					{
						yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster,skillData,SkillUpdateText,skillData.Name,0);
						yield return StartCoroutine(PZCombatManager.instance.PlayerQuickAttack((int)GetSkillPropertyValue(DAMAGE)));
						yield return new WaitForSeconds(2.5f);
					}
					break;
			}
			// The base update runs on every update trigger, whether or not the counter fired.
			yield return StartCoroutine(base.SkillUpdate (triggerPoint));
		}
		if(triggerPoint == DisableSkillTriggerPoint )
		{
			// The skill is deactivated only when EffectDuration is zero or below; otherwise it
			// stays registered until a later disable trigger.
			if(EffectDuration <= 0)
			{
				yield return StartCoroutine(SkillDeactivate());
			}
		}
		yield return null;
	}

	public override IEnumerator SkillDeactivate ()
	{
		yield return StartCoroutine (base.SkillDeactivate ());  
		switch(SkillOwner)
		{
			case SKillOwnerType.ENEMY:
				HideSkillFX (ownerUnit);
				ToggleEnemySkillLock (false);
				PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
				break;
			case SKillOwnerType.PLAYER:
				HideSkillFX (ownerUnit);
				TogglePlayerSkillLock (false);
				PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid );
				break;
		}
		isActive = false;
		yield return null;
	}
	/// <summary>
	/// For a player-owned skill this hides the FX and unlocks skills, but it neither removes the
	/// buff nor clears isActive.
	/// </summary>
	public override IEnumerator UpdateReferences() {
		SetUids ();
		if(SkillOwner == SKillOwnerType.PLAYER)
		{
			HideSkillFX(ownerUnit);
			TogglePlayerSkillLock(false);
		}
		yield return null;
	}
}
