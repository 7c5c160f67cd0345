/*
 * A skill that, depending on its SKILL_SIDE_EFFECT_ID, lets its owner evade or cause misses, or
 * land critical hits that multiply damage. InitSkill chooses the triggers: the evade variant
 * updates when the opponent begins attacking, and any other id updates when the owner begins
 * attacking. Each update rerolls the owner unit's shouldEvade and shouldMiss flags. ModifyDamage
 * then reads those flags on the current opposing unit, either scaling damage by the crit
 * multiplier or zeroing it on an evade. UpdateReferences hands a still-running player buff's
 * remaining turns back to PZSkillManagerNew.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PZSkillCritAndEvade : PZSkillController
{
	private const string MISS_CHANCE = "MISS_CHANCE";
	private const string DMG_MULTIPLIER = "CRIT_MULTIPLIER";
	private const string SIDE_EFFECT_ID = "SKILL_SIDE_EFFECT_ID";
	private const string EVADE_CHANCE = "EVADE_CHANCE";
	private const string CRIT_CHANCE = "CRIT_CHANCE";

	/// <summary>
	/// Only EVADE_SIDE_EFFECT is compared below, and any other id takes the owner-attack branch.
	/// </summary>
	const int BRAWL_SIDE_EFFECT = 9;
	const int CRITICAL_SIDE_EFFECT = 10;
	const int EVADE_SIDE_EFFECT = 11;

	public override IEnumerator InitSkill (com.lorvolin.proto.SkillProto data,SKillOwnerType owner,PZCombatUnit unit)
	{
		yield return StartCoroutine(base.InitSkill (data, owner, unit));   
		switch(SkillOwner)
		{
			case SKillOwnerType.PLAYER:
				shouldPersist = true;
				isBuffNerfSkill = true;
				// For example, a player skill with id 11 updates at ENEMY_ATTACK_BEGIN, while id
				// 10 updates at PLAYER_ATTACK_BEGIN.
				if((int)GetSkillPropertyValue(SIDE_EFFECT_ID) == EVADE_SIDE_EFFECT)
				{
					UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_ATTACK_BEGIN;
					DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;
				}
				else
				{
					UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_ATTACK_BEGIN;
					DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
				}
				break;
			case SKillOwnerType.ENEMY:
				shouldPersist = true;
				isBuffNerfSkill = false;
				if((int)GetSkillPropertyValue(SIDE_EFFECT_ID) == EVADE_SIDE_EFFECT)
				{
					UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_ATTACK_BEGIN;
					DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
				}
				else
				{
					UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_ATTACK_BEGIN;
					DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;
				}
				break;
		}
		yield return null;
	}
	
	public override IEnumerator SkillApply ()
	{ 
		yield return StartCoroutine (base.SkillApply ());  
		if (!isActive) {
			EffectDuration = skillData.SkillEffectDuration;
			yield return OwnerSkillAnimator.Animate (ownerUnit.monster.monster, skillData, SkillApplyText, skillData.Name, 0);   
			// RestoreVisual runs after EffectDuration is set, so the turn icon shows the fresh
			// duration.
			RestoreVisual();
			switch (SkillOwner) {
				case SKillOwnerType.PLAYER:
					TogglePlayerSkillLock (true);
					PZSkillManagerNew.Instance.AddToPlayerBuffs (ownerUUid, this);        
					break;
				case SKillOwnerType.ENEMY: 
					PZSkillManagerNew.Instance.AddSkillToEnemy (this);
					ToggleEnemySkillLock (true);
					break;
			}
			isActive = true;			
		}
	}
	public override IEnumerator SkillUpdate (SkillTriggerPoint triggerPoint)
	{
		if(triggerPoint == UpdateSkillTriggerPoint)
		{
			RestoreVisual(); 
			// Both flags are cleared before rolling, so a result from an earlier attack never
			// carries into this one.
			ownerUnit.shouldEvade = false;
			ownerUnit.shouldMiss = false;
			// Evade is rolled first, and miss is rolled only when evade fails, so the two flags
			// are never both set. Each check draws its own random value.
			if(GetSkillPropertyValue(EVADE_CHANCE) >= MSUtil.GetRandom())
			{
				ownerUnit.shouldEvade = true;
			}
			else if(GetSkillPropertyValue(MISS_CHANCE) >= MSUtil.GetRandom())
			{
				ownerUnit.shouldMiss = true;
			}
			yield return StartCoroutine(base.SkillUpdate (triggerPoint));
		}
		if(triggerPoint == DisableSkillTriggerPoint )
		{
			if(EffectDuration <= 0)
			{
				// The FX and icon are refreshed just before SkillDeactivate hides the FX.
				RestoreVisual(); 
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
				ToggleEnemySkillLock (false);
				PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
				HideSkillFX (ownerUnit);
				break;
			case SKillOwnerType.PLAYER: 
				TogglePlayerSkillLock (false);
				PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid );
				HideSkillFX (ownerUnit);
				break;
		}
		isActive = false;
		yield return null;
	}

	/// <summary>
	/// A running player buff passes its remaining EffectDuration and FX name to
	/// UpdateRemainingTurns before isActive and the lock are cleared. SetUids runs afterwards for
	/// both owners.
	/// </summary>
	public override IEnumerator UpdateReferences() {
		if(SkillOwner == SKillOwnerType.PLAYER)
		{
			if (isActive) {
				PZSkillManagerNew.Instance.UpdateRemainingTurns (ownerUUid, EffectDuration, this, Skill_FX_Name);
			}
			isActive = false;
			TogglePlayerSkillLock(false);
		}
		SetUids ();
		yield return null;
	}
	
	public override int ModifyDamage (int damage, bool isPlayer)
	{
		// This branch covers an enemy-owned skill when isPlayer is true, and it reads
		// CurrentPlayer's flags.
		if(isActive && isPlayer           && SkillOwner == SKillOwnerType.ENEMY)
		{
			// A crit needs a positive multiplier and a successful roll, and CurrentPlayer must be
			// neither missing nor evading.
			if(GetSkillPropertyValue(DMG_MULTIPLIER) > 0 && GetSkillPropertyValue(CRIT_CHANCE) >= MSUtil.GetRandom() && !CurrentPlayer.shouldMiss && !CurrentPlayer.shouldEvade)
			{
				string message = string.Format("{0}x DMG",GetSkillPropertyValue(DMG_MULTIPLIER));
				OwnerSkillAnimator.Animate(ownerUnit.monster.monster,skillData,message,skillData.Name,0);
				// For example, damage 47 with multiplier 1.2 gives 56.4, which rounds to 56.
				return Mathf.RoundToInt(damage * GetSkillPropertyValue(DMG_MULTIPLIER));  
			}
			else if(CurrentPlayer.shouldEvade)
			{
				// This branch is reached whenever the crit fails, so an evade zeroes damage
				// whether or not the crit roll succeeded.
				return 0;
			}
		}
		// This mirrors the branch above for a player-owned skill when isPlayer is false, and it
		// reads CurrentEnemy's flags.
		if(isActive && !isPlayer && SkillOwner == SKillOwnerType.PLAYER)
		{
			if(GetSkillPropertyValue(DMG_MULTIPLIER) > 0 && GetSkillPropertyValue(CRIT_CHANCE) >= MSUtil.GetRandom() && !CurrentEnemy.shouldMiss && !CurrentEnemy.shouldEvade)
			{
                string message = string.Format("{0}x DMG",GetSkillPropertyValue(DMG_MULTIPLIER));
				OwnerSkillAnimator.Animate(ownerUnit.monster.monster,skillData,message,skillData.Name,0);
				return Mathf.RoundToInt(damage * GetSkillPropertyValue(DMG_MULTIPLIER));  
			}
			else if(CurrentEnemy.shouldEvade)
			{
				return 0;
			}
		}
		// In every other case, including an inactive skill or a flag-free non-crit, the damage is
		// left to the base class.
		return base.ModifyDamage (damage, isPlayer);
	}

	/// <summary>
	/// This redraws the owner's FX and the turn icon with the current EffectDuration count.
	/// </summary>
	public override void RestoreVisual() {
		base.RestoreVisual();
		ShowSkillApplyFX (ownerUnit,Skill_FX_Name);
		DisplaySkillEffectIconsOn(ownerTurnIcon,EffectDuration);
	}
}
