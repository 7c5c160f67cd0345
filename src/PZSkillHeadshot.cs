/*
 * Implements a headshot skill whose effect is on the enemy side. Applying it turns some gems of
 * the owner's element into countdown bombs, and SkillUpdate ticks them each time gems stop moving.
 * When any bomb finishes, all tracked bombs are reset and the player takes the fixed
 * FIXED_DAMAGE_RECEIVED damage through an enemy-turn interrupt; once no bombs remain the skill
 * deactivates. The player version only sets flags and locks the player skill. GemRemoved drops
 * gems that leave the board from the tracked list.
 */
using System.Collections;
using com.lorvolin.proto;
using com.lorvolin.utils;
public class PZSkillHeadshot : PZSkillController
{
    private const string ORBS_COUNT = "NUM_ORBS_TO_SPAWN";
    private const string TICKS = "ORBS_SPAWN_COUNTER";
    private const string DAMAGE = "FIXED_DAMAGE_RECEIVED";
    private string Sprite_FX
    {
        get
        {
            // The effect name is the lower-cased element name followed by "headshot", so FIRE
            // gives "fireheadshot".
            return ownerUnit.monster.monster.MonsterElement.ToString().ToLower() + "headshot";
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

                //enemy skill, bomb countdown will trigger a headshot on player
            case SKillOwnerType.ENEMY:
                shouldPersist = true;
                isBuffNerfSkill = false;
                UpdateSkillTriggerPoint = SkillTriggerPoint.GEM_STOP_MOVING;
                // Bombs tick on GEM_STOP_MOVING; SkillUpdate here reacts only to the update
                // trigger, and the enemy version ends when its bomb list empties.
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
            EffectDuration = skillData.SkillEffectDuration;
            switch (SkillOwner)
            {
                    //for the player lock the skill.
                case SKillOwnerType.PLAYER:
                    TogglePlayerSkillLock(true);
                    break;
                    //for the enemy add a few bombs.
                case SKillOwnerType.ENEMY:
                    PZSkillManagerNew.Instance.AddSkillToEnemy(this);
                    ToggleEnemySkillLock(true);
                    // PickBombs gets the owner's element value minus one as a colour index, the
                    // same offset used to match gem colours elsewhere, plus the number of bombs
                    // wanted.
                    specialGems = PZPuzzleManager.instance.PickBombs((int)ownerUnit.monster.monster.MonsterElement - 1, (int)GetSkillPropertyValue(ORBS_COUNT));
                    foreach (PZGem gem in specialGems)
                    {
                        // Each bomb starts at the counter plus one; a TICKS value of 2 passes 3 to
                        // MakeHeadshot.
                        gem.MakeHeadshot((int)GetSkillPropertyValue(TICKS) + 1);
                    }
                    // A one-second pause follows bomb creation before the skill is marked active
                    // and SkillApply returns.
                    yield return new UnityEngine.WaitForSeconds(1.0f);
                    break;
            }
            // Set for both owners, so a second apply does nothing until SkillDeactivate clears it.
            isActive=true;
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

                    //when bombs counted to zero, a headshot will be triggered causing corresponding damage.
                case SKillOwnerType.ENEMY:
                    bool doHeadshot = false;
                    // RemoveAt followed by i-- keeps the index on the element that moved into the
                    // freed slot, so no bomb is skipped in a pass.
                    for (int i = 0; i < specialGems.Count; i++)
                    {
                        PZGem gem = specialGems[i];
                        if (gem.BombTick())
                        {
                            specialGems.RemoveAt(i);
                            i--;
                            gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                            doHeadshot = true;
                        }
                    }

                    if (doHeadshot)
                    {
                        // swapLock is raised for the animation and damage and lowered afterwards;
                        // the increment and decrement must stay paired.
                        PZPuzzleManager.instance.swapLock++;
                        foreach(PZGem gem in specialGems)
                        { 
                            gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                        }
                        specialGems.Clear();

                        // The animation plays after the remaining bombs are reset and before the
                        // damage interrupt.
                        yield return PlayerSkillAnimator.Animate(ownerUnit.monster.monster, skillData, SkillUpdateText,skillData.Name);
                        PZSkillManagerNew.Instance.TriggerApplyEffectAnim(Sprite_FX);
                        // The damage is the fixed property value cast to int, the same whether one
                        // bomb or several expired in this pass.
                        yield return PZCombatManager.instance.InteruptWithEnemyTurn((int)GetSkillPropertyValue(DAMAGE));
                        PZPuzzleManager.instance.swapLock--;
                    }

                    // An empty list, from a headshot or from GemRemoved, ends the skill.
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
                //if skill removed, remove from enemy skills.
            case SKillOwnerType.ENEMY:
                ToggleEnemySkillLock(false);
                foreach(PZGem gem in specialGems){
                    gem.ReturnBombsToNormal(PZGem.GemType.NORMAL);
                }
                // The list is emptied after the reset so that later GemRemoved calls and updates
                // find nothing tracked.
                specialGems.Clear();
                PZSkillManagerNew.Instance.RemoveFromEnemySkills(this);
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
