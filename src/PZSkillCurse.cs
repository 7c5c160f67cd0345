/*
 * A skill that, while active, blocks the opposing side's skill points from updating by setting a
 * flag on PZCombatManager to false. SkillApply clears the flag, shows FX on the opposing unit and
 * registers the skill. SkillUpdate clears the flag again on each update trigger and deactivates at
 * the disable trigger once EffectDuration has run out. SkillDeactivate restores the flag only when
 * PZSkillManagerNew's list for that side is empty after removal.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PZSkillCurse : PZSkillController
{
	
	public override IEnumerator InitSkill (com.lorvolin.proto.SkillProto data,SKillOwnerType owner,PZCombatUnit unit)
	{
		yield return StartCoroutine(base.InitSkill (data, owner, unit));   
		switch(SkillOwner)
		{
			case SKillOwnerType.PLAYER:
				shouldPersist = true;
				isBuffNerfSkill = true;
				UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
				// Both triggers are PLAYER_TURN_END. SkillUpdate handles the update branch first,
				// so the flag is cleared before the expiry check.
				DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
				break;
			case SKillOwnerType.ENEMY:
				shouldPersist = true;
				isBuffNerfSkill = true;
				// An enemy-owned curse re-blocks the player's points at the start of each player
				// turn and is checked for expiry at its end.
				UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_START;
				DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
				break;
		}
		yield return null;
	}
	
	public override IEnumerator SkillApply ()
	{ 
		yield return StartCoroutine(base.SkillApply ());  
		// This animation sits outside the isActive guard, so it plays on every apply, even a
		// repeat one.
		yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster,skillData,SkillApplyText,skillData.Name,0); 
		if(!isActive)
		{
			EffectDuration = skillData.SkillEffectDuration;
			switch(SkillOwner)
			{
				case SKillOwnerType.PLAYER:
					TogglePlayerSkillLock (true);
					PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUUid,this);
					PZCombatManager.instance.b_CanUpdateEnemySkillPoints =false ;
					// The FX goes on the cursed opponent, not the owner, and SkillDeactivate hides
					// it from the same unit.
					ShowSkillApplyFX(CurrentEnemy,Skill_FX_Name); 
					break;
				case SKillOwnerType.ENEMY: 
					ToggleEnemySkillLock (true);
					PZSkillManagerNew.Instance.AddSkillToEnemy(this);
					PZCombatManager.instance.b_CanUpdatePlayerSkillPoints =false;
					ShowSkillApplyFX(CurrentPlayer,Skill_FX_Name); 
					break;
			}
			isActive = true;
		}
	}
	public override IEnumerator SkillUpdate (SkillTriggerPoint triggerPoint)
	{
		if(SkillOwner == SKillOwnerType.PLAYER )
		{
			// While active, a player-owned curse also plays its update text at the start of each
			// player turn, which is not its update trigger.
			if(triggerPoint == SkillTriggerPoint.PLAYER_TURN_START &&   isActive)
			{
				yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster,skillData,SkillUpdateText,skillData.Name,0);
			}
		}

			if(triggerPoint == UpdateSkillTriggerPoint)
			{
				switch(SkillOwner)
				{
					case SKillOwnerType.PLAYER:
						// The flag is cleared again on each update trigger, so a true value set in
						// between does not last.
						PZCombatManager.instance.b_CanUpdateEnemySkillPoints =false ;
						break;
					case SKillOwnerType.ENEMY:
						PZCombatManager.instance.b_CanUpdatePlayerSkillPoints =false;
						break;
				}
				yield return StartCoroutine(base.SkillUpdate (triggerPoint));
			}

		if(triggerPoint == DisableSkillTriggerPoint )
		{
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
				PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
				// The flag becomes true only when the enemy skill list is empty after removal.
				// While any entry remains, player points stay blocked.
				if(PZSkillManagerNew.Instance.skillsAppliedToEnemy.Count == 0)
				{
					PZCombatManager.instance.b_CanUpdatePlayerSkillPoints = true;		
				}
				ToggleEnemySkillLock (false);
				HideSkillFX(CurrentPlayer);
				break;
			case SKillOwnerType.PLAYER:
				PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid );
				// The same rule applies on the player side: enemy points resume only once the
				// player buff list is empty.
				if(PZSkillManagerNew.Instance.buffsAppliedToPlayer.Count == 0)
				{
					PZCombatManager.instance.b_CanUpdateEnemySkillPoints =true;
				}
				TogglePlayerSkillLock (false);
				HideSkillFX(CurrentEnemy);
				break;
		}
		isActive = false;
		yield return null;
	}
	/// <summary>
	/// Only the uids are refreshed; the flag, lock and FX are left as they are.
	/// </summary>
	public override IEnumerator UpdateReferences() {
		SetUids ();
		yield return null;
	}
}
