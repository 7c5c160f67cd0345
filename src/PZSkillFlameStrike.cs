/*
 * Gives a player-owned monster a buff that adds bonus damage for each gem of its own element
 * removed during a turn. InitSkill caches the owner's element, SkillApply registers the skill as a
 * player buff, GemRemoved counts matching gems, and ModifyDamage turns that count into extra
 * damage. At each player turn end SkillUpdate clears the count and, once EffectDuration has run
 * out, deactivates the skill and removes the buff. The enemy branches add nothing beyond the base
 * behaviour and releasing the lock.
 */
using System.Collections;
using com.lorvolin.proto;

public class PZSkillFlameStrike : PZSkillController
{
    private const string MULTIPLIER = "DAMAGE_MULTIPLIER";
    /// <summary>
    /// GemRemoved compares gem colours against this cached element; DoSkillSpecificTasksOnLoad sets
    /// it again after a load.
    /// </summary>
    private Element ownerElement;
    /// <summary>
    /// Matching gems removed since the last player turn end; while it is zero, ModifyDamage adds
    /// nothing.
    /// </summary>
    private int gemDestroyed;
    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {
        // init skill
        yield return StartCoroutine(base.InitSkill(data, owner, unit));
        switch (SkillOwner)
        {
            case SKillOwnerType.ENEMY:
                break;
            case SKillOwnerType.PLAYER:
                shouldPersist = true;
                isBuffNerfSkill = true;
                // Update and disable share PLAYER_TURN_END, so one trigger both clears the count
                // and checks whether the duration is over.
                UpdateSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                ownerElement = unit.monster.monster.MonsterElement;
                gemDestroyed = 0;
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
            yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText,skillData.Name);
            switch (SkillOwner)
            {
                case SKillOwnerType.ENEMY:
                    break;
                case SKillOwnerType.PLAYER:
                    TogglePlayerSkillLock(true);
                    PZSkillManagerNew.Instance.AddToPlayerBuffs(ownerUUid, this);
                    break;
            }
            isActive = true;
        }
    }
    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {
        if (triggerPoint == UpdateSkillTriggerPoint)
        {
            // The count is cleared before base.SkillUpdate runs, so gems counted in one turn never
            // carry into the next.
            gemDestroyed = 0;
            switch (SkillOwner)
            {
                case SKillOwnerType.ENEMY:
                    break;
                case SKillOwnerType.PLAYER:
                    break;
            }
            yield return StartCoroutine(base.SkillUpdate(triggerPoint));
        }
        // The deactivation check sits outside the update block, so a turn end can both reset the
        // count and end the buff in the same call.
        if (triggerPoint == DisableSkillTriggerPoint && EffectDuration <= 0 && isActive)
            yield return StartCoroutine(SkillDeactivate());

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
                PZSkillManagerNew.Instance.RemoveFromBuffsDict(ownerUUid);
                TogglePlayerSkillLock(false);
                break;
        }
        isActive = false;
        yield return null;
    }

    public override IEnumerator UpdateReferences()
    {
        SetUids();
        yield return null;
    }
    public override void GemRemoved(PZGem gem)
    {
        // Only NORMAL gems count. colorIndex is compared with the element value minus one, so
        // element value 3 matches colour index 2. Gems at a boardY of boardHeight or above are not
        // counted.
        if (gem.gemType == PZGem.GemType.NORMAL && gem.colorIndex == (int)ownerElement - 1
            && gem.boardY < PZPuzzleManager.instance.boardHeight)
        {
            gemDestroyed++;
        }
    }
    public override int ModifyDamage(int damage, bool isPlayer)
    {
        // The bonus needs isPlayer false, an active buff and at least one counted gem; otherwise
        // the base result is returned.
        if (!isPlayer && isActive && gemDestroyed > 0)
        {
            int bonusDamage = 0;
            switch(ownerUnit.monster.monster.MonsterElement)
            {
                case Element.DARK:
                    bonusDamage = ownerUnit.monster.nightDamage;
                    break;
                case Element.EARTH:
                    bonusDamage = ownerUnit.monster.earthDamage;
                    break;
                case Element.FIRE:
                    bonusDamage = ownerUnit.monster.fireDamage;
                    break;
                case Element.LIGHT:
                    bonusDamage = ownerUnit.monster.lightDamage;
                    break;
                case Element.ROCK:
                    bonusDamage = ownerUnit.monster.rockDamage;
                    break;
                case Element.WATER:
                    bonusDamage = ownerUnit.monster.waterDamage;
                    break;
            }
            // With fireDamage 20, three counted gems and a multiplier of 2, this adds 120; an
            // element not listed in the switch leaves the bonus at 0.
            int addedDamage = bonusDamage * gemDestroyed * (int)GetSkillPropertyValue(MULTIPLIER) ;
            SkillUpdateText = string.Format ("{0} {1} DAMAGE", addedDamage, ownerElement.ToString());
            OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText,skillData.Name);
            return damage + addedDamage;
        }
        return base.ModifyDamage(damage, isPlayer);
    }

    public override void DoSkillSpecificTasksOnLoad()
    {
        base.DoSkillSpecificTasksOnLoad();
        ownerElement = ownerUnit.monster.monster.MonsterElement;
        // After a load the count restarts at zero, and any earlier value is not restored.
        gemDestroyed = 0;
    }
}
