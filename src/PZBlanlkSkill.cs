/*
 * A skill controller that, on its first apply, takes its effect duration from the skill data and
 * switches on the owner side's skill lock. It deactivates when the disable trigger point arrives
 * with no duration left. It persists for both owners but is a buff/nerf skill only when the player
 * owns it.
 */
using com.lorvolin.proto;
using System.Collections;
using System.Collections.Generic;

public class PZBlanlkSkill : PZSkillController {
	public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
	{
		yield return StartCoroutine(base.InitSkill(data, owner, unit));
		switch(SkillOwner)
		{
			case SKillOwnerType.PLAYER:
    	        shouldPersist = true;
				isBuffNerfSkill = true;
				break;
				
			case SKillOwnerType.ENEMY:
                shouldPersist = true;
                isBuffNerfSkill = false;
				break;
		}
        yield return null;

    }
    
	public override IEnumerator SkillApply()
	{
        yield return StartCoroutine(base.SkillApply());
        
        // isActive blocks a second apply: the duration reset and the lock toggle happen only once
        // until SkillDeactivate clears the flag.
        if (!isActive)
		{
			EffectDuration = skillData.SkillEffectDuration;
			
			switch(SkillOwner)
			{
				case SKillOwnerType.PLAYER:
					TogglePlayerSkillLock(true);
					break;
				
				case SKillOwnerType.ENEMY:
					ToggleEnemySkillLock(true);
					break;
			}
			
			isActive = true;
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
        
        // This check is separate from the update branch; when both trigger points match, the base
        // update finishes before the duration is tested.
        if (triggerPoint == DisableSkillTriggerPoint && EffectDuration <= 0)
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
                break;
			case SKillOwnerType.PLAYER:
                break;
        }
		isActive = false;
        yield return null;
	}

    /// <summary>
    /// Calls only SetUids; isActive and the skill lock stay as they are.
    /// </summary>
    public override IEnumerator UpdateReferences()
    {
        SetUids();
        yield return null;
    }
}
