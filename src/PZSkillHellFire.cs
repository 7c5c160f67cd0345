/*
 * Implements a hellfire skill whose enemy form turns some droppable gems into countdown orbs and
 * ticks them each time gems stop moving. When any orb expires, the animation plays, the remaining
 * orbs are reset and the list is cleared, the hellfire effect is shown, and the player takes the
 * fixed FIXED_DAMAGE_RECEIVED damage through an enemy-turn interrupt. Once no orbs remain,
 * SkillDeactivate resets anything still tracked and releases the enemy lock. The player form only
 * sets buff flags and locks the player skill.
 */
using System.Collections;
using com.lorvolin.proto;
using com.lorvolin.utils;
public class PZSkillHellFire : PZSkillController
{
    private const string ORBS_COUNT = "NUM_ORBS_TO_SPAWN";
    private const string DAMAGE = "FIXED_DAMAGE_RECEIVED";
    private const string TICKS = "ORBS_SPAWN_COUNTER";
    private const string MAX_ORBS = "MAX_ORBS";

    private string Sprite_FX {
        get{
            // A fixed effect name, the same for every owner element.
            return "hellfireorb";
        }
    }
    public override IEnumerator InitSkill(SkillProto data, SKillOwnerType owner, PZCombatUnit unit)
    {
        yield return StartCoroutine(base.InitSkill(data,owner,unit));
        switch (SkillOwner)
        {
                //player skill, a persistent buff updated on the enemy turn.
            case SKillOwnerType.PLAYER:
                shouldPersist = true;
                isBuffNerfSkill = true;
                UpdateSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_START;
                DisableSkillTriggerPoint = SkillTriggerPoint.ENEMY_TURN_END;
                break;

                //enemy skill, hellfire orbs are spawned, when one of them counts down it does damage.
            case SKillOwnerType.ENEMY:
                shouldPersist = true;
                isBuffNerfSkill = false;
                // Orbs tick each time gems stop moving.
                UpdateSkillTriggerPoint = SkillTriggerPoint.GEM_STOP_MOVING;
                DisableSkillTriggerPoint = SkillTriggerPoint.PLAYER_TURN_END;
                break;
        }
        yield return null;
    }

    public override IEnumerator SkillApply()
    {
        yield return StartCoroutine(base.SkillApply());
        if (!isActive)
        {
            // The duration is copied from the skill data only on a fresh apply and is not
            // refreshed while the skill is active.
            EffectDuration = skillData.SkillEffectDuration;
            yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillApplyText,skillData.Name);
            switch (SkillOwner)
            {
                    //lock the player skill.
                case SKillOwnerType.PLAYER:
                    TogglePlayerSkillLock(true);
                    break;

                    //lock the enemy skill and spawn hellfire orbs.
                case SKillOwnerType.ENEMY:
                    ToggleEnemySkillLock(true);
                    PZSkillManagerNew.Instance.AddSkillToEnemy(this);
                    // PickGemsForDropable receives only a count, so the owner's element plays no
                    // part in which gems become orbs.
                    specialGems = PZPuzzleManager.instance.PickGemsForDropable((int)GetSkillPropertyValue(ORBS_COUNT));
                    foreach (PZGem gem in specialGems)
                    {
                        // Each orb starts at the counter plus one; a TICKS value of 2 passes 3 to
                        // MakeHellFire.
                        gem.MakeHellFire((int)GetSkillPropertyValue(TICKS) + 1);
                    }
                    break;
            }
            isActive = true;
        }
    }

    public override IEnumerator SkillUpdate(SkillTriggerPoint triggerPoint)
    {

        // Requiring isActive means an update arriving after deactivation does nothing, even on the
        // update trigger.
        if (triggerPoint == UpdateSkillTriggerPoint && isActive)
        {
            switch (SkillOwner)
            {
                case SKillOwnerType.PLAYER:
                    break;

                    //when orbs counted to zero, a hellfire will be triggered causing corresponding damage.
                case SKillOwnerType.ENEMY:
                    bool doHellfire = false;
                    // RemoveAt followed by i-- keeps the index on the element that moved into the
                    // freed slot, so every orb is ticked once per pass.
                    for (int i = 0; i < specialGems.Count; i++)
                    {
                        PZGem gem = specialGems[i];
                        if (gem.BombTick())
                        {
                            specialGems.RemoveAt(i);
                            i--;
                            gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                            doHellfire = true;
                        }
                    }

                    if (doHellfire)
                    {
                        // swapLock stays raised from before the animation until the damage
                        // interrupt returns, and the decrement below must pair with this
                        // increment.
                        PZPuzzleManager.instance.swapLock++;
                        yield return OwnerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText,skillData.Name);
                        foreach(PZGem gem in specialGems)
                        { 
                            gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                        }
                        specialGems.Clear();
                        PZSkillManagerNew.Instance.TriggerApplyEffectAnim(Sprite_FX);
                        // The damage is the fixed property value cast to int, the same however
                        // many orbs expired in this pass.
                        yield return PZCombatManager.instance.InteruptWithEnemyTurn((int)GetSkillPropertyValue(DAMAGE));

                        PZPuzzleManager.instance.swapLock--;
                    }

                    // An empty list, from a hellfire or from GemRemoved, ends the skill.
                    if (specialGems.Count == 0)
                        yield return StartCoroutine(SkillDeactivate());
                    break;
            }
            yield return StartCoroutine(base.SkillUpdate(triggerPoint));
        }
        yield return null;
    }

    public override IEnumerator SkillDeactivate()
    {
        yield return StartCoroutine(base.SkillDeactivate());
        switch (SkillOwner)
        {
                //if skill removed, return the orbs to normal.
            case SKillOwnerType.ENEMY:
                // Any orbs still tracked are returned to NORMAL so none stay on the board as
                // counting gems after the skill ends.
                foreach(PZGem gem in specialGems){
                    gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                }
                specialGems.Clear();
                ToggleEnemySkillLock(false);
                break;
            case SKillOwnerType.PLAYER:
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
        // A gem that leaves the board stops being ticked, and an untracked gem is ignored by
        // List.Remove.
        specialGems.Remove(gem);
    }
}
