/*
 * Turns gems into life-steal gems and, at each player turn end, moves health from the player to
 * the owner in proportion to how many of those gems exist. SkillApply adds gems to specialGems up
 * to MAX_ORBS. SkillUpdate plays a particle on each gem, damages CurrentPlayer and heals ownerUnit
 * by the same total. SkillDeactivate reverts the gems and unregisters the skill, and GemRemoved
 * drops gems that leave the board.
 */
using System.Collections;
using com.lorvolin.proto;
using UnityEngine;
using System.Collections.Generic;

public class PZSkillLifeSteal : PZSkillController {

	private const string ORBS_COUNT = "NUM_ORBS_TO_SPAWN";
	private const string STEAL_AMOUNT = "LIFE_STEAL_AMOUNT";
	private const string MAX = "MAX_ORBS";
	
	public override IEnumerator InitSkill (SkillProto data, PZSkillController.SKillOwnerType owner, PZCombatUnit unit) {
		yield return StartCoroutine(base.InitSkill(data, owner, unit));
		// These settings are the same for any owner; no disable trigger point is set here.
		shouldPersist = true;
		isBuffNerfSkill = false;
		isBoardModifySkill = true;
		UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
		yield return null;
	}
	
	public override IEnumerator SkillApply () {
		yield return StartCoroutine(base.SkillApply());
		if(isActive == false){
			PZSkillManagerNew.Instance.AddSkillToEnemy(this);
			int OrbsToSpawn = (int)GetSkillPropertyValue(ORBS_COUNT);
			int currentCount = specialGems.Count;
			int maxOrbs = (int)GetSkillPropertyValue(MAX);
			// The spawn count is capped at the maximum; for example, max 5, current 3 and spawn 4
			// gives 7, which is at least 5, so 2 are spawned. If the current count is already at
			// or above the max, nothing is spawned.
			if(currentCount + OrbsToSpawn >= maxOrbs){
				OrbsToSpawn = maxOrbs - currentCount;
			}
			if(OrbsToSpawn > 0){
				List<PZGem> newBombs = PZPuzzleManager.instance.
					PickBombs((int)ownerUnit.monster.monster.MonsterElement - 1, OrbsToSpawn);
				specialGems.AddRange(newBombs);	
				// The loop covers the whole list, so earlier gems get MakeLifeSteal again along
				// with the new ones.
				foreach (PZGem gm in specialGems) {
					gm.MakeLifeSteal((int)ownerUnit.monster.monster.MonsterElement - 1);	
				}
			}
			
			yield return new WaitForSeconds(1);
			// isActive goes back to false, so each later apply runs this block again and can add
			// gems up to the cap.
			isActive = false;
			ToggleEnemySkillLock(false);
		}
	}
	
	public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint) {	
		// A dead owner steals nothing.
		if(triggerPoint == UpdateSkillTriggerPoint && ownerUnit.alive){
			// The total is the steal amount times the gem count; for example, 10 with 3 gems gives
			// 30, and no gems gives 0.
			int damageToApply = (int)GetSkillPropertyValue(STEAL_AMOUNT) * specialGems.Count;
			foreach (PZGem gem in specialGems) {
				PZLifeStealAnim bomb = (MSPoolManager.instance.Get(
					MSPrefabList.instance.lifeStealParticle.GetComponent<MSSimplePoolable>(), gem.transf.localPosition, null) as MonoBehaviour).GetComponent<PZLifeStealAnim>();
				bomb.trans.parent = gem.transf.parent;
				bomb.trans.localPosition = new Vector3(gem.transf.localPosition.x, gem.transf.localPosition.y, -2);
				bomb.Init(gem.sprite.spriteName);
			}
			// The particles start before the half-second wait, and the damage is dealt after it.
			yield return new WaitForSeconds(0.5f);
			
			SkillUpdateText = "Steal " + damageToApply + " Health";
			
			OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name,0);
			
			// The player's unit flinches while the damage coroutine runs and returns to idle
			// afterward.
			CurrentPlayer.unit.animat = MSUnit.AnimationType.FLINCH;
			yield return StartCoroutine(CurrentPlayer.TakeDamage(damageToApply, Element.NO_ELEMENT,true));
			CurrentPlayer.unit.animat = MSUnit.AnimationType.IDLE;

			// The owner is healed by the full damage value passed to TakeDamage.
			ownerUnit.IncreaseCurrentHP(damageToApply);
						
			yield return StartCoroutine(base.SkillUpdate(triggerPoint));	
		}	
		yield return null;
	}
	
	public override IEnumerator SkillDeactivate () {
		yield return StartCoroutine(base.SkillDeactivate());
		isActive = false;
		PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
		foreach (PZGem bomb in specialGems) {
			bomb.ReturnBombsToNormal(PZGem.GemType.NORMAL);
		}
		specialGems.Clear();
		
		yield return null;
	}
	
	public override IEnumerator UpdateReferences () {
		SetUids();
		yield return null;
	}

	public override void GemRemoved (PZGem gem) {
		specialGems.Remove(gem);
	}
}
