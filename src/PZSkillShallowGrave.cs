/*
 * Runs a skill that stops the owner from dying to a single hit, by capping damage so at least
 * MIN_HP_ALLOWED health remains while active. A player owner holds it as a buff for the effect
 * duration. An enemy owner also turns some gems into grave orbs and shows a drop icon. That enemy
 * version stays until all those gems are gone, which happens only through GemRemoved. ModifyDamage
 * holds the protection, and the other overrides handle registration, ticking and teardown.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;


public class PZSkillShallowGrave : PZSkillController
{
	private const string MIN_HP = "MIN_HP_ALLOWED";

    private const string ORBS_SPAWN = "NUM_ORBS_TO_SPAWN";

    private const string MAX_ORBS = "MAX_ORBS";



    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner,
        PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data, owner, unit));

        // The player version is a turn-based buff. The enemy version is a board modifier that both
        // updates and checks for removal at GEM_STOP_MOVING.
        switch (SkillOwner)
        {
            case SKillOwnerType.PLAYER:
                UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
				shouldPersist = true;
				isBuffNerfSkill = true;
				isBoardModifySkill = false;
                break;
            case SKillOwnerType.ENEMY:
				shouldPersist = true;
				isBuffNerfSkill = false;
				isBoardModifySkill = true;
                UpdateSkillTriggerPoint = SkillTriggerPoint.GEM_STOP_MOVING;
                DisableSkillTriggerPoint = SkillTriggerPoint.GEM_STOP_MOVING;
                break;
        }
        yield return null;
    }

    public override IEnumerator SkillApply()
    {
        yield return StartCoroutine(base.SkillApply());
        if (!isActive)
        {
            EffectDuration = skillData.SkillEffectDuration;
            
			// Visuals are restored before the apply animation plays.
			RestoreVisual();

            yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster,
                skillData, SkillApplyText, skillData.Name);
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    TogglePlayerSkillLock(true);
                    PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUUid, this);
                    break;
                case SKillOwnerType.ENEMY:



                    PZSkillManagerNew.Instance.AddSkillToEnemy(this);

                    // Picks NUM_ORBS_TO_SPAWN gems to make droppable and turns each into a grave
                    // orb.
                    specialGems =
                        PZPuzzleManager.instance.PickGemsForDropable((int)GetSkillPropertyValue(ORBS_SPAWN));
                    foreach (var gem in specialGems)
                    {
                    gem.MakeGraveOrb(9999);
                    }

                    // Waits a second before locking enemy skills and showing the drop icon.
                    yield return new WaitForSeconds(1f);
                    ToggleEnemySkillLock(true);

                    PZPuzzleManager.instance.ActivateDropIcon();
                    break;
            }
            isActive = true;
        }
    }


    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        if (triggerPoint == UpdateSkillTriggerPoint)
        {
            RestoreVisual();

            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    break;
                case SKillOwnerType.ENEMY:
					{
						
							// Ticks each grave gem after resetting its type to GRAVE. BombTick's
							// result is ignored, so ticking never removes a gem.
							for (int z = 0; z < specialGems.Count; z++)
							{
								PZGem gem = specialGems[z];
                            gem.gemType = PZGem.GemType.GRAVE;
								gem.BombTick();
							}
						yield return new WaitForSeconds(1f);
					}
                    break;
            }
            yield return StartCoroutine(base.SkillUpdate(triggerPoint));

        }

        // A player owner ends when its duration is used up. An enemy owner ends only when
        // GemRemoved has emptied specialGems.
        if (triggerPoint == DisableSkillTriggerPoint)
        {
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    if (EffectDuration<= 0)
                    {
                        yield return StartCoroutine(SkillDeactivate());
                    }
                    break;
                case SKillOwnerType.ENEMY:
                    if (specialGems.Count == 0)
                    {
                        yield return StartCoroutine(SkillDeactivate());
                    }
                    break;
            }
            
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
                PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
                // The drop icon shown in SkillApply is hidden again only here.
                PZPuzzleManager.instance.DeActivateDropIcon();
                break;
            case SKillOwnerType.PLAYER:
                TogglePlayerSkillLock(false);
                PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid);
                break;
        }
        HideSkillFX(ownerUnit);
        isActive = false;
        yield return null;
    }

    public override IEnumerator UpdateReferences()
    {
        SetUids();
        // Only a player owner hides FX, releases its lock and reports its remaining turns to the
        // manager.
        if (SkillOwner == SKillOwnerType.PLAYER)
        {
            HideSkillFX(ownerUnit);
            TogglePlayerSkillLock(false);
            PZSkillManagerNew.Instance.UpdateRemainingTurns(ownerUUid,
                EffectDuration, this, Skill_FX_Name);
        }
        yield return null;

    }

    public override void GemRemoved(PZGem gem)
    {
        // This is the only place grave gems leave the list, and it is what lets the enemy-owned
        // skill end.
        specialGems.Remove(gem);
    }

    public override int ModifyDamage(int damage, bool isPlayer)
    {
        SkillUpdateText = "Death Avoided";
		float minAllowedLeftHP = GetSkillPropertyValue(MIN_HP);
		// Protection applies when the enemy owns it and isPlayer is false, or the player owns it
		// and isPlayer is true.
		if (isActive && SkillOwner ==  SKillOwnerType.ENEMY && !isPlayer)
		{
            // Only a hit of at least the current HP is capped. With HP 50, MIN_HP_ALLOWED 1 and
            // damage 80, the damage becomes 49, leaving 1 HP. A hit of 30 passes unchanged.
            if (damage >= ownerUnit.monster.currHP)
            {
				damage = ownerUnit.monster.currHP-(int)minAllowedLeftHP;

                OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData,
                    SkillUpdateText, skillData.Name);
            }
            
            return damage;
        }

		if (isActive && SkillOwner == SKillOwnerType.PLAYER && isPlayer)
            {
                if (damage >= ownerUnit.monster.currHP)
                {
					damage = ownerUnit.monster.currHP-(int)minAllowedLeftHP;
                    OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData,
                        SkillUpdateText, skillData.Name);
                }
                return damage;        
        }

        // When inactive or the flags don't match, the base decides.
        return base.ModifyDamage(damage, isPlayer);
    }

    public override void RestoreVisual()
    {
        base.RestoreVisual();
        ShowSkillApplyFX(ownerUnit, Skill_FX_Name);

    }
}
