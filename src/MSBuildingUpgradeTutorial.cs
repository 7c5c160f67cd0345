/*
 * Runs a scripted tutorial that walks the player through upgrading the town hall, started from the
 * city scene event. When the availability check passes, InitUpgradeTutorial loads the guide
 * monster and greeting, then starts DoUpgradeTutorial. That coroutine hides the HUD and player
 * units and shows a dialogue. It then points an arrow at the town hall, the first task-bar button
 * and the confirm button in turn, each step waiting on the tutorial manager's shared clicked flag.
 * It ends with a closing dialogue and restores the UI, tutorial flags and notifications.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using com.lorvolin.proto;

public class MSBuildingUpgradeTutorial : MonoBehaviour 
{
	/// <summary>
	/// Set in Awake, so the most recently awakened component is the one held.
	/// </summary>
	public static MSBuildingUpgradeTutorial Instance; 

	[SerializeField] MSDialogueUI leftDialogue;
	
    [SerializeField] GameObject DoUpgradeButton;
    /// <summary>
    /// These properties read other singletons on every access, so they reflect whatever those
    /// managers hold at that moment.
    /// </summary>
    private GameObject[] disableUI { get { return MSTutorialManager.instance.TutorialUI.disableHUD; } }
	private MSBuilding TownHallBuilding { get { return MSBuildingManager.townHall; } }
	private GameObject UpgradeButton { get { return MSTaskBar.instance.taskButtons[0].gameObj; } }
	private bool clicked { get { return MSTutorialManager.instance.clicked; } }

	/// <summary>
	/// Stays null until InitUpgradeTutorial fills it with the player's name.
	/// </summary>
	string HELLO;
	const string KEEP_ON = "Keep on upgrading your buildings to get better, harder, faster, and stronger!";

    const int GUIDE_ID = 2012;
    MonsterProto guideProto;

    void OnEnable()
    {
        MSActionManager.Scene.OnCity += OnTutorialCheck;
    }

    /// <summary>
    /// Mirrors OnEnable so a disabled component no longer reacts to city events.
    /// </summary>
    void OnDisable()
    {
        MSActionManager.Scene.OnCity -= OnTutorialCheck;
    }

	void Awake()
	{
		Instance = this;
	}
	
	void OnTutorialCheck()
	{
		if (isUpgradeTutorialAvailable())
			InitUpgradeTutorial();
	}

    /// <summary>
    /// True only when the loaded dungeon's task is the upgrade-tutorial task, that task appears in
    /// the completed list, and the town hall is at level 1; no loaded dungeon gives false.
    /// </summary>
    public bool isUpgradeTutorialAvailable()
    {
        if (MSWhiteboard.loadedDungeon == null)
        {
            return false;
        }

        if (MSWhiteboard.loadedDungeon.TaskId == MSWhiteboard.constants.TaskIdForUpgradeTutorial)
        {
            UserTaskCompletedProto task = MSWhiteboard.UserTasksCompletedList.Find(x => x.TaskId == MSWhiteboard.constants.TaskIdForUpgradeTutorial);
            if (MSBuildingManager.currTownHall.StructInfo.Level == 1 && task != null)
            {
                return true;
            }
        }

        return false;
    }
	
	public void InitUpgradeTutorial()
	{
		MSBuildingManager.instance.FullDeselect();
		// Must be loaded before the coroutine starts, because both dialogues read its image prefix
		// and display name.
		guideProto = MSDataManager.instance.Get<MonsterProto>(GUIDE_ID);
		HELLO = string.Format("Hey {0}! Looks like you've got a nice stockpile of resources! Let's upgrade your Command Center!", MSWhiteboard.localMup.Name);
		StartCoroutine(DoUpgradeTutorial());
	}
	
	IEnumerator DoUpgradeTutorial()
	{
		MSTutorialManager.instance.inTutorial = true;

		MSHudNotificationManager.Instance.ClearAll();
		MSHudNotificationManager.Instance.PauseNotifications();
		MSWhiteboard.currentTutorial = CURRENT_TUTORIAL.BUILDING;
		
		yield return new WaitForSeconds(0.25f);
		MSBuildingManager.instance.FullDeselect();

		toggleUI(false);

		MSTownCamera.instance.DoCenterOnGroundPos(TownHallBuilding.trans.position, MSTutorialManager.instance.TutorialValues.cameraSize, 0.2f);
		
		//Dialogue
		yield return DoDialogue(leftDialogue, guideProto.ImagePrefix, guideProto.ImagePrefix+"P2TutBig", guideProto.DisplayName, HELLO, true, true);
		// Re-centres on the town hall after the dialogue, before the arrow is placed on it.
		MSTownCamera.instance.DoCenterOnGroundPos(TownHallBuilding.trans.position, MSTutorialManager.instance.TutorialValues.cameraSize, 0.2f);
		
		//Step 1
		MSTutorialManager.instance.currUi = TownHallBuilding.gameObj;
		MSTutorialArrow.instance.Init(TownHallBuilding.sprite.transform, 300f, MSValues.Direction.NORTH, 0.02f, true);
		// Waits for a tap on the town hall; five frames then pass before step 2 points at the
		// task-bar button.
		yield return StartCoroutine(WaitForClick());
		
		// Press upgrade button inside unit screen
		for (int i = 0; i < 5; i++) { yield return null; }
		
		//Step 2
		yield return DoUIStep(UpgradeButton, 105.0f, MSValues.Direction.EAST);
		
		//Step 3
		yield return DoUIStep(DoUpgradeButton, 105.0f, MSValues.Direction.NORTH);

		// Runs only after the confirm button is tapped, clearing the upgrade popup and selection
		// before the closing dialogue.
		MSActionManager.Popup.CloseAllPopups();
        MSBuildingManager.instance.FullDeselect();

		//Final Dialogue
		yield return DoDialogue(leftDialogue, guideProto.ImagePrefix, guideProto.ImagePrefix+"P2TutBig", guideProto.DisplayName, KEEP_ON, true, true);
		
		MSTutorialManager.instance.currUi = null;
		MSTutorialManager.instance.inTutorial = false;

		toggleUI(true);

		// Strength is recalculated once the tutorial is over, then notifications resume.
		MSActionManager.UI.OnStrengthRecalculate();
		MSWhiteboard.currentTutorial = CURRENT_TUTORIAL.NONE;
		MSHudNotificationManager.Instance.SoftResumeNotifications();
	}

    // To ensure no weird UI issue, toggle everything off besides dialogues before tutorial starts 
    private void toggleUI(bool state)
    {
        for (int i = 0; i < disableUI.Length; i++)
        {
            disableUI[i].SetActive(state);
        }

        // Units are hidden with the HUD and, when shown again, their city behaviour is
        // re-initialised.
        foreach (MSUnit u in MSBuildingManager.instance.playerUnits.Values)
        {
            u.gameObject.SetActive(state);

            if (state)
                u.cityUnit.Init();
        }
    }

	IEnumerator DoDialogue(MSDialogueUI dialogueUI, string bundleName, string imageName, string mobsterName, string dialogue, bool wait, bool fullExit = true)
	{
		yield return dialogueUI.RunDialogue(bundleName, imageName, mobsterName, dialogue, wait);
		// With wait false, the method returns as soon as the text has run and nothing is cleaned
		// up.
		if (wait)
		{
			MSTutorialManager.instance.currUi = dialogueUI.clickbox;
			// The dialogue click is routed to the manager's OnClick only while waiting, and the
			// handler is removed right afterwards.
			MSActionManager.UI.OnDialogueClicked += MSTutorialManager.instance.OnClick;
			yield return StartCoroutine(WaitForClick());
			MSActionManager.UI.OnDialogueClicked -= MSTutorialManager.instance.OnClick;
			if (fullExit)
				yield return dialogueUI.RunPushOut();
			else
				yield return dialogueUI.RunDialogueOut();

            dialogueUI.clickbox.SetActive(false);
		}
	}

	IEnumerator WaitForClick()
	{
		// Resetting first stops a click left over from an earlier step from ending this wait at
		// once.
		MSTutorialManager.instance.clicked = false;
		while (!clicked)
			yield return null;
	}

	IEnumerator DoUIStep(GameObject ui, float distance, MSValues.Direction direction)
	{
		MSTutorialManager.instance.currUi = ui;
		MSTutorialArrow.instance.Init(ui.transform, distance, direction, 1f, false);
		yield return StartCoroutine(WaitForClick());
		MSTutorialManager.instance.currUi = null;
		// The arrow is hidden after each step so it doesn't linger over the next target.
		MSTutorialArrow.instance.gameObject.SetActive(false);
	}
}
