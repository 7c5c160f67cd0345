using System.Collections;
using com.lorvolin.proto;

/// <summary>
/// Skill that chills the opponent for the skill's duration: a chilled player monster has one move less
/// each turn (a chill antidote cures it), a chilled enemy loses its turns. The owner's skill stays locked
/// while the chill lasts.
/// </summary>
public class PZSkillChill : PZSkillController {

	PZCombatUnit Target {
		get { return SkillOwner == SKillOwnerType.ENEMY ? CurrentPlayer : CurrentEnemy; }
	}

	public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit) {
		yield return StartCoroutine(base.InitSkill(data, owner, unit));
		shouldPersist = false;
		isBuffNerfSkill = true;
		shouldBeLocked = true;
		expiresOnDeath = true;
		UpdateSkillTriggerPoint = DisableSkillTriggerPoint = owner == SKillOwnerType.ENEMY ? SkillTriggerPoint.PLAYER_TURN_END : SkillTriggerPoint.ENEMY_TURN_END;
		yield return null;
	}

	public override IEnumerator SkillApply() {
		yield return StartCoroutine(base.SkillApply());
		// an antidote took the chill off the player without ending the skill
		if (isActive && SkillOwner == SKillOwnerType.ENEMY && !PZSkillManagerNew.Instance.nerfsAppliedToPlayer.ContainsKey(opponentUUid)) {
			isActive = false;
		}
		if (!isActive) {
			EffectDuration = skillData.SkillEffectDuration;
			yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name);
			Target.isChill = true;
			if (SkillOwner == SKillOwnerType.ENEMY) {
				PZSkillManagerNew.Instance.AddToPlayerNerfs(opponentUUid, this);
				ToggleEnemySkillLock(true);
			} else {
				PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUUid, this);
				TogglePlayerSkillLock(true);
			}
			isActive = true;
			RestoreVisual();
		}
	}

	public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint) {
		if (triggerPoint == UpdateSkillTriggerPoint && isActive) {
			Target.isChill = true;
			yield return StartCoroutine(base.SkillUpdate(triggerPoint));
			RestoreVisual();
		}
		if (triggerPoint == DisableSkillTriggerPoint && isActive && EffectDuration <= 0) {
			yield return StartCoroutine(SkillDeactivate());
		}
	}

	public override IEnumerator SkillDeactivate() {
		yield return StartCoroutine(base.SkillDeactivate());
		Target.isChill = false;
		HideSkillFX(Target);
		if (SkillOwner == SKillOwnerType.ENEMY) {
			if (PZSkillManagerNew.Instance.nerfsAppliedToPlayer.ContainsKey(opponentUUid)) {
				PZSkillManagerNew.Instance.RemoveFromNerfsDict(opponentUUid);
			}
			ToggleEnemySkillLock(false);
		} else {
			PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid);
			TogglePlayerSkillLock(false);
		}
		isActive = false;
	}

	public override void RestoreVisual() {
		base.RestoreVisual();
		ShowSkillApplyFX(Target, Skill_FX_Name);
		DisplaySkillEffectIconsOn(SkillOwner == SKillOwnerType.ENEMY ? TurnIconOwner.PLAYER : TurnIconOwner.ENEMY, EffectDuration);
	}
}
