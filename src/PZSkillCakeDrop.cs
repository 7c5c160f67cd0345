using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;

/// <summary>
/// Enemy skill that drops cake orbs on the board. Cakes match nothing; the player gets rid of them by
/// letting them fall off the bottom row. Each counts down when the gems stop moving, and a cake that runs
/// out hits the player for FIXED_DAMAGE_RECEIVED. The skill ends when no cake is left.
/// </summary>
public class PZSkillCakeDrop : PZSkillController {

	const string ORBS_COUNT = "NUM_ORBS_TO_SPAWN";
	const string TICKS = "ORBS_SPAWN_COUNTER";
	const string DAMAGE = "FIXED_DAMAGE_RECEIVED";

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
		foreach (PZGem gem in PZPuzzleManager.instance.PickGemsForDropable((int)GetSkillPropertyValue(ORBS_COUNT))) {
			gem.MakeCake((int)GetSkillPropertyValue(TICKS) + 1);
			PZSkillManagerNew.Instance.AddNewCakeToSpecialGems(gem);
		}
		if (!isActive && specialGems.Count > 0) {
			PZSkillManagerNew.Instance.AddSkillToEnemy(this);
			PZPuzzleManager.instance.ActivateDropIcon();
			isActive = true;
		}
	}

	public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint) {
		if (triggerPoint == UpdateSkillTriggerPoint && isActive) {
			int expired = 0;
			foreach (PZGem gem in specialGems.ToArray()) {
				if (gem.BombTick()) {
					expired++;
					PZSkillManagerNew.Instance.AddCakeFromSpecialGems(gem);
					gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
				}
			}
			if (expired > 0) {
				int damage = expired * (int)GetSkillPropertyValue(DAMAGE);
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
		PZPuzzleManager.instance.DeActivateDropIcon();
		PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
		isActive = false;
	}

	/// <summary>A cake that left the board (off the bottom) is gone without harm.</summary>
	public override void GemRemoved(PZGem gem) {
		PZSkillManagerNew.Instance.AddCakeFromSpecialGems(gem);
	}
}
