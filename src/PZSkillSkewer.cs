/*
 * Runs a one-shot strike that deals either HIGH_DAMAGE or LOW_DAMAGE depending on a random draw
 * against CHANCE. It interrupts the turn for that damage and shows the amount. Afterwards it
 * releases the owner's skill lock and ends with isActive false, so each SkillApply strikes anew.
 * The update and deactivate overrides mostly defer to the base class.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;


public class PZSkillSkewer : PZSkillController
{
	private const string MIN_DAMAGE = "LOW_DAMAGE";
	private const string MAX_DAMAGE = "HIGH_DAMAGE";
	private const string CHANCE = "CHANCE";


    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner,
        PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data, owner, unit));

		shouldPersist = true;
		isBuffNerfSkill = true;
        
		// Both cases are empty, so the trigger points stay as the base InitSkill set them.
		switch (SkillOwner)
        {
            case SKillOwnerType.PLAYER:
                break;
            case SKillOwnerType.ENEMY:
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

			float probability = GetSkillPropertyValue (CHANCE);
			int damage = 0;
			// A draw at or above CHANCE picks HIGH_DAMAGE, and a lower draw picks LOW_DAMAGE. With
			// CHANCE 0.3, a draw of 0.5 gives the high value.
			if (probability<=MSUtil.GetRandom()) 
			{
				damage = (int)GetSkillPropertyValue (MAX_DAMAGE);	
			}
			else 
			{
				damage = (int)GetSkillPropertyValue (MIN_DAMAGE);	
			}
			// A player owner interrupts with a player turn and an enemy owner with an enemy turn,
			// each carrying the chosen damage.
			switch (SkillOwner)
			{
				case SKillOwnerType.PLAYER:
					PZCombatManager.instance.InteruptWithPlayerTurn(damage);
					break;
				case SKillOwnerType.ENEMY:
					PZCombatManager.instance.InteruptWithEnemyTurn(damage);
					break;
			}
			// The rolled amount replaces the apply text, so the animation shows it, for example
			// "12 DMG".
			SkillApplyText = string.Format ("{0} DMG", damage);
			yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster,
				skillData, SkillApplyText, skillData.Name);
			yield return new WaitForSeconds (1f);
			switch (SkillOwner)
			{
				case SKillOwnerType.PLAYER:
					TogglePlayerSkillLock(false);
					break;
				case SKillOwnerType.ENEMY:
					ToggleEnemySkillLock(false);
					break;
			}
			// Leaving isActive false means the guard above never blocks a later apply.
			isActive = false;
        }
    }


    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        if (triggerPoint == UpdateSkillTriggerPoint)
        {
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    break;
                case SKillOwnerType.ENEMY:
                    break;
            }
            yield return StartCoroutine(base.SkillUpdate(triggerPoint));

        }

        // Deactivation waits for the disable trigger point with no duration left.
        if (triggerPoint == DisableSkillTriggerPoint && EffectDuration <=0)
        {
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
                break;
        }
        isActive = false;
        yield return null;
    }

    public override IEnumerator UpdateReferences()
    {
        SetUids();
        if (SkillOwner == SKillOwnerType.ENEMY)
        {
            ToggleEnemySkillLock(false);
        }
        else
        {
            TogglePlayerSkillLock(false);
                
        }
        yield return null;
    }
}
