/*
 * A skill that behaves differently for each owner. Owned by the player, it registers as a player
 * buff and interrupts with a player turn for the fixed damage value. On each enemy attack it
 * counts down its duration and rolls whether the current enemy misses. Owned by an enemy, it
 * interrupts with an enemy turn for that damage and then passes the miss chance and duration to
 * the skill manager as a stun on the opponent. The trigger points set in InitSkill decide when
 * SkillUpdate counts down and when SkillDeactivate runs.
 */
using System.Collections;

public class PZSkillBlindingLight : PZSkillController
{
    private const string DAMAGE = "FIXED_DAMAGE_DONE";
    private const string MISS_CHANCE = "MISS_CHANCE";

    public override IEnumerator InitSkill(com.lorvolin.proto.SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data, owner, unit));
        switch(SkillOwner)
        {
            case SKillOwnerType.PLAYER:
                shouldPersist = true;
                isBuffNerfSkill = true;
                shouldBeLocked = false;
                // The player version updates at each enemy attack begin and can end at the enemy
                // turn end; the enemy version does both at the player turn start.
                DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;
                UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_ATTACK_BEGIN;
                break;
            case SKillOwnerType.ENEMY:
                shouldPersist = true;
                isBuffNerfSkill = false;
                DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_START;
                UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_START;
                shouldBeLocked = true;
                break;
        }
        yield return null;
    }
    
    public override IEnumerator SkillApply()
    {
        yield return StartCoroutine(base.SkillApply());
        if(!isActive)
        {
            // isActive is set before the yields and cleared at the end, so it blocks a second
            // apply only while this sequence is still running.
            isActive = true;
            EffectDuration = skillData.SkillEffectDuration;
            // The apply animation finishes before the FX is shown and the owner-specific steps
            // begin.
            yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name, 0);
            RestoreVisual();
            switch(SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    TogglePlayerSkillLock(true);
                    PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUUid,this);
                    // The damage property is cast to int, which truncates: 12.7 becomes 12.
                    yield return PZCombatManager.instance.InteruptWithPlayerTurn((int)GetSkillPropertyValue(DAMAGE));
                    TogglePlayerSkillLock(false);
                    break;
                case SKillOwnerType.ENEMY:
                    ToggleEnemySkillLock(true);
                    yield return PZCombatManager.instance.InteruptWithEnemyTurn((int)GetSkillPropertyValue(DAMAGE));
                    // The stun is registered only after the enemy turn finishes, using the
                    // opponent's id, the miss chance, the duration and the FX name.
                    PZSkillManagerNew.Instance.AddToStunnedPlayer(opponentUUid, GetSkillPropertyValue(MISS_CHANCE), EffectDuration, Skill_FX_Name);
                    ToggleEnemySkillLock(false);
                    break;
            }
            isActive = false;
        }
    }

    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {    
        // This is cleared on every call whatever the trigger point, so a miss set below lasts only
        // until the next trigger point is reported.
        CurrentEnemy.shouldMiss = false;
        if (triggerPoint == UpdateSkillTriggerPoint)
        {
            switch (SkillOwner)
            {
				case SKillOwnerType.PLAYER:
					// With a duration of 2, two enemy attack begins bring it to 0, and the check
					// at enemy turn end can then deactivate the skill.
					EffectDuration--;
					// The enemy misses when the draw is not above the chance: a miss chance of 0.3
					// passes for any draw of 0.3 or lower.
					if(GetSkillPropertyValue(MISS_CHANCE) >= MSUtil.GetRandom())
					{
						CurrentEnemy.shouldMiss = true;
					}
				break;
				case SKillOwnerType.ENEMY:
					break;
            }
            yield return StartCoroutine(base.SkillUpdate(triggerPoint));
            RestoreVisual();
        }
        if (triggerPoint == DisableSkillTriggerPoint && EffectDuration <= 0)
        {
            RestoreVisual();
            yield return StartCoroutine(SkillDeactivate());
        }
        yield return null;
    }

    public override IEnumerator SkillDeactivate()
    {
		yield return StartCoroutine(base.SkillDeactivate());
        switch (SkillOwner)
        {
            case SKillOwnerType.ENEMY:
                ToggleEnemySkillLock(false);
                break;
            case SKillOwnerType.PLAYER:
                    TogglePlayerSkillLock(false);
                    // Player cleanup also drops the buff entry and hides the FX shown on the
                    // enemy; the enemy case only releases the lock.
                    PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid);
                    HideSkillFX(CurrentEnemy);
                break;
        }
        isActive = false;
        yield return null;
	}

    public override IEnumerator UpdateReferences()
    {
        SetUids();
        // A player-owned copy comes back inactive and unlocked after its references are refreshed.
        if(SkillOwner == SKillOwnerType.PLAYER)
        {
            isActive = false;
            TogglePlayerSkillLock(false);
        }
        yield return null;
    }

    public override void RestoreVisual()
    {
        base.RestoreVisual();
        if (SkillOwner == SKillOwnerType.ENEMY)
        {
            ShowSkillApplyFX(CurrentPlayer, Skill_FX_Name);
        }
        else
        {
            ShowSkillApplyFX(CurrentEnemy, Skill_FX_Name);
        }
    }
    
    public override int ModifyDamage(int damage, bool isPlayer)
    {
        // Damage is left to the base controller unchanged.
        return base.ModifyDamage(damage, isPlayer);
    }
}
