/*
 * Runs a damage-reduction buff that either a player or an enemy unit can own. InitSkill picks the
 * opposing side's turn start and end as trigger points, based on the owner. SkillApply locks the
 * owner's skills, registers the skill with PZSkillManagerNew and marks it active. While the skill
 * is active, ModifyDamage lowers incoming damage. SkillUpdate shows the effect again at each
 * update point and calls SkillDeactivate at the disable point once EffectDuration has reached
 * zero, which undoes the lock and the registration.
 */
using System.Collections;
using com.lorvolin.proto;
using UnityEngine;
using System.Collections.Generic;

public class PZSkillInsurance : PZSkillController {

	private const string MULTI = "DAMAGE_TAKEN_MULTIPLIER";
	
	public override IEnumerator InitSkill (SkillProto data, PZSkillController.SKillOwnerType owner, PZCombatUnit unit) {
		yield return StartCoroutine(base.InitSkill(data, owner, unit));
		switch(SkillOwner){
		case PZSkillController.SKillOwnerType.PLAYER:
			shouldPersist = true;
			isBuffNerfSkill = true;
			isBoardModifySkill = true;
			// The player's buff refreshes and can end around the enemy's turn, which is the turn
			// in which the player is hit.
			UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_START;
			DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;
			break;
		case PZSkillController.SKillOwnerType.ENEMY:
			shouldPersist = true;
			isBuffNerfSkill = true;
			UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_START;
			DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
			break;
		}
		yield return null;
	}

	public override IEnumerator SkillApply () {
		yield return StartCoroutine(base.SkillApply());
		// A repeat apply while the skill is active runs only base.SkillApply, so the duration is
		// not reset and the skill is not registered a second time.
		if(isActive == false){
			// The stored duration is one less than the configured one; for example, a
			// SkillEffectDuration of 3 stores 2.
			EffectDuration = skillData.SkillEffectDuration - 1;
			yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name,0);

			RestoreVisual();
			switch(SkillOwner){
			case PZSkillController.SKillOwnerType.PLAYER:
				TogglePlayerSkillLock(true);
				PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUUid,this);
				break;
			case PZSkillController.SKillOwnerType.ENEMY:
				ToggleEnemySkillLock(true);
				PZSkillManagerNew.Instance.AddSkillToEnemy(this);
				break;
			}
			isActive = true;
		}
	}
	
	public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint) {	
		if(triggerPoint == UpdateSkillTriggerPoint){
			RestoreVisual();
			switch(SkillOwner){
			case PZSkillController.SKillOwnerType.PLAYER:
				break;
			case PZSkillController.SKillOwnerType.ENEMY:
				break;
			}
			yield return StartCoroutine(base.SkillUpdate(triggerPoint));
		}
		// This is checked apart from the update trigger, so deactivation happens only at the
		// disable point and only when EffectDuration is zero or below.
		if(triggerPoint == DisableSkillTriggerPoint && EffectDuration <= 0){
			yield return StartCoroutine(SkillDeactivate());
		}
		yield return null;
	}

	public override IEnumerator SkillDeactivate () {
		yield return StartCoroutine(base.SkillDeactivate());
		switch(SkillOwner){
		case PZSkillController.SKillOwnerType.ENEMY:
			ToggleEnemySkillLock(false);
			PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
			break;
		case PZSkillController.SKillOwnerType.PLAYER:
			TogglePlayerSkillLock(false);
			PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid);
			break;
		}
		HideSkillFX(ownerUnit);

		isActive = false;
		yield return null;
	}

	public override IEnumerator UpdateReferences () {
		if(SkillOwner == PZSkillController.SKillOwnerType.PLAYER){
			// Only a player owner reports its remaining turns and FX name to the manager and
			// releases its lock here; SetUids runs for both owners.
			PZSkillManagerNew.Instance.UpdateRemainingTurns(ownerUUid, EffectDuration, this, Skill_FX_Name);
			TogglePlayerSkillLock(false);
		}
		SetUids();
		yield return null;
	}

	public override int ModifyDamage (int damage, bool isPlayer) {
		// The reduction is computed and the text is set even when nothing will be reduced; for
		// example, damage 100 with a multiplier of 0.25 gives 25 and a returned value of 75.
		int globalValue = Mathf.RoundToInt(damage * GetSkillPropertyValue(MULTI));
		SkillUpdateText = string.Format("{0} DMG REDUCED", globalValue);
		// Damage is reduced only on the owner's side: isPlayer true matches a player owner and
		// false matches an enemy owner. Every other case goes to base.ModifyDamage.
		if(isActive && isPlayer  && SkillOwner== SKillOwnerType.PLAYER){
			OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name,0);
			return damage - globalValue;
		}else if(isActive && isPlayer  == false && SkillOwner== SKillOwnerType.ENEMY){
			OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name,0);
			return damage - globalValue;
		}
		return base.ModifyDamage(damage, isPlayer);
	}

	public override void RestoreVisual ()
	{
		base.RestoreVisual();
		// The apply FX is shown again after the base restore, so each RestoreVisual call from
		// SkillApply and SkillUpdate puts the effect back on the owner.
		ShowSkillApplyFX(ownerUnit, Skill_FX_Name);
	}
}
