/*
 * Deals fixed damage to a target, or executes it when its health is at or below a threshold. A
 * player owner resolves the hit at once in SkillApply by interrupting with a player turn. An enemy
 * owner turns gems into headshot bombs kept in specialGems. These bombs tick at each
 * GEM_STOP_MOVING update, and when one finishes the rest are cleared and the player is hit. The
 * skill deactivates once specialGems is empty, and GemRemoved also shrinks that list when bomb
 * gems leave the board.
 */
using System.Collections;
using System.Collections.Generic;

using com.lorvolin.proto;
using UnityEngine;

public class PZSkillKnockout : PZSkillController {

	public const string HP_THRESHHOLD = "ENEMY_HP_THRESHOLD";
	public const string DAMAGE_DONE = "FIXED_DAMAGE_DONE";
	public const string NUM_ORB_SPAWN = "NUM_ORBS_TO_SPAWN";
	public const string DAMAGE_RECEIVED = "FIXED_DAMAGE_RECEIVED";
	public const string SPAWN_COUNTER = "ORBS_SPAWN_COUNTER";
	private string Sprite_FX{
		get{
			// The sprite name is the owner's element name in lower case with "headshot" appended.
			return ownerUnit.monster.monster.MonsterElement.ToString().ToLower() + "headshot";
		}
	}
	public override IEnumerator InitSkill (SkillProto data, PZSkillController.SKillOwnerType owner, PZCombatUnit unit) {
		yield return StartCoroutine(base.InitSkill(data, owner, unit));
		switch(SkillOwner){
		case PZSkillController.SKillOwnerType.PLAYER:
			shouldPersist = true;
			isBuffNerfSkill = true;
			UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_START;
			DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;
			break;
		case PZSkillController.SKillOwnerType.ENEMY:
			shouldPersist = true;
			isBuffNerfSkill = false;
			isBoardModifySkill = true;
			// The enemy version updates each time the gems stop moving, so the bombs tick once per
			// settled board.
			UpdateSkillTriggerPoint = SkillTriggerPoint.GEM_STOP_MOVING;
			DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
			break;
		}
		yield return null;
	}
	
	public override IEnumerator SkillApply () {
		yield return StartCoroutine(base.SkillApply());
		if(isActive == false){
			EffectDuration = skillData.SkillEffectDuration;

			switch(SkillOwner){
			case PZSkillController.SKillOwnerType.PLAYER:
				TogglePlayerSkillLock(true);

				// Health above the threshold takes the fixed damage. At or below it, the damage is
				// the enemy monster's currHP plus one; for example, a threshold of 30 and health
				// of 25 with currHP 25 gives 26.
				int HP_threshold = (int)GetSkillPropertyValue(HP_THRESHHOLD);
				int damage;
				if(CurrentEnemy.health > HP_threshold){
					damage = (int)GetSkillPropertyValue(DAMAGE_DONE);
					SkillApplyText = string.Format("{0} atk", damage);
				}else{
					damage = CurrentEnemy.monster.currHP + 1;
					SkillApplyText = string.Format("executed");
				}
				
				yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name,0);
				PZCombatManager.instance.InteruptWithPlayerTurn(damage);
				// A one-second pause comes after the interrupted turn and before the player's
				// skill lock is released.
				yield return new WaitForSeconds(1);

				TogglePlayerSkillLock(false);
				break;
			case PZSkillController.SKillOwnerType.ENEMY:
				yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name,0);
				PZSkillManagerNew.Instance.AddSkillToEnemy(this);
				
				specialGems =  PZPuzzleManager.instance.PickBombs((int)ownerUnit.monster.monster.MonsterElement - 1, (int)GetSkillPropertyValue(NUM_ORB_SPAWN));
				foreach (PZGem gm in specialGems) {
					// Each bomb's counter is SPAWN_COUNTER plus one; for example, a property value
					// of 3 sets 4.
					gm.MakeHeadshot((int)GetSkillPropertyValue(SPAWN_COUNTER) +1);	
				}
				ToggleEnemySkillLock(true);
				break;
			}
			isActive = true;	
		}
	}
	
	public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint) {	
		if(triggerPoint == UpdateSkillTriggerPoint){
			switch(SkillOwner){
			case PZSkillController.SKillOwnerType.PLAYER:
				break;
			case PZSkillController.SKillOwnerType.ENEMY:
				bool doKnockout = false;
				// After RemoveAt, i is stepped back so that the gem shifted into index i is still
				// ticked.
				for (int i = 0; i < specialGems.Count; i++) {
					PZGem bomb = specialGems[i];
					if(bomb.BombTick()){
						specialGems.RemoveAt(i); i--;
						bomb.ReturnBombsToNormal(PZGem.GemType.NORMAL);
						doKnockout = true;
						continue;
					}
				}
				
				// A single finished bomb is enough: all remaining bombs revert and the list is
				// cleared, so each set of bombs causes at most one knockout.
				if(doKnockout){
					foreach(PZGem bomb in specialGems){
						bomb.ReturnBombsToNormal(PZGem.GemType.NORMAL);
					}
					specialGems.Clear();
					
					int HP_threshold = (int)GetSkillPropertyValue(HP_THRESHHOLD);
					int damage;
					if(CurrentPlayer.health > HP_threshold){
						damage = (int)GetSkillPropertyValue(DAMAGE_RECEIVED);
						SkillUpdateText = string.Format("{0} atk", damage);
					}else{
						// At or below the threshold, the damage is set to 99999 and the text reads
						// executed.
						damage = 99999;
						SkillUpdateText = string.Format("executed");
					}
					
					PZSkillManagerNew.Instance.TriggerApplyEffectAnim(Sprite_FX);
					
					yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name,0);
					
					PZCombatManager.instance.InteruptWithEnemyTurn(damage);
					yield return new WaitForSeconds(1);
				}
				// This runs at every enemy update, so the skill ends after a knockout and also
				// when GemRemoved has removed every bomb.
				if(specialGems.Count == 0){
					yield return StartCoroutine(SkillDeactivate());
				}
				break;
			}
			
			// base.SkillUpdate runs only at the update trigger, after the owner-specific work.
			yield return StartCoroutine(base.SkillUpdate(triggerPoint));	
		}	
		yield return null;
	}
	
	public override IEnumerator SkillDeactivate () {
		yield return StartCoroutine(base.SkillDeactivate());
		switch (SkillOwner) {
		case PZSkillController.SKillOwnerType.ENEMY:
			// Only the enemy case reverts leftover bombs, unlocks and unregisters; the player case
			// just clears isActive, since SkillApply already released the player's lock.
			isActive = false;
			foreach (PZGem bomb in specialGems) {
				bomb.ReturnBombsToNormal(PZGem.GemType.NORMAL);
			}
			specialGems.Clear();
			ToggleEnemySkillLock(false);
			PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
			break;
		case PZSkillController.SKillOwnerType.PLAYER:
			break;

		
		}
		isActive = false;
		yield return null;
	}
	
	public override IEnumerator UpdateReferences () {
		SetUids();
		yield return null;
	}

	/// <summary>
	/// Keeps the list in step with the board, so a removed bomb is no longer ticked and counts
	/// toward the empty check.
	/// </summary>
	public override void GemRemoved (PZGem gem) {
		specialGems.Remove(gem);
	}
}
