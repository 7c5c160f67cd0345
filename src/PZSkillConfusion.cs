using System.Collections;
using com.lorvolin.proto;

/// <summary>
/// Skill that confuses the opponent for the skill's duration: each of its attacks then hits itself with
/// TARGET_CHANCE_TO_HIT_SELF. A player monster is confused through the skill manager's list, an enemy
/// through its unit; the confusion ticks there, so the skill itself keeps nothing.
/// </summary>
public class PZSkillConfusion : PZSkillController {

	const string SELF_HIT_PROB = "TARGET_CHANCE_TO_HIT_SELF";

	public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit) {
		yield return StartCoroutine(base.InitSkill(data, owner, unit));
		shouldPersist = false;
		isBuffNerfSkill = false;
		yield return null;
	}

	public override IEnumerator SkillApply() {
		yield return StartCoroutine(base.SkillApply());
		yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name);
		if (SkillOwner == SKillOwnerType.ENEMY) {
			PZSkillManagerNew.Instance.AddToConfusedPlayer(opponentUUid, GetSkillPropertyValue(SELF_HIT_PROB), skillData.SkillEffectDuration, Skill_FX_Name);
			ShowSkillApplyFX(CurrentPlayer, Skill_FX_Name);
			DisplaySkillEffectIconsOn(TurnIconOwner.PLAYER, skillData.SkillEffectDuration);
		} else {
			CurrentEnemy.SetConfusionDamageDetails(skillData.SkillEffectDuration, GetSkillPropertyValue(SELF_HIT_PROB));
			ShowSkillApplyFX(CurrentEnemy, Skill_FX_Name);
			DisplaySkillEffectIconsOn(TurnIconOwner.ENEMY, skillData.SkillEffectDuration);
		}
	}
}
