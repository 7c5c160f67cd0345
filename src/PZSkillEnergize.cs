/*
 * A speed and damage boost whose behaviour splits by owner. For the player, each apply adds a
 * stack, resets turn scheduling with the speed value and runs the boost for EffectDuration player
 * turns. The speed is then divided back out and the skill deactivated. For the enemy, applying
 * spawns energize orbs on the board, tracked in specialGems and capped by MAX_ORBS. Each
 * GEM_STOP_MOVING ticks the orbs, and any orb that finishes starts the speed boost, which counts
 * down at ENEMY_TURN_END. While EffectDuration is positive, ModifyDamage scales damage by stackUps
 * and the attack value.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class PZSkillEnergize : PZSkillController
{
	private const string ORBS_COUNT = "NUM_ORBS_TO_SPAWN";
	private const string DAMAGE_MULTI = "ATTACK_INCREASE_PERC";
	private const string SPEED_MULTI = "SPEED_INCREASE_PERC";
	private const string TICKS = "ORBS_SPAWN_COUNTER";
	private const string MAX_ORBS = "MAX_ORBS";


	/// <summary>
	/// The sprite name passed to TriggerApplyEffectAnim when an orb fires.
	/// </summary>
	const string Sprite_FX = "energizeorb";

	public override IEnumerator InitSkill (com.lorvolin.proto.SkillProto data,SKillOwnerType owner,PZCombatUnit unit)
	{
		yield return StartCoroutine(base.InitSkill (data, owner, unit)); 
		switch(SkillOwner)
		{
			case SKillOwnerType.PLAYER:
				shouldPersist = true;
				isBuffNerfSkill = true;	
				UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
				break;
			case SKillOwnerType.ENEMY:
				shouldPersist = true;	
				isBuffNerfSkill = false; 	
				// No disable trigger is set for either owner. Deactivation is decided inside
				// SkillUpdate instead.
				isBoardModifySkill = true;
				UpdateSkillTriggerPoint = SkillTriggerPoint.GEM_STOP_MOVING;
				break;
		}
		yield return null;
	}
	public override IEnumerator SkillApply ()
	{
		yield return StartCoroutine(base.SkillApply ());    
		if(!isActive)
		{
			// An enemy-owned skill gets no duration here. EffectDuration is set only when one of
			// its orbs fires.
			if (SkillOwner == SKillOwnerType.PLAYER)
				EffectDuration = skillData.SkillEffectDuration;
			yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster,skillData,SkillApplyText,skillData.Name,0);
			switch (SkillOwner) {
				case SKillOwnerType.PLAYER:   
					TogglePlayerSkillLock (true);
					// stackUps grows with each apply. It later serves as the exponent when the
					// speed change is undone and as a factor in ModifyDamage.
					stackUps ++ ;
					PZSkillManagerNew.Instance.AddToPlayerBuffs (ownerUUid, this);
					yield return new WaitForSeconds(1.0f);
					TogglePlayerSkillLock (false);
					yield return OwnerSkillAnimator.Animate(CurrentPlayer.monster.monster,skillData,SkillUpdateText,skillData.Name,stackUps);
					ShowSkillApplyFX (CurrentPlayer,Skill_FX_Name);    
					EffectDuration = skillData.SkillEffectDuration;
					// currTurn is zeroed and the scheduler reset before RunPickNextTurn(true)
					// picks the next turn. The enemy orb firing and the expiry paths follow the
					// same order.
					PZCombatManager.instance.currTurn = 0;
					PZCombatScheduler.instance.EnergizeResetForPlayer (GetSkillPropertyValue (SPEED_MULTI),0);       
					yield return PZCombatManager.instance.RunPickNextTurn (true);
					break;
				case SKillOwnerType.ENEMY:         
					stackUps ++ ;
					PZSkillManagerNew.Instance.AddSkillToEnemy (this);
					ToggleEnemySkillLock (true);
					yield return new WaitForSeconds(1.0f);
					ToggleEnemySkillLock (false);
					int gemCount = (int)GetSkillPropertyValue (ORBS_COUNT);
					// Spawning is capped at MAX_ORBS. For example, with MAX_ORBS 5, 3 live orbs
					// and NUM_ORBS_TO_SPAWN 4, 3+4 >= 5, so gemCount becomes 2.
					if ((specialGems.Count + gemCount) >= (int)GetSkillPropertyValue (MAX_ORBS)) {
						gemCount = (int)GetSkillPropertyValue (MAX_ORBS) - specialGems.Count;
					}
					if (gemCount <= 0) {
						// At the cap, gemCount is 0 or less and the coroutine ends here, after the
						// skill has already been registered and stackUps raised.
						yield break;     
					}
					List<PZGem> gems = PZPuzzleManager.instance.PickGemsForDropable (gemCount);
					specialGems.AddRange (gems);
					foreach (PZGem gem in gems) {
						// Each orb starts at ORBS_SPAWN_COUNTER + 1, so a value of 3 gives 4.
						gem.MakeEnergize ((int)GetSkillPropertyValue (TICKS) + 1);
					}
					break;   
			}
			// isActive stays false, so every later SkillApply passes the guard again and adds
			// another stack.
			isActive = false;   
		}
	}
	public override IEnumerator SkillUpdate (SkillTriggerPoint triggerPoint)
	{
		if(triggerPoint == UpdateSkillTriggerPoint )
		{
			switch(SkillOwner)
			{
			case SKillOwnerType.PLAYER:
				// The duration drops once per PLAYER_TURN_END, and the boost is undone only when
				// it reaches exactly 0. For example, a duration of 3 ends at the third turn end.
				EffectDuration--;   
				if(EffectDuration == 0)
				{
					// Undoes the speed change with the reciprocal of the value to the power of
					// stackUps. Example: speed value 2 and two stacks gives 0.25.
					PZCombatScheduler.instance.EnergizeResetForPlayer (1.0f/Mathf.Pow(GetSkillPropertyValue(SPEED_MULTI), stackUps),1);
					HideSkillFX(CurrentPlayer);
					yield return PZCombatManager.instance.RunPickNextTurn(true);
					yield return StartCoroutine(SkillDeactivate());
				}
				break;
			
			case SKillOwnerType.ENEMY:	
				bool doEnergize = false ;
				// Fired orbs are removed in place, and i-- rechecks the slot the next orb shifted
				// into. With orbs [A,B,C] and A firing, B moves to index 0 and is ticked next.
				for(int i =0;i < specialGems.Count;i++)
				{
					PZGem gem = specialGems[i];
					if(specialGems[i].BombTick())  
					{
						doEnergize = true;
						specialGems.RemoveAt(i);
						i--;
						gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
						doEnergize =true;
					}
				}   
				if(doEnergize)
				{

					yield return OwnerSkillAnimator.Animate(CurrentEnemy.monster.monster,skillData,SkillUpdateText,skillData.Name,stackUps);
					ShowSkillApplyFX (CurrentEnemy,Skill_FX_Name);    
					// Each firing resets the boost to its full duration, but stackUps is not
					// raised here.
					EffectDuration = skillData.SkillEffectDuration;   
					PZSkillManagerNew.Instance.TriggerApplyEffectAnim(Sprite_FX);   
					PZCombatManager.instance.currTurn = 0; 
					PZCombatScheduler.instance.EnergizeResetForEnemy (GetSkillPropertyValue (SPEED_MULTI),-1);       
					yield return PZCombatManager.instance.RunPickNextTurn (true);  
				}
				// The enemy copy deactivates once no orbs remain and no boost is running.
				if(specialGems.Count ==0 && EffectDuration <= 0)
				{
					yield return StartCoroutine(SkillDeactivate());
				}
				break; 
			}   
		}
		// The enemy boost counts down here, separately from the GEM_STOP_MOVING update trigger.
		if(triggerPoint == SkillTriggerPoint.ENEMY_TURN_END)
		{
			if(EffectDuration > 0)
			{
				if(SkillOwner == SKillOwnerType.ENEMY)
				{
					EffectDuration --;
					if(EffectDuration <= 0)
					{  
						MSUtil.LogError("before deactive : " +CurrentEnemy.monster.speed);  
						PZCombatScheduler.instance.EnergizeResetForEnemy (1.0f/Mathf.Pow(GetSkillPropertyValue(SPEED_MULTI), stackUps),1);
						MSUtil.LogError("after deactive : " +CurrentEnemy.monster.speed); 
						PZCombatManager.instance.currTurn = 0;  
						yield return PZCombatManager.instance.RunPickNextTurn (true);
						HideSkillFX (CurrentEnemy);
						// Setting -1 keeps the > 0 check from reversing the speed again on later
						// enemy turn ends, while the <= 0 check at GEM_STOP_MOVING still holds.
						EffectDuration = -1;     
						// With orbs still on the board, the skill stays registered so they can
						// fire again.
						if(specialGems.Count == 0)
						{
							yield return StartCoroutine(SkillDeactivate());
						}
					}
				}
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
				// stackUps is reset so the next application starts again from one stack.
				stackUps = 0;
				PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
				break;
			case SKillOwnerType.PLAYER:
				stackUps =0;
				PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid );
				break;
		}
		isActive = false;
		yield return null;
	}
	public override IEnumerator UpdateReferences() {
		SetUids ();
		yield return null;
	}
	public override void GemRemoved (PZGem gem)
	{
		// Orbs removed from the board are dropped here so they are no longer ticked or counted
		// toward MAX_ORBS.
		specialGems.Remove (gem);
	}
	public override int ModifyDamage (int damage, bool isPlayer)
	{
		// The owner is not checked, and either direction is scaled while EffectDuration is
		// positive. For example, damage 20 with 2 stacks and ATTACK_INCREASE_PERC 1.5 gives 60.
		if (isPlayer && EffectDuration > 0) {
			string message = string.Format ("{0}x DMG", GetSkillPropertyValue (DAMAGE_MULTI));
			OwnerSkillAnimator.Animate (CurrentEnemy.monster.monster, skillData, message, skillData.Name, stackUps);
			damage = Mathf.RoundToInt (damage * stackUps * GetSkillPropertyValue (DAMAGE_MULTI));   
			return damage;   
		}
		else if (!isPlayer && EffectDuration > 0) {     
			string message = string.Format ("{0}x DMG", GetSkillPropertyValue (DAMAGE_MULTI));     
			OwnerSkillAnimator.Animate (CurrentPlayer.monster.monster, skillData, message, skillData.Name, stackUps);
			damage = Mathf.RoundToInt (damage * stackUps * GetSkillPropertyValue (DAMAGE_MULTI));   
			return damage;   
		}
		return base.ModifyDamage (damage, isPlayer);
	}
}
