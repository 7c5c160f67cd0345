/*
 * Runs the combat skill system for one battle: it adds a skill controller component to its own
 * GameObject for each player or enemy skill and sends battle events to those controllers. It
 * records which controller acts on whom: buffs and nerfs keyed by a uid string, a list of skills
 * applied to the enemy, and per-monster confusion, poison and stun entries. It also keeps pending
 * remaining-turn records that DoUpdateSkills consumes. Damage passes through the active
 * controllers in a fixed order, and gem, reference and cake events are forwarded to them.
 * SaveSkillsState turns every controller into JSON with its SkillType, and Load rebuilds the
 * components and relinks every reference through SavedInstanceID. Awake must run first because it
 * creates every collection.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using com.lorvolin.proto;
using UnityEngine;
using DG.Tweening;
using AssetBundles;
using MiniJSON;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PZSkillManagerNew : MonoBehaviour {

    /// <summary>
    /// Singleton handle assigned in Awake; if several managers wake, the last one wins.
    /// </summary>
    public static PZSkillManagerNew Instance;

    /// <summary>
    /// Used only by TriggerApplyEffectAnim to play a tween with a named sprite.
    /// </summary>
    [SerializeField] PZSKillTriggerAnimation skillTriggerAnim;

    /// <summary>
    /// Keyed by uid. AddToPlayerBuffs keeps the first controller stored for a key, and
    /// EnemyDeathReset drops every entry whose controller has shouldPersist false.
    /// </summary>
    public Dictionary<string, PZSkillController> buffsAppliedToPlayer;
    /// <summary>
    /// Keyed by uid and filled by AddToPlayerNerfs, which ignores a second controller for a key
    /// that is already present. EnemyDeathReset removes the entries that point at an enemy
    /// controller that expires on death.
    /// </summary>
    public Dictionary<string, PZSkillController> nerfsAppliedToPlayer;
    /// <summary>
    /// Each controller appears at most once, because AddSkillToEnemy rejects repeats.
    /// DoUpdateSkills walks this list in order.
    /// </summary>
    public List<PZSkillController> skillsAppliedToEnemy ; //there can be more than one of this

    /// <summary>
    /// The controller for the active player monster. InitPlayerSkill may reuse a cached one from
    /// allCurrentPlayerControllers instead of creating a new one.
    /// </summary>
    public PZSkillController playerController;
    /// <summary>
    /// The active enemy's controller. InitEnemySkill replaces the reference each time, but the
    /// earlier components stay on the GameObject until ResetEverything destroys every
    /// PZSkillController here.
    /// </summary>
    public PZSkillController enemyController;


    public PZSkillAnimator playerSkillAnimator;
    public PZSkillAnimator enemySkillAnimator;


    #region CONFUSION SECTION
    /// <summary>
    /// Holds at most one entry per monsterUUid as long as it is filled through AddToConfusedPlayer.
    /// Load swaps in the list from the saved state.
    /// </summary>
    public List<PZConfusedPlayer> confusedPlayers; //there can be more than one of this
    #endregion

    #region POISON
    /// <summary>
    /// Holds one entry per monsterUUid, because AddToPoisonedPlayer replaces any earlier entry.
    /// CurePoison removes the active monster's entries.
    /// </summary>
    public List<PZPoisonedPlayer> poisonedPlayers; //there can be more than one of this
    #endregion

    #region STUNNED
    /// <summary>
    /// Keeps one entry per monsterUUid through AddToStunnedPlayer, and is saved and reloaded
    /// together with the other status lists.
    /// </summary>
    public List<PZStunnedPlayer> stunnedPlayers; //there can be more than one of this
    #endregion


    /// <summary>
    /// Pending turn counts, each identified by a uid and controller pair. UpdateRemainingTurns
    /// keeps one record per pair. DoUpdateSkills copies a record's turns into EffectDuration once
    /// and then deletes the record.
    /// </summary>
    [SerializeField] List<PZRemainingSkill> turnsRemaining;
    /// <summary>
    /// A cache of player controllers, one per owner monster uuid. Switching back to a monster
    /// reuses its earlier controller and state, so no second component is added.
    /// </summary>
    List<PZSkillController> allCurrentPlayerControllers;
    /// <summary>
    /// Reused across saves: it is cleared rather than recreated when it already exists. Load does
    /// nothing while it is null.
    /// </summary>
    public PZCombatSkillSave savedState;
    /// <summary>
    /// Wraps turnsRemaining so it can go through JsonUtility. Load overwrites this object, so it
    /// needs a prior SaveSkillsState.
    /// </summary>
    public PZCombatSkillRemainingTurns savedRemainingTurns;
    string CurrentPlayerSkillAnim;
    string CurrentEnemySkillAnim;

    /// <summary>
    /// Every collection is created here. Any public method called before Awake would find these
    /// fields null.
    /// </summary>
    void Awake() {
        Instance = this;
        buffsAppliedToPlayer = new Dictionary<string, PZSkillController>();
        nerfsAppliedToPlayer = new Dictionary<string, PZSkillController>();
        turnsRemaining = new List<PZRemainingSkill>();
        skillsAppliedToEnemy = new List<PZSkillController>();
        allCurrentPlayerControllers = new List<PZSkillController>();
        confusedPlayers = new List<PZConfusedPlayer>();
        poisonedPlayers = new List<PZPoisonedPlayer>();
        stunnedPlayers  = new List<PZStunnedPlayer>();
    }
    
    /// <summary>
    /// Builds a fresh enemy controller for the skill's type, asks AssetBundleManager to load the
    /// skill's bundle, and starts the controller's InitSkill coroutine for the active enemy. A null
    /// skill only clears enemyController, and no bundle load or coroutine follows.
    /// </summary>
    public void InitEnemySkill(SkillProto skillData) {
        if (skillData == null) {
            enemyController = null;
            return;
        }
        // Cleared before the switch, so a SkillType with no case here leaves enemyController null
        // at the StartCoroutine call.
        enemyController = null;
        switch (skillData.Type)
        {
            case SkillType.CHILL:
                enemyController = gameObject.AddComponent<PZSkillChill>();
                break;

            case SkillType.MOMENTUM:
                enemyController = gameObject.AddComponent<PZSkillMomentum>();
                break;

            case SkillType.THICK_SKIN:
                enemyController = gameObject.AddComponent<PZSkillThickSkin>();
                break;
           
            case SkillType.POISON:
                enemyController = gameObject.AddComponent<PZSkillPoison>();
                break;

           
            case SkillType.POISON_POWDER:
                enemyController = gameObject.AddComponent<PZSkillPoisonPowder>();
                break;
            
            case SkillType.QUICK_ATTACK:
                enemyController = gameObject.AddComponent<PZSkillQuickAttack>();
                break;

            case SkillType.TAKE_AIM:
                enemyController = gameObject.AddComponent<PZSkillTakeAim>();
                break;

            case SkillType.STATIC_FIELD:
                enemyController = gameObject.AddComponent<PZSkillStaticField>();
                break;

            case SkillType.SKEWER:
                enemyController = gameObject.AddComponent<PZSkillSkewer>();
                break;

            case SkillType.SHALLOW_GRAVE:
                enemyController = gameObject.AddComponent<PZSkillShallowGrave>();
                break;

            case SkillType.ROID_RAGE:
                enemyController = gameObject.AddComponent<PZSkillRoidRage>();
                break;

            case SkillType.RIGHT_HOOK:
                enemyController = gameObject.AddComponent<PZSkillRightHook>();
                break;

            case SkillType.POISON_SKEWER:
                enemyController = gameObject.AddComponent<PZSkillPoisonSkewer>();
                break;

            case SkillType.LIFE_STEAL:
                enemyController = gameObject.AddComponent<PZSkillLifeSteal>();
                break;

            case SkillType.KNOCKOUT:
                enemyController = gameObject.AddComponent<PZSkillKnockout>();
                break;
            case SkillType.INSURANCE:
                enemyController = gameObject.AddComponent<PZSkillInsurance>();
                break;

            case SkillType.HELL_FIRE:
                enemyController = gameObject.AddComponent<PZSkillHellFire>();
                break;

            case SkillType.HEADSHOT:
                enemyController = gameObject.AddComponent<PZSkillHeadshot>();
                break;

            case SkillType.HAMMER_TIME:
                enemyController = gameObject.AddComponent<PZSkillHammerTime>();
                break;

            case SkillType.FLAME_BREAK:
                enemyController = gameObject.AddComponent<PZSkillFlameBreak>();
                break;

            case SkillType.ENERGIZE:
                enemyController = gameObject.AddComponent<PZSkillEnergize>();
                break;

            case SkillType.CURSE:
                enemyController = gameObject.AddComponent<PZSkillCurse>();
                break;

            case SkillType.COUNTER_STRIKE:
                enemyController = gameObject.AddComponent<PZSkillCounterStrike>();
                break;

            case SkillType.CONFUSION:
                enemyController = gameObject.AddComponent<PZSkillConfusion>();
                break;

            case SkillType.CAKE_DROP:
                enemyController = gameObject.AddComponent<PZSkillCakeDrop>();
                break;

            case SkillType.BOMBS:
                enemyController = gameObject.AddComponent<PZSkillBombs>();
                break;
                
            case SkillType.BLOOD_RAGE:
                enemyController = gameObject.AddComponent<PZSkillBloodRage>();
                break;

             case SkillType.BLINDING_LIGHT:
                enemyController = gameObject.AddComponent<PZSkillBlindingLight>();
                break;

            case SkillType.CRIT_AND_EVADE:
                enemyController = gameObject.AddComponent<PZSkillCritAndEvade>();
                break;
        }

        // fetching asset bundle for skill
        AssetBundleManager.LoadAssetBundle("skill" + MSUtil.StripExtensions(skillData.ImgNamePrefix).ToLower(), false);
        // The coroutine runs on this manager, not on the new component, and is not awaited, so
        // InitEnemySkill returns before the skill finishes initialising.
        StartCoroutine(enemyController.InitSkill(skillData, SKillOwnerType.ENEMY, PZCombatManager.instance.activeEnemy));
    }

    /// <summary>
    /// Gives the active player monster a controller in three steps. If the current controller
    /// already belongs to that monster, nothing changes. Otherwise a cached controller with the
    /// same owner uuid is reused. Only when neither exists is a new component added, tagged and
    /// cached. For example, switching from monster A to B and back to A makes the third call find
    /// A's controller in the cache, so A keeps the state it had built up.
    /// </summary>
    public void InitPlayerSkill(SkillProto skillData) {
        if (skillData == null) {
            playerController = null;
            return;
        }

        // Compares against the active player's UserMonsterUuid, the same key that ownerUUid is set
        // to further down.
        if (playerController != null && playerController.ownerUUid == PZCombatManager.instance.activePlayer.monster.userMonster.UserMonsterUuid)
        {
            return;
        }


        // Find returns null when no cached controller has this owner, and then control falls
        // through to creating a new one.
        var tmp = allCurrentPlayerControllers.Find(x => x.ownerUUid == PZCombatManager.instance.activePlayer.monster.userMonster.UserMonsterUuid);

        if (tmp != null)
        {
            playerController = tmp;
            return;
        }
        // Cleared so that the switch alone decides the new controller. SkillTypes with no case
        // here leave it null for the lines that follow.
        playerController = null;
        switch (skillData.Type)
        {
            case SkillType.CHILL:
                playerController = gameObject.AddComponent<PZSkillChill>();
                break;

            case SkillType.MOMENTUM:
                playerController = gameObject.AddComponent<PZSkillMomentum>();
                break;

            case SkillType.THICK_SKIN:
                playerController = gameObject.AddComponent<PZSkillThickSkin>();
                break;
           
            case SkillType.POISON_POWDER:
                playerController = gameObject.AddComponent<PZSkillPoisonPowder>();
                break;
            
            case SkillType.QUICK_ATTACK:
                playerController = gameObject.AddComponent<PZSkillQuickAttack>();
                break;

            case SkillType.TAKE_AIM:
                playerController = gameObject.AddComponent<PZSkillTakeAim>();
                break;

            case SkillType.STATIC_FIELD:
                playerController = gameObject.AddComponent<PZSkillStaticField>();
                break;

            case SkillType.SKEWER:
                playerController = gameObject.AddComponent<PZSkillSkewer>();
                break;

            case SkillType.SHALLOW_GRAVE:
                playerController = gameObject.AddComponent<PZSkillShallowGrave>();
                break;

            case SkillType.ROID_RAGE:
                playerController = gameObject.AddComponent<PZSkillRoidRage>();
                break;

            case SkillType.RIGHT_HOOK:
                playerController = gameObject.AddComponent<PZSkillRightHook>();
                break;

            case SkillType.POISON_SKEWER:
                playerController = gameObject.AddComponent<PZSkillPoisonSkewer>();
                break;

            case SkillType.KNOCKOUT:
                playerController = gameObject.AddComponent<PZSkillKnockout>();
                break;

            case SkillType.INSURANCE:
                playerController = gameObject.AddComponent<PZSkillInsurance>();
                break;

            case SkillType.HAMMER_TIME:
                playerController = gameObject.AddComponent<PZSkillHammerTime>();
                break;

            case SkillType.FLAME_STRIKE:
                playerController = gameObject.AddComponent<PZSkillFlameStrike>();
                break;

            case SkillType.FLAME_BREAK:
                playerController = gameObject.AddComponent<PZSkillFlameBreak>();
                break;

            case SkillType.ENERGIZE:
                playerController = gameObject.AddComponent<PZSkillEnergize>();
                break;

            case SkillType.CURSE:
                playerController = gameObject.AddComponent<PZSkillCurse>();
                break;

            case SkillType.COUNTER_STRIKE:
                playerController = gameObject.AddComponent<PZSkillCounterStrike>();
                break;

            case SkillType.CONFUSION:
                playerController = gameObject.AddComponent<PZSkillConfusion>();
                break;

            case SkillType.BLOOD_RAGE:
                playerController = gameObject.AddComponent<PZSkillBloodRage>();
                break;

            case SkillType.CRIT_AND_EVADE:
                playerController = gameObject.AddComponent<PZSkillCritAndEvade>();
                break;

            case SkillType.BLINDING_LIGHT:
                playerController = gameObject.AddComponent<PZSkillBlindingLight>();
                break;

        }

        // The bundle name is "skill" followed by the image prefix after MSUtil.StripExtensions, in
        // lower case, matching the name InitEnemySkill uses.
        AssetBundleManager.LoadAssetBundle("skill" + MSUtil.StripExtensions(skillData.ImgNamePrefix).ToLower(), false);
        // The owner is set before the controller is cached, so the Find in a later call can match
        // it.
        playerController.ownerUUid = PZCombatManager.instance.activePlayer.monster.userMonster.UserMonsterUuid;
        // The controller enters the cache before InitSkill starts, so a repeated call for the same
        // monster during initialisation reuses it and adds no second component.
        allCurrentPlayerControllers.Add(playerController);

        StartCoroutine(playerController.InitSkill(skillData, SKillOwnerType.PLAYER, PZCombatManager.instance.activePlayer));
    }

    /// <summary>
    /// Returns the Coroutine so callers can yield until every skill update has finished. An empty
    /// uid skips the buff and nerf lookups and updates only the enemy-applied skills.
    /// </summary>
    public Coroutine UpdateSkills(SkillTriggerPoint triggerPoint, string uid = "")
    {
         return StartCoroutine(DoUpdateSkills(triggerPoint, uid));
    }

    /// <summary>
    /// Updates run strictly one after another: first the nerf stored under uid, then the buff under
    /// uid, then each skill applied to the enemy. Each update is a SkillUpdate coroutine that is
    /// awaited before the next one starts.
    /// </summary>
    IEnumerator DoUpdateSkills (SkillTriggerPoint triggerPoint, string uid) {


        if (!string.IsNullOrEmpty(uid)) {
            PZSkillController tmp;
            if (nerfsAppliedToPlayer.TryGetValue(uid, out tmp))
            {
                // Remaining turns and the lock are applied only when the nerf belongs to the
                // current enemy controller. A nerf left by another controller still gets its
                // SkillUpdate below when it is a buff or nerf skill.
                if (tmp == enemyController)
                {
                    // A pending record overrides EffectDuration once and is then removed, so later
                    // updates run on the controller's own count. For example, a record of 2 turns
                    // sets EffectDuration to 2 and then disappears.
                    var rem = GetRemainingTurns(uid, tmp);
                    if (rem != null)
                    {
                        tmp.EffectDuration = rem.turns ;
                        if (rem.callRestoreVisual)
                        {
                            // Restores the visual of the controller stored in the record, which
                            // the surrounding check has already matched to tmp.
                            rem.appliedController.RestoreVisual();
                        }
                        turnsRemaining.Remove(rem);

                    }


                    if (tmp.shouldBeLocked)
                    {
                        // Locks the enemy skill while the nerf that calls for it is still running.
                        PZCombatManager.instance.ToggleEnemySkillLock(true);
                    }
                }

                if (tmp.isBuffNerfSkill)
                {
                    yield return StartCoroutine(tmp.SkillUpdate(triggerPoint));
                }
                
            }


            // tmp is reused from the nerf lookup and overwritten here, so one uid can have both
            // its nerf and its buff updated on the same trigger.
            if (buffsAppliedToPlayer.TryGetValue(uid, out tmp))
            {
               // Mirrors the nerf branch for the player side: remaining turns apply only when the
               // buff is the current playerController, and the lock set is the player skill lock.
               if (tmp == playerController)
               {
                    var rem = GetRemainingTurns(uid, tmp);
                    if (rem != null)
                    {
                        tmp.EffectDuration = rem.turns;
                        if (rem.callRestoreVisual)
                        {
                            rem.appliedController.RestoreVisual();
                        }
                        turnsRemaining.Remove(rem);

                    }

                    if (tmp.shouldBeLocked)
                    {
                        PZCombatManager.instance.TogglePlayerSkillLock(true);
                    }


               }

                if (tmp.isBuffNerfSkill)
                {
                    yield return StartCoroutine(tmp.SkillUpdate(triggerPoint));
                }
                
            }


        }

        // Enemy-side skills are updated one at a time, each waiting for the previous coroutine.
        // The index loop re-reads Count on every pass; a skill removed during its own update
        // steps the index back, so the skill shifted into its place still gets this update.
        for (int i = 0; i < skillsAppliedToEnemy.Count; i++) {
            // A player skill that is active on the enemy list and needs a lock sets the player
            // skill lock before its update runs.
            if (skillsAppliedToEnemy[i] == playerController && playerController.shouldBeLocked)
            {
                PZCombatManager.instance.TogglePlayerSkillLock(true);
            }
            PZSkillController skill = skillsAppliedToEnemy[i];
            yield return StartCoroutine(skill.SkillUpdate(triggerPoint));
            if (!skillsAppliedToEnemy.Contains(skill)) i--;
        }
    }

    /// <summary>
    /// Returns null when the player has no controller. In Unity, a caller that yields on null
    /// simply resumes on the next frame.
    /// </summary>
    public Coroutine ActivatePlayerSkill() {
        if (playerController == null) return null;
        return StartCoroutine(DoActivatePlayerSkill());
    }

    /// <summary>
    /// Runs SkillApply on the current controller as a nested coroutine, so the returned Coroutine
    /// finishes only when SkillApply does.
    /// </summary>
    IEnumerator DoActivatePlayerSkill() {
        yield return StartCoroutine(playerController.SkillApply());
    }

    /// <summary>
    /// Same pattern as ActivatePlayerSkill for the enemy side: null when no enemy controller
    /// exists.
    /// </summary>
    public Coroutine ActivateEnemySkill() {

        if (enemyController == null) return null;

        return StartCoroutine(DoActivateEnemySkill());
    }

    IEnumerator DoActivateEnemySkill() {
        yield return StartCoroutine(enemyController.SkillApply());
    }

    /// <summary>
    /// Adds silently only when the key is new. A second controller for the same uid is dropped
    /// without a log.
    /// </summary>
    public void AddToPlayerBuffs(string uid, PZSkillController controller) {
        if (!buffsAppliedToPlayer.ContainsKey(uid)) {
            buffsAppliedToPlayer.Add(uid, controller);
        }
    }
    /// <summary>
    /// First writer wins for a uid, as in AddToPlayerBuffs.
    /// </summary>
    public void AddToPlayerNerfs(string uid, PZSkillController controller) {
        if (!nerfsAppliedToPlayer.ContainsKey(uid)) {
            nerfsAppliedToPlayer.Add(uid, controller);
        }
    }

    /// <summary>
    /// A controller already in the list is not added again, and the repeat is only logged.
    /// </summary>
    public void AddSkillToEnemy(PZSkillController controller) {
            if (!skillsAppliedToEnemy.Contains(controller)) {
                skillsAppliedToEnemy.Add(controller);
            } else {
                MSUtil.LogError("SOMETING WENT WONG");
            }
    }



    #region Events
    /// <summary>
    /// Refreshes references on the enemy controller first and then on the player controller. The
    /// second waits for the first to finish.
    /// </summary>
    public Coroutine UpdateReferences() {
        return StartCoroutine(DoUpdateReferences());
    }
    
    IEnumerator DoUpdateReferences() {
        if (enemyController != null)
        {
            yield return StartCoroutine(enemyController.UpdateReferences());
        }

        if (playerController != null)
        {
            yield return StartCoroutine(playerController.UpdateReferences());
        }
        
    }
   


    /// <summary>
    /// A uid that is not present changes nothing and only logs an error, so callers need not check
    /// before removing.
    /// </summary>
    public void RemoveFromNerfsDict(string uid) {

        if (!nerfsAppliedToPlayer.Remove(uid))
        {
            MSUtil.LogError("Something went wrong removing player with id : " + uid);
        }
    }

     /// <summary>
     /// Same contract as RemoveFromNerfsDict for the buffs dictionary.
     /// </summary>
     public void RemoveFromBuffsDict(string uid) {

        if (!buffsAppliedToPlayer.Remove(uid))
        {
            MSUtil.LogError("something went wrong in removing from buffs : " + uid );
        }
    }

    /// <summary>
    /// Removing a controller that is absent is a no-op. When this runs from a skill's own update,
    /// the loop in DoUpdateSkills sees the removal and steps its index back.
    /// </summary>
    public void RemoveFromEnemySkills(PZSkillController skill) {
        skillsAppliedToEnemy.Remove(skill);
    }

    /// <summary>
    /// Ends all skill state: every PZSkillController on this GameObject is destroyed, all
    /// references and collections are emptied, the visual manager is reset and both skill locks are
    /// released. Unity's Destroy removes the components at the end of the frame, but the cleared
    /// collections stop this manager from reaching them right away.
    /// </summary>
    public void ResetEverything() {

        foreach (var item in GetComponents<PZSkillController>())
        {
            Destroy(item);
        }


        playerController = null;
        enemyController = null;
        nerfsAppliedToPlayer.Clear();
        buffsAppliedToPlayer.Clear();
        skillsAppliedToEnemy.Clear();
        confusedPlayers.Clear();
        poisonedPlayers.Clear();
        stunnedPlayers.Clear();
        turnsRemaining.Clear();
        allCurrentPlayerControllers.Clear();
        PZSkillVisualManager.Instance.ResetEverything();
        PZCombatManager.instance.ToggleEnemySkillLock(false);
        PZCombatManager.instance.TogglePlayerSkillLock(false);
    }

    /// <summary>
    /// Fire-and-forget: the Coroutine is not returned, so callers cannot wait for the animator to
    /// load.
    /// </summary>
    public void ShowSKillEffectAnim(string animName, Animator anim) {
        StartCoroutine(SetSkillAnimator(animName, anim));

    }

    public void EnemyDeathReset() {

        //if the enemy skill is an expiring on death then remove it from the dictionary
        //a reason to do this is for example say you cure yours and an enemy died the knockout debuff will be in the dictionary
        //and it will be shown in your visuals

        if (enemyController != null && enemyController.expiresOnDeath)
        {
            // The matching pairs are copied with ToList first, because removing from a Dictionary
            // while enumerating it would throw.
            var skillsFilteredOut = nerfsAppliedToPlayer.Where(kvp => kvp.Value == enemyController).ToList();
            foreach (var skill in skillsFilteredOut)
            {
                nerfsAppliedToPlayer.Remove(skill.Key);
            }

            // Deactivation is started but not awaited, so it runs alongside the rest of this
            // method.
            StartCoroutine(enemyController.SkillDeactivate());
            skillsAppliedToEnemy.RemoveAll(x => x == enemyController && enemyController.expiresOnDeath);
        }

        


        // Buffs without shouldPersist end with the enemy. The snapshot lets the loop remove keys
        // safely, and each one gets a SkillDeactivate coroutine that is not awaited.
        var toRemove = buffsAppliedToPlayer.Where(kvp => kvp.Value.shouldPersist == false).ToList();

        foreach (var item in toRemove)
        {
            StartCoroutine(item.Value.SkillDeactivate());
            buffsAppliedToPlayer.Remove( item.Key);
        }
        

    }   

    #endregion


    #region Modifications
    /// <summary>
    /// Passes damage through the active controllers in turn; a controller takes part when it is
    /// active or modifies the board. With isPlayer false the player controller goes first and the
    /// enemy controller second, and with isPlayer true the order is reversed. Each step receives
    /// the previous result. For example, if the first controller turns 100 into 80 and the second
    /// turns 80 into 90, the method returns 90. With no controller taking part, damage comes back
    /// unchanged.
    /// </summary>
    public int ModifyDamage(int damage, bool isPlayer) {

        int finalDamage = damage;

        if (!isPlayer) {
            if (playerController != null)
            {
                if (playerController.isActive || playerController.isBoardModifySkill)
                {
                    // At this point finalDamage still equals damage, so passing damage gives the
                    // same input as the other steps.
                    finalDamage = playerController.ModifyDamage(damage, isPlayer);
                    
                }
            }
            if ( enemyController != null)
            {
                if (enemyController.isActive || enemyController.isBoardModifySkill)
                {
                    finalDamage = enemyController.ModifyDamage(finalDamage, isPlayer);
                }
            }
           
        } else {
            if (enemyController != null)
            {
                if (enemyController.isActive || enemyController.isBoardModifySkill)
                {
                    finalDamage = enemyController.ModifyDamage(finalDamage, isPlayer);
                }
             
            }

            if (playerController != null)
            {
                if (playerController.isActive || playerController.isBoardModifySkill)
                {
                    finalDamage = playerController.ModifyDamage(finalDamage, isPlayer);
                }
            }
        }

        return finalDamage;
    }

    #endregion



    #region Change Assets

    /// <summary>
    /// Both controllers hear about the removed gem, the enemy's first. A missing controller is
    /// skipped.
    /// </summary>
    public void GemDestroyed(PZGem gem) {
        if (enemyController != null) {enemyController.GemRemoved(gem);}
        if (playerController != null) {playerController.GemRemoved(gem);}
    }

    
    #endregion

    /// <summary>
    /// Removes any existing record for the same id and controller before adding, so at most one
    /// pending count exists per pair and the latest call wins.
    /// </summary>
    public void UpdateRemainingTurns(string id, int turns, PZSkillController controller, string animName = "") {
        // remove first

        turnsRemaining.RemoveAll(x =>  x.uid == id && x.appliedController ==  controller);
        turnsRemaining.Add( new PZRemainingSkill(id, turns, controller, animName));
    }

    /// <summary>
    /// Drops the pending record for this id and controller. Missing records are ignored.
    /// </summary>
    public void RemoveFromRemainingTurns(string id, PZSkillController controller) {
        turnsRemaining.RemoveAll(x =>  x.uid == id && x.appliedController ==  controller);
    }

    /// <summary>
    /// Returns null when no record matches. DoUpdateSkills relies on that to leave EffectDuration
    /// alone.
    /// </summary>
    public PZRemainingSkill GetRemainingTurns(string id, PZSkillController controller) {
       return  turnsRemaining.Find(x => x.uid == id && x.appliedController == controller);
    }


    /// <summary>
    /// A new call replaces the old values instead of stacking them. For example, confusing the same
    /// monster for 3 turns and then for 2 leaves one entry with 2 turns.
    /// </summary>
    public void AddToConfusedPlayer(string id, float prob, int turns, string animBundle = "") {
        //in case we have multiple called on this id

        confusedPlayers.RemoveAll(x => x.monsterUUid == id);
        confusedPlayers.Add(new PZConfusedPlayer(id, prob, turns, animBundle));
    }

    /// <summary>
    /// Reports the first entry stored under the id. player is null whenever the method returns
    /// false.
    /// </summary>
    public bool IsInConfusedList(string id, out PZConfusedPlayer player) {
        var tmp = confusedPlayers.FindAll(x => x.monsterUUid == id);

        if (tmp.Count > 0) {
            player = tmp[0];
            return true;
        } else {
            player = null;
            return false;
        }
    }

    /// <summary>
    /// Replaces any earlier poison entry for this monster, so the newest probability, turns and
    /// damage apply.
    /// </summary>
    public void AddToPoisonedPlayer(string id, float prob, int turns, float damage, string animBundle = "") {
        //in case we have multiple called on this id

        poisonedPlayers.RemoveAll(x => x.monsterUUid == id);
        poisonedPlayers.Add(new PZPoisonedPlayer(id, prob, turns, damage, animBundle));
    }

    /// <summary>
    /// Same lookup as IsInConfusedList for poison. On a miss the out value is null.
    /// </summary>
    public bool IsInPoisonedList(string id, out PZPoisonedPlayer player) {
        var tmp = poisonedPlayers.FindAll(x => x.monsterUUid == id);

        if (tmp.Count > 0) {
            player = tmp[0];
            return true;
        } else {
            player = null;
            return false;
        }
    }

     /// <summary>
     /// Replaces any earlier stun entry for this monster with the new chance, duration and
     /// animation bundle.
     /// </summary>
     public void AddToStunnedPlayer(string id, float prob, int turns, string animBundle = "") {
        //in case we have multiple called on this id

        stunnedPlayers.RemoveAll(x => x.monsterUUid == id);
        stunnedPlayers.Add(new PZStunnedPlayer(id, prob, turns, animBundle));
    }

    /// <summary>
    /// Returns the first stun entry for the id, or false with a null out value.
    /// </summary>
    public bool IsInStunnedList(string id, out PZStunnedPlayer player) {
        var tmp = stunnedPlayers.FindAll(x => x.monsterUUid == id);

        if (tmp.Count > 0) {
            player = tmp[0];
            return true;
        } else {
            player = null;
            return false;
        }
    }


    /// <summary>
    /// Loads a RuntimeAnimatorController whose asset name is baseName as given, from the bundle
    /// named by baseName in lower case. A null request ends the coroutine quietly. After the load
    /// is awaited, the wall-clock time is logged. On success the animator gets the controller, its
    /// SpriteRenderer turns opaque white and playback runs at half speed. On failure the animator
    /// is left as it was.
    /// </summary>
    IEnumerator SetSkillAnimator(string baseName, Animator skillAnim) {

        string assetBundleName = baseName.ToLower();

        // realtimeSinceStartup ignores Time.timeScale, so the logged load time stays accurate even
        // while the game is slowed or paused.
        float startTime = Time.realtimeSinceStartup;
        AssetBundleLoadAssetOperation request =  AssetBundleManager.LoadAssetAsync(assetBundleName, baseName, typeof(RuntimeAnimatorController));

        if (request == null) {
            yield break;
        }

        yield return StartCoroutine(request);
        RuntimeAnimatorController prefab = request.GetAsset<RuntimeAnimatorController>();

        if (prefab == null)
        {
            MSUtil.LogError("PREFAB IS NULL Bundle : " + assetBundleName + " AssetName: " + baseName);
        }

        float elapsedTime = Time.realtimeSinceStartup - startTime;

        MSUtil.Log(baseName + ((prefab == null) ? " was not" : " was") + " loaded successfully in " + elapsedTime + " seconds");

        if (prefab != null) {

            skillAnim.runtimeAnimatorController = prefab;
            skillAnim.GetComponent<SpriteRenderer>().color = Color.white;
            skillAnim.speed = .5f;

        }
    }

    /// <summary>
    /// Passes the sprite name to the trigger animation, which plays its tween with that sprite.
    /// </summary>
    public void TriggerApplyEffectAnim(string spriteName) {
        skillTriggerAnim.PlayTweenWithSprite(spriteName);
    }

    #region save and load
    /// <summary>
    /// Takes a snapshot of all skill state. Each controller component is serialised to JSON
    /// together with its SkillType. The dictionaries, the enemy list and the status lists go into
    /// savedState, and each current controller is stored by its SavedInstanceID. The remaining-turn
    /// records are serialised as one JSON string, and the active units' animation names and the
    /// enemy's status fields are copied last. Load reverses these steps in the same order.
    /// </summary>
    public void SaveSkillsState() {

        savedRemainingTurns = null;

        if (savedState == null) {
            savedState = new PZCombatSkillSave();
        }
        else
        {
            savedState.ClearState();
        }
        savedRemainingTurns = new PZCombatSkillRemainingTurns();
        
        //SAVE SKILL CONTROLLERS THEIMSELVES !
        foreach (var controller in GetComponents<PZSkillController>())
        {
            // Runs before ToJson, so anything the controller prepares for saving lands in the
            // JSON.
            controller.DoTasksBeforeSaving();
            // The JSON and type are recorded as a pair. Load reads GetControllers and
            // GetControllerTypes by the same index, so the two lists must stay aligned.
            savedState.AddToList(JsonUtility.ToJson(controller), controller.skillData.Type);
        }

        //Save Additional Data ! //OTHER DATA
        //Update Buffs
        savedState.UpdateBuffsAppliedToPlayer(buffsAppliedToPlayer);
        //Update Nerfs
        savedState.UpdateNerfsAppliedToPlayer(nerfsAppliedToPlayer);
        //Update Affect Enemies
        savedState.UpdateSkillsAppliedToEnemy(skillsAppliedToEnemy);
        //update confused Players
        savedState.UpdateConfusedPlayers(confusedPlayers);
        //update poissoned Players
        savedState.UpdatePoisonedPlayers(poisonedPlayers);
        //update stunned Players
        savedState.UpdateStunnedPlayers(stunnedPlayers);

        //update current playercontroller after compiling a serialized list of the controllers
        if (playerController != null)
        {
            // A live reference cannot survive JSON, so the current controller is stored as its
            // SavedInstanceID, and Load finds it again by that number.
            savedState.CurrentPlayerControllerInstanceID = playerController.SavedInstanceID;
        }


        if (enemyController != null)
        {
            savedState.CurrentEnemyControllerInstanceID = enemyController.SavedInstanceID;
        }

        foreach (var item in turnsRemaining)
        {
            // Each record stamps its controller's SavedInstanceID onto itself, so Load can relink
            // the record after the controller objects are rebuilt.
            item.UpdateInstanceID(item.appliedController.SavedInstanceID);
        }

        savedRemainingTurns.TurnsRemaining = turnsRemaining;

        savedState.SerializedRemainingTurns = JsonUtility.ToJson(savedRemainingTurns);


        savedState.enemySkillAnimBundle = PZCombatManager.instance.activeEnemy.currentAnimName;

        savedState.playerSkillAnimBundle = PZCombatManager.instance.activePlayer.currentAnimName;

        var enemy = PZCombatManager.instance.activeEnemy;

        // The active enemy's confusion, poison, stun, miss and evade fields are saved here, and
        // LoadSavedEnemy writes them back at the end of Load.
        savedState.UpdateCurrentEnemyState(  enemy.isConfused, enemy.isPoisoned, enemy.shouldMiss, enemy.isStunned, enemy.shouldEvade, enemy.PoisonDamage, enemy.PoisonedForTurns, enemy.PoisonChance, enemy.ConfusedForTurns, enemy.ConfusionChance, enemy.StunnedForTurns, enemy.StunnedChance);
    }



    /// <summary>
    /// Rebuilds the state saved by SaveSkillsState. New components are added by saved type and
    /// overwritten from their JSON. The saved SavedInstanceIDs then relink buffs, nerfs, enemy
    /// skills, turn records and the current controllers to these new components. Saved entries with
    /// no matching controller are dropped, and saved types with no case in the switch produce no
    /// component. Only after every link is restored do the controllers run their load hooks and
    /// restore their visuals.
    /// </summary>
    public void Load() {
        if (savedState != null) {
            var listToBeLoaded = savedState.GetControllers();
            var typesList = savedState.GetControllerTypes();
            var newlyLoaded = new List<PZSkillController>();


            // Index i selects both the type and its JSON, relying on the pairing written by
            // SaveSkillsState.
            for (int i = 0; i < typesList.Count; i++)
            {
                switch (typesList[i]) {

                    case SkillType.THICK_SKIN:
                        var thicc = gameObject.AddComponent<PZSkillThickSkin>();
                        // FromJsonOverwrite fills an existing component, because JsonUtility
                        // cannot construct a MonoBehaviour itself. That is why AddComponent comes
                        // first.
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], thicc);
                        newlyLoaded.Add(thicc);
                        break;

                     case SkillType.TAKE_AIM:
                        var takeAim = gameObject.AddComponent<PZSkillTakeAim>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], takeAim);
                        newlyLoaded.Add(takeAim);
                        break;

                    case SkillType.STATIC_FIELD:
                        var staticField = gameObject.AddComponent<PZSkillStaticField>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], staticField);
                        newlyLoaded.Add(staticField);
                        break;

                    case SkillType.SKEWER:
                        var skewer = gameObject.AddComponent<PZSkillSkewer>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], skewer);
                        newlyLoaded.Add(skewer);
                        break;

                    case SkillType.SHALLOW_GRAVE:
                        var shallowGrave = gameObject.AddComponent<PZSkillShallowGrave>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], shallowGrave);
                        newlyLoaded.Add(shallowGrave);
                        break;

                    case SkillType.ROID_RAGE:
                        var roidRage = gameObject.AddComponent<PZSkillRoidRage>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], roidRage);
                        newlyLoaded.Add(roidRage);
                        break;

                    case SkillType.RIGHT_HOOK:
                        var rightHook = gameObject.AddComponent<PZSkillRightHook>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], rightHook);
                        newlyLoaded.Add(rightHook);
                        break;

                     case SkillType.QUICK_ATTACK:
                        var quickAttack = gameObject.AddComponent<PZSkillQuickAttack>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], quickAttack);
                        newlyLoaded.Add(quickAttack);
                        break;

                    case SkillType.POISON_SKEWER:
                        var poisonSkewer = gameObject.AddComponent<PZSkillPoisonSkewer>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], poisonSkewer);
                        newlyLoaded.Add(poisonSkewer);
                        break;

                    case SkillType.POISON_POWDER:
                        var poisonPowder = gameObject.AddComponent<PZSkillPoisonPowder>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], poisonPowder);
                        newlyLoaded.Add(poisonPowder);
                        break;

                    case SkillType.MOMENTUM:
                        var momentum = gameObject.AddComponent<PZSkillMomentum>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], momentum);
                        newlyLoaded.Add(momentum);
                        break;

                    case SkillType.LIFE_STEAL:
                        var lifesteal = gameObject.AddComponent<PZSkillLifeSteal>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], lifesteal);
                        newlyLoaded.Add(lifesteal);
                        break;

                    case SkillType.KNOCKOUT:
                        var knockout = gameObject.AddComponent<PZSkillKnockout>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], knockout);
                        newlyLoaded.Add(knockout);
                        break;

                    case SkillType.INSURANCE:
                        var insurance = gameObject.AddComponent<PZSkillInsurance>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], insurance);
                        newlyLoaded.Add(insurance);
                        break;

                    case SkillType.HELL_FIRE:
                        var hellfire = gameObject.AddComponent<PZSkillHellFire>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], hellfire);
                        newlyLoaded.Add(hellfire);
                        break;

                    case SkillType.HEADSHOT:
                        var headshot = gameObject.AddComponent<PZSkillHeadshot>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], headshot);
                        newlyLoaded.Add(headshot);
                        break;

                    case SkillType.HAMMER_TIME:
                        var hammerTime = gameObject.AddComponent<PZSkillHammerTime>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], hammerTime);
                        newlyLoaded.Add(hammerTime);
                        break;

                    case SkillType.FLAME_STRIKE:
                        var flameStrike = gameObject.AddComponent<PZSkillFlameStrike>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], flameStrike);
                        newlyLoaded.Add(flameStrike);
                        break;

                    case SkillType.FLAME_BREAK:
                        var flameBreak = gameObject.AddComponent<PZSkillFlameBreak>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], flameBreak);
                        newlyLoaded.Add(flameBreak);
                        break;

                    case SkillType.ENERGIZE:
                        var energize = gameObject.AddComponent<PZSkillEnergize>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], energize);
                        newlyLoaded.Add(energize);
                        break;

                    case SkillType.CURSE:
                        var curse = gameObject.AddComponent<PZSkillCurse>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], curse);
                        newlyLoaded.Add(curse);
                        break;

                    case SkillType.CRIT_AND_EVADE:
                        var critAndEvade = gameObject.AddComponent<PZSkillCritAndEvade>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], critAndEvade);
                        newlyLoaded.Add(critAndEvade);
                        break;

                    case SkillType.COUNTER_STRIKE:
                        var counter = gameObject.AddComponent<PZSkillCounterStrike>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], counter);
                        newlyLoaded.Add(counter);
                        break;

                    case SkillType.CONFUSION:
                        var confusion = gameObject.AddComponent<PZSkillConfusion>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], confusion);
                        newlyLoaded.Add(confusion);
                        break;

                    case SkillType.CHILL:
                        var chill = gameObject.AddComponent<PZSkillChill>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], chill);
                        newlyLoaded.Add(chill);
                        break;

                    case SkillType.CAKE_DROP:
                        var cake = gameObject.AddComponent<PZSkillCakeDrop>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], cake);
                        newlyLoaded.Add(cake);
                        break;

                    case SkillType.BOMBS:
                        var bomb = gameObject.AddComponent<PZSkillBombs>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], bomb);
                        newlyLoaded.Add(bomb);
                        break;

                    case SkillType.BLOOD_RAGE:
                        var bloodRage = gameObject.AddComponent<PZSkillBloodRage>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], bloodRage);
                        newlyLoaded.Add(bloodRage);
                        break;

                    case SkillType.BLINDING_LIGHT:
                        var blindingLight = gameObject.AddComponent<PZSkillBlindingLight>();
                        JsonUtility.FromJsonOverwrite(listToBeLoaded[i], blindingLight);
                        newlyLoaded.Add(blindingLight);
                        break;

                    
                }
            }

            // The saved lists are used directly rather than copied into the current ones.
            confusedPlayers = savedState.confusedPlayers;
            stunnedPlayers = savedState.stunnedPlayers;
            poisonedPlayers = savedState.poisonedPlayers;

            foreach (var nerf in savedState.nerfsAppliedToPlayer)
            {
               
                // Each saved nerf holds a SavedInstanceID, which is matched against the new
                // components. A nerf whose id matches nothing is left out.
                var newController = newlyLoaded.Find(x => x.SavedInstanceID == nerf.Value);

                if (newController != null)
                {
                    nerfsAppliedToPlayer.Add(nerf.Key, newController);
                }
            }


            // Buffs are relinked the same way as nerfs: by SavedInstanceID, skipping any id that
            // matches no new controller.
            foreach (var buff in savedState.buffsAppliedToPlayer)
            {
                var newController = newlyLoaded.Find(x => x.SavedInstanceID == buff.Value);

                if (newController != null)
                {
                    buffsAppliedToPlayer.Add(buff.Key, newController);
                }
            }

            // Keeps the saved order of enemy skills, which decides the update order in
            // DoUpdateSkills.
            for (int i = 0; i < savedState.skillsAppliedToEnemy.Count; i++) {

                var newController = newlyLoaded.Find(x => x.SavedInstanceID == savedState.skillsAppliedToEnemy[i]);

                if (newController != null)
                {
                    skillsAppliedToEnemy.Add(newController);
                }
            }

            // Overwrites the savedRemainingTurns object created by the last SaveSkillsState with
            // the JSON stored at that time.
            JsonUtility.FromJsonOverwrite(savedState.SerializedRemainingTurns, savedRemainingTurns);
            foreach (var item in savedRemainingTurns.TurnsRemaining)
            {
               // Records whose id matches no rebuilt controller keep whatever controller reference
               // they already had.
               var newController =  newlyLoaded.Find( x => x.SavedInstanceID == item.GetInstanceID());

               if (newController != null)
               {
                   item.UpdateController(newController);
               }
            }

            turnsRemaining = savedRemainingTurns.TurnsRemaining;

            // An id of 0 means no current controller. A non-zero id that matches nothing makes
            // Find return null.
            if (savedState.CurrentPlayerControllerInstanceID != 0)
            {
                playerController = newlyLoaded.Find(x => x.SavedInstanceID == savedState.CurrentPlayerControllerInstanceID);
            }

            if (savedState.CurrentEnemyControllerInstanceID != 0)
            {
                enemyController = newlyLoaded.Find(x => x.SavedInstanceID == savedState.CurrentEnemyControllerInstanceID);
            }
            

            // The hooks run after every dictionary, list and current reference is restored, so
            // each controller sees the complete state.
            foreach (var controller in newlyLoaded) {
                controller.DoTasksAfterLoading();
                controller.DoSkillSpecificTasksOnLoad();
            }

            // Visuals come back for the nerf and the buff stored under the active player's
            // UserUuid, if either exists.
            PZSkillController tmp =  null;
            nerfsAppliedToPlayer.TryGetValue(PZCombatManager.instance.activePlayer.monster.userMonster.UserUuid, out tmp);


            if (tmp != null)
            {
                tmp.RestoreVisual();
            }

            tmp = null;
            buffsAppliedToPlayer.TryGetValue(PZCombatManager.instance.activePlayer.monster.userMonster.UserUuid, out tmp);

            if (tmp != null)
            {
                tmp.RestoreVisual();
            }
            


            // Each skill on the enemy list has its visual restored, in the restored order.
            foreach (var skill in skillsAppliedToEnemy)
            {
                skill.RestoreVisual();
            }

            // Copies the saved status fields back onto the active enemy. This runs last, after the
            // controllers are back.
            savedState.LoadSavedEnemy(PZCombatManager.instance.activeEnemy);
        }
    }
    #endregion


    /// <summary>
    /// Returns true when a side that has a skill already shows skill state: the enemy has a
    /// defensive skill and an enemy controller or enemy-applied skills exist, or the player has an
    /// offensive skill and a player controller, nerf or buff exists. A side without that skill is
    /// never checked.
    /// </summary>
    public bool WasSkillManagerInitalized(PZCombatUnit enemy, PZCombatUnit player ) {

        Debug.LogError("was initalized");
        if (enemy.monster.defensiveSkill != null) {
            
            if (enemyController != null || skillsAppliedToEnemy.Count > 0) {
                return true;
            }
        } 

        if (player.monster.offensiveSkill != null) {
            
            if (playerController != null || nerfsAppliedToPlayer.Count > 0 || buffsAppliedToPlayer.Count > 0) {
                return true;
            }
        }
        return false;
    }

    #region Cake
    /// <summary>
    /// Tracks new cake gems only while the enemy skill is CAKE_DROP. With any other enemy skill the
    /// call does nothing.
    /// </summary>
    public void AddNewCakeToSpecialGems(PZGem gem) {
        if (enemyController != null && enemyController.skillData.Type == SkillType.CAKE_DROP) {
            enemyController.specialGems.Add(gem);
        }
    }

    /// <summary>
    /// Removes the gem from the cake skill's specialGems under the same CAKE_DROP check. A gem that
    /// is not in the list is ignored.
    /// </summary>
    public void AddCakeFromSpecialGems(PZGem gem) {
        if (enemyController != null && enemyController.skillData.Type == SkillType.CAKE_DROP) {
            enemyController.specialGems.Remove(gem);
        }
    }
    #endregion
 

   /// <summary>
   /// Clears the active player's isChill flag, removes the nerf stored under the monster's
   /// UserMonsterUuid (logging if there is none) and releases the enemy skill lock.
   /// </summary>
   public void CureChill()
    {
        PZCombatManager.instance.activePlayer.isChill = false;
        Instance.RemoveFromNerfsDict(PZCombatManager.instance.activePlayer.monster.userMonster.UserMonsterUuid);
        PZCombatManager.instance.ToggleEnemySkillLock(false);
        
    }

    /// <summary>
    /// Drops every poison entry for the active monster and releases the enemy skill lock. The nerfs
    /// dictionary is left alone, unlike in CureChill.
    /// </summary>
    public void CurePoison()
    {
        poisonedPlayers.RemoveAll(x => x.monsterUUid == PZCombatManager.instance.activePlayer.monster.userMonster.UserMonsterUuid);
        PZCombatManager.instance.ToggleEnemySkillLock(false);
    }
}
