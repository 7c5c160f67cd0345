using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;

/// <summary>
/// Enemy skill that puts time bombs on gems of its colour (up to MAX_ORBS on the board). Each counts down
/// when the gems stop moving; one that runs out hits the player for its DAMAGE, and a bomb cleared in a
/// match is defused. The skill ends when no bomb is left.
/// </summary>
public class PZSkillBombs : PZSkillController {

	const string ORBS_COUNT = "NUM_ORBS_TO_SPAWN";
	const string TICKS = "ORBS_SPAWN_COUNTER";
	const string DAMAGE = "DAMAGE";
	const string MAX_ORBS = "MAX_ORBS";

	public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit) {
		yield return StartCoroutine(base.InitSkill(data, owner, unit));
		shouldPersist = true;
		isBuffNerfSkill = false;
		isBoardModifySkill = true;
		UpdateSkillTriggerPoint = SkillTriggerPoint.GEM_STOP_MOVING;
		yield return null;
	}

	public override IEnumerator SkillApply() {
		yield return StartCoroutine(base.SkillApply());
		yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name);
		int count = (int)GetSkillPropertyValue(ORBS_COUNT);
		if (GetSkillPropertyValue(MAX_ORBS) > 0) {
			count = System.Math.Min(count, (int)GetSkillPropertyValue(MAX_ORBS) - specialGems.Count);
		}
		List<PZGem> bombs = PZPuzzleManager.instance.PickBombs((int)ownerUnit.monster.monster.MonsterElement - 1, count);
		foreach (PZGem gem in bombs) {
			// the first GEM_STOP_MOVING after they are placed takes one tick
			gem.MakeTimeBomb((int)GetSkillPropertyValue(TICKS) + 1, (int)GetSkillPropertyValue(DAMAGE));
		}
		specialGems.AddRange(bombs);
		if (!isActive && specialGems.Count > 0) {
			PZSkillManagerNew.Instance.AddSkillToEnemy(this);
			isActive = true;
		}
	}

	public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint) {
		if (triggerPoint == UpdateSkillTriggerPoint && isActive) {
			int damage = 0;
			foreach (PZGem gem in specialGems.ToArray()) {
				int bombDamage = gem.bombDamage;
				if (gem.BombTick()) {
					damage += bombDamage;
					specialGems.Remove(gem);
					gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
				}
			}
			if (damage > 0) {
				PZPuzzleManager.instance.swapLock++;
				SkillUpdateText = damage + " DMG";
				yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText, skillData.Name);
				yield return PZCombatManager.instance.InteruptWithEnemyTurn(damage);
				PZPuzzleManager.instance.swapLock--;
			}
			if (specialGems.Count == 0) {
				yield return StartCoroutine(SkillDeactivate());
			}
		}
	}

	public override IEnumerator SkillDeactivate() {
		yield return StartCoroutine(base.SkillDeactivate());
		foreach (PZGem gem in specialGems) {
			gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
		}
		specialGems.Clear();
		PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
		isActive = false;
	}

	public override void GemRemoved(PZGem gem) {
		specialGems.Remove(gem);
	}
}
