/*
 * Runs a one-time scripted combat tutorial that introduces an opponent's skill.
 * isSkillTutorialUnlocked decides whether it applies. TriggerSkillTutorial loads the guide monster
 * and starts DoSkillTutorial, which pauses HUD notifications and blocks the puzzle board, plays
 * dialogues and one arrow step, then restores the tutorial state, unblocks the board and fades out
 * the gems. Every click wait goes through WaitForClick, which polls the shared clicked flag on
 * MSTutorialManager.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;


public class PZSkillTutorial : MonoBehaviour {

    /// <summary>
    /// Set in Awake, so the last instance to wake is the one other code reaches.
    /// </summary>
    public static PZSkillTutorial Instance;

    [SerializeField]
    private MSDialogueUI leftDialogueUI;
    [SerializeField]
    private MSDialogueUI rightDialogueUI;
    [SerializeField]
    private GameObject opponentSkillButton;

    private MonsterProto opponentMonster;
    private const string opponentMonsterImagePrefix = "MilitaryGirl0T1";

    private MonsterProto guideMonster;
    private const int guideMonsterID = 2012; 

    private const int opponentID = 10111;

    private readonly string ENEMY_INTRO = "You Again? Heh, I got a special surprise for you this time";
    private readonly string OH_NO = "Oh no! Sgt.Green has a special skill! Tap here to see what it does";
    private readonly string NO_WORRY = "The skill won't activate as long as you avoid the green orbs. Good luck!";

    private bool clicked
    {
        get
        {
            return MSTutorialManager.instance.clicked;
        }
    }

    private void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Returns true only in non-PvP combat against the opponentID monster, on the task set as
    /// TaskIdOfFirstSkill, while that task is absent from the completed list. A null dungeon
    /// returns false.
    /// </summary>
    public bool isSkillTutorialUnlocked(BeginDungeonResponseProto loadedDungeon)
    {
        if(loadedDungeon == null)
        {
            return false;
        }
        if(PZCombatManager.instance.pvpMode)
        {
            return false;
        }
        if(PZCombatManager.instance.activeEnemy.monster.monster.MonsterId != opponentID)
        {
            return false;
        }
        int taskId = loadedDungeon.TaskId;
        if(MSWhiteboard.constants.TaskIdOfFirstSkill == taskId)
        {
            // Find gives null when no completed entry matches, which is what allows the tutorial
            // to run.
            var dungeonCompleted = MSWhiteboard.UserTasksCompletedList.Find(x => x.TaskId == MSWhiteboard.constants.TaskIdOfFirstSkill);
            if(dungeonCompleted == null)
            {
                return true;
            }
        }
        return false;
    }

    public void TriggerSkillTutorial(MonsterProto opponent)
    {
        InitSKillStutorial(opponent);
        StartCoroutine(DoSkillTutorial());
    }

    private void InitSKillStutorial(MonsterProto opponent)
    {
        guideMonster = MSDataManager.instance.Get<MonsterProto>(guideMonsterID);
        this.opponentMonster = opponent;
    }

    private IEnumerator DoSkillTutorial()
    {
        //init all variables
        MSTutorialManager.instance.inTutorial = true;
        // inTutorial is already set at this point, which also makes PZSkillVisualManager ignore
        // icon and death events until it is cleared below.
        MSHudNotificationManager.Instance.ClearAll();
        MSHudNotificationManager.Instance.PauseNotifications();
        MSWhiteboard.currentTutorial = CURRENT_TUTORIAL.SKILL;
        //block the board 
        PZPuzzleManager.instance.BlockBoard();
        //offset for the cycle
        yield return null;
        
        // The steps run strictly one after another; each click wait ends before the next step
        // starts.
        yield return StartCoroutine(DoDialogue(rightDialogueUI, opponentMonsterImagePrefix, opponentMonsterImagePrefix + "TutBig", opponentMonster.DisplayName, ENEMY_INTRO, true, true));
        // This one passes wait=false, so there is no click wait or exit animation, and the arrow
        // step starts as soon as RunDialogue returns.
        yield return StartCoroutine(DoDialogue(leftDialogueUI, guideMonster.ImagePrefix, guideMonster.ImagePrefix + "Crouch", guideMonster.DisplayName, OH_NO, false, true));
        //need to point the arrow part
        yield return StartCoroutine(DoUIStep(opponentSkillButton, 105, MSValues.Direction.NORTH));
        yield return StartCoroutine(DoDialogue(leftDialogueUI, guideMonster.ImagePrefix, guideMonster.ImagePrefix + "P2TutBig", guideMonster.DisplayName, NO_WORRY, true, true));
        // The teardown mirrors the setup: the board is unblocked, the tutorial flags are cleared,
        // and notifications resume before the gems fade out.
        PZPuzzleManager.instance.UnblockBoard();
        MSTutorialManager.instance.inTutorial = false;
        MSWhiteboard.currentTutorial = CURRENT_TUTORIAL.NONE;
        MSTutorialManager.instance.currUi = null;
        MSHudNotificationManager.Instance.SoftResumeNotifications();
        PZPuzzleManager.instance.FadeOutAllGems();
    }

    private IEnumerator DoDialogue(MSDialogueUI dialogueUI, string bundleName, string imageName, string mobsterName, string dialogue, bool wait, bool fullExit = true)
    {
        yield return dialogueUI.RunDialogue(bundleName, imageName, mobsterName, dialogue, wait);
        if (wait)
        {
            MSTutorialManager.instance.currUi = dialogueUI.clickbox;
            // The handler is subscribed only for this wait and removed right after, so dialogue
            // clicks reach it only during the wait.
            MSActionManager.UI.OnDialogueClicked += MSTutorialManager.instance.OnClick;
            yield return StartCoroutine(WaitForClick());
            MSActionManager.UI.OnDialogueClicked -= MSTutorialManager.instance.OnClick;
            // fullExit picks RunPushOut over RunDialogueOut; every call in this class passes true.
            if (fullExit)
            {
                yield return dialogueUI.RunPushOut();
            }
            else
            {
                yield return dialogueUI.RunDialogueOut();
            }
            dialogueUI.clickbox.SetActive(false);
        }
    }

    private IEnumerator WaitForClick()
    {
        // The flag is reset first, so a click from an earlier step cannot end this wait at once.
        MSTutorialManager.instance.clicked = false;
        while (!clicked)
        {
            yield return null;
        }
    }

    private IEnumerator DoUIStep(GameObject ui, float distance, MSValues.Direction direction)
    {
        MSTutorialManager.instance.currUi = ui;
        MSTutorialArrow.instance.Init(ui.transform, distance, direction);
        yield return StartCoroutine(WaitForClick());
        MSTutorialManager.instance.currUi = null;
        // The arrow is hidden only after the click, while currUi has already been cleared.
        MSTutorialArrow.instance.gameObject.SetActive(false);
    }
}
