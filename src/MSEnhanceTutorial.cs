/*
 * Runs a scripted tutorial for the enhance lab, in which a guide character speaks, the camera
 * moves and an arrow highlights each button the player must tap. OnTutorialCheck calls
 * InitEnhanceTutorial, which picks the lowest-level living team monster as the one to enhance and
 * starts the DoEnhanceTutorial coroutine. That coroutine hides the HUD and city units, walks
 * through the lab, the task button, the card to enhance, a sacrifice card and the enhance, help,
 * free and collect buttons, heals the team and points at the attack map, then restores everything.
 * Each step shares MSTutorialManager's currUi and clicked fields: DoUIStep and DoDialogue set
 * currUi, and WaitForClick polls until clicked is set or currUi turns inactive.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;

public class MSEnhanceTutorial : MonoBehaviour {
	/// <summary>
	/// This is re-read from the tutorial manager on every access, so it follows any change made
	/// there.
	/// </summary>
	private GameObject[] disableUI {get { return MSTutorialManager.instance.TutorialUI.disableHUD; }}
	public static MSEnhanceTutorial Instance;

	[SerializeField]
	private MSDialogueUI leftDialogue;

	[SerializeField]
	private MSDialogueUI rightDialogue;

	[SerializeField]
	private MSPickEnhanceScreen pickEnhanceScreen;

	[SerializeField]
	private MSDoEnhanceScreen doEnhanceScreen;

	[SerializeField]
	private GameObject DoEnhanceButton;

	[SerializeField]
	private GameObject GetHelpButton;

	[SerializeField]
	private GameObject FreeEnhanceButton;

	[SerializeField]
	private GameObject collectButton;

	[SerializeField]
	private GameObject CloseEnhanceScreenButton;

	[SerializeField]
	private GameObject AttackMapButton;

	private const string HELLO = "Greeting simpleton! My laboratory is now open for business.";
	private const string THE_LAB = "The lab is the only place where you can level up your toons. Care to take a tour?";
	private const string DONE = "Splendid! Now let's take your improved Toon out for a spin.";
	private const string HEALED = "I've healed your Toons for you -- off to battle you go now!";
	/// <summary>
	/// Filled by UpdateDialogues from the chosen monster's name, and null until userMonster is
	/// first assigned.
	/// </summary>
	private string SELECT_TOON;
	private string EXCELLENT;

	private MonsterProto guideProto;
	private PZMonster _userMonster;
	private PZMonster feederMonster;

	/// <summary>
	/// Reads index 0, so at least one enhance lab must exist before the tutorial runs.
	/// </summary>
	private MSBuilding EnhanceBuilding {
		get {
			return MSBuildingManager.enhanceLabs[0];
		}
	}

	private bool clicked { get { return MSTutorialManager.instance.clicked; } }

	/// <summary>
	/// Reads index 1; DoEnhanceTutorial waits until the task bar holds exactly two buttons and the
	/// second is active before using this.
	/// </summary>
	private GameObject EnhanceButton {
		get {
			return MSTaskBar.instance.taskButtons[1].gameObj;
		}
	}

	/// <summary>
	/// Assigning this rebuilds the two name-dependent dialogue strings, so the selection must
	/// happen before those dialogues are shown.
	/// </summary>
	private PZMonster userMonster {
		get { return _userMonster; }
		set {
			_userMonster = value;
			UpdateDialogues();
		}
	}

	void Awake() {
		Instance = this;
	}

	/// <summary>
	/// Returns without doing anything while any tutorial is running, which also blocks repeat
	/// starts while this one runs.
	/// </summary>
	public void OnTutorialCheck() {
		if (MSTutorialManager.instance.inTutorial) {
			return;
		}

		guideProto = MSDataManager.instance.Get<MonsterProto>(MSWhiteboard.constants.MiniTuts.EnhanceGuideMonsterId);

		if (isEnhanceTutorialAvailable()) {
			InitEnhanceTutorial();
		}
	}

	/// <summary>
	/// Returns true with no conditions, so the inTutorial check is the only gate.
	/// </summary>
	public bool isEnhanceTutorialAvailable() {
		return true;
	}

	/*
		Setup the animations for the enhance tutorial
	*/
	public void InitEnhanceTutorial() {
		MSHudNotificationManager.Instance.ClearAll();
		MSHudNotificationManager.Instance.PauseNotifications();

		//hijack UI from Gacha
		guideProto = MSDataManager.instance.Get<MonsterProto>(MSWhiteboard.constants.MiniTuts.EnhanceGuideMonsterId);

		// Only members with HP above zero and level below 100 qualify, and the strict comparison
		// keeps the earlier slot on ties. Example: levels 5 (HP 0), 8 and 3 skip the 5, take the 8
		// and then the 3, ending at level 3.
		int minLevel = 100;
		for (int i = 0; i < MSMonsterManager.instance.userTeam.Length; i++) {
			if (MSMonsterManager.instance.userTeam[i] == null) continue;
			if (MSMonsterManager.instance.userTeam[i].currHP > 0 && MSMonsterManager.instance.userTeam[i].level < minLevel) {
				userMonster = MSMonsterManager.instance.userTeam[i];
				minLevel = userMonster.level;
			}
		}

		StartCoroutine(DoEnhanceTutorial());
	}

	private IEnumerator DoEnhanceTutorial() {
		yield return null;
		// Stays true until the end of this coroutine, which makes OnTutorialCheck ignore calls in
		// between.
		MSTutorialManager.instance.inTutorial = true;


		MSHudNotificationManager.Instance.ClearAll();
		MSHudNotificationManager.Instance.PauseNotifications();

		MSWhiteboard.currentTutorial = CURRENT_TUTORIAL.ENHANCE;

		//Deselect all buildings and screens open
		yield return new WaitForSeconds(0.25f);
		MSBuildingManager.instance.FullDeselect();
		// Hides the HUD and player units; toggleUI(true) at the end shows them again.
		toggleUI(false);
		MSTownCamera.instance.DoCenterOnGroundPos(EnhanceBuilding.trans.position, MSTutorialManager.instance.TutorialValues.cameraSize, 0.2f);
		// Greeting simpleton! My laboratory is now open for business.
		yield return StartCoroutine(DoDialogue(leftDialogue, guideProto.ImagePrefix, guideProto.ImagePrefix + "Big",
		                                       guideProto.DisplayName, HELLO, true));

		MSTownCamera.instance.DoCenterOnGroundPos(EnhanceBuilding.trans.position, MSTutorialManager.instance.TutorialValues.cameraSize, 0.2f);

		// With currUi set to the building, WaitForClick also ends if the building object becomes
		// inactive.
		MSTutorialManager.instance.currUi = EnhanceBuilding.gameObj;

		MSTutorialArrow.instance.Init(EnhanceBuilding.sprite.transform, 150, MSValues.Direction.NORTH, 0.02f, true);
		yield return StartCoroutine(WaitForClick());

		// the button is off screen so just wait a little
		for (int i = 0; i < 5; i++) {
			yield return null;
		}
		while (MSTaskBar.instance.taskButtons.Count != 2) {
			yield return null;
		}
		while (!MSTaskBar.instance.taskButtons[1].gameObject.activeSelf) {
			yield return null;
		}

		yield return StartCoroutine(DoUIStep(EnhanceButton, 105, MSValues.Direction.EAST));


		// Matches by UUID against the monster chosen in InitEnhanceTutorial.
		MSGoonCard cardToEnhance = pickEnhanceScreen.Grid.cards.Find(x => x.monster.userMonster.UserMonsterUuid == userMonster.userMonster.UserMonsterUuid);

		yield return StartCoroutine(DoDialogue(leftDialogue, guideProto.ImagePrefix, guideProto.ImagePrefix + "Big",
		                                       guideProto.DisplayName, SELECT_TOON, true));

		// hilight the card
		yield return StartCoroutine(DoUIStep(cardToEnhance.gameObject, 100, MSValues.Direction.SOUTH));
		yield return StartCoroutine(DoDialogue(leftDialogue, guideProto.ImagePrefix, guideProto.ImagePrefix + "Big", guideProto.DisplayName, EXCELLENT , true));

		//get the last monster gained: sacrifice monster

		PZMonster lastGainedToon = null;
		MSGoonCard cardToSacrifice = null;

		// Walks the owned monsters from newest to oldest and skips any with a team slot above 0.
		// It stops at the first one that has a card in the enhance grid; for example, with [A in
		// slot 1, B in no slot, C in slot 2], C is skipped and B is taken if its card is in the
		// grid.
		for (int i = MSMonsterManager.instance.userMonsters.Count -1; i >= 0; i--) {
			lastGainedToon = MSMonsterManager.instance.userMonsters[i];

			if (lastGainedToon.userMonster.TeamSlotNum > 0) {
				lastGainedToon =null;
			}
			if (lastGainedToon != null) {
				cardToSacrifice = doEnhanceScreen.grid.cards.Find(x => x.monster.userMonster.UserMonsterUuid == lastGainedToon.userMonster.UserMonsterUuid);
			} 

			if (cardToSacrifice != null) {
				break;
			}
		}

		yield return DoUIStep(cardToSacrifice.gameObject, 100, MSValues.Direction.WEST);
		yield return null;

		yield return StartCoroutine(DoUIStep(DoEnhanceButton, 100, MSValues.Direction.WEST));
		yield return null;


		// For clan members it waits until the help or the free button shows, and highlights help
		// only if that button appeared.
		if (MSClanManager.instance.isInClan) {

			while (!GetHelpButton.activeSelf && !FreeEnhanceButton.activeSelf) {
				yield return null;
			}
			// highlight the get help button
			if (GetHelpButton.activeSelf) {
				yield return StartCoroutine(DoUIStep(GetHelpButton,100, MSValues.Direction.WEST));
			}
			yield return null;
		}
		// highlight  the free button
		while (!FreeEnhanceButton.activeSelf) {
			yield return null;
		}
		yield return StartCoroutine(DoUIStep(FreeEnhanceButton,100, MSValues.Direction.WEST));


		// highlight the collect button
		while (!collectButton.activeSelf) {
			yield return null;
		}
		yield return StartCoroutine(DoUIStep(collectButton, 100, MSValues.Direction.WEST));

		// close the monster lab
		if (MSActionManager.Popup.CloseAllPopups != null) {
			MSActionManager.Popup.CloseAllPopups();
		}

		// Done done done done
		yield return StartCoroutine(DoDialogue(rightDialogue, guideProto.ImagePrefix, guideProto.ImagePrefix + "Big",
		                                       guideProto.DisplayName, DONE, true));

		// HEAL TEAM
		for (int i = 0; i < MSMonsterManager.instance.userTeam.Length; i++) {
			if (MSMonsterManager.instance.userTeam[i] != null) {
				MSMonsterManager.instance.userTeam[i].currHP = MSMonsterManager.instance.userTeam[i].maxHP;
			}
		}

		//healed done
		yield return StartCoroutine(DoDialogue(rightDialogue, guideProto.ImagePrefix, guideProto.ImagePrefix + "Big", guideProto.DisplayName, HEALED , false, true));

		AttackMapButton.SetActive(true);

		yield return null;
		// highlight the attack!

		yield return StartCoroutine(DoUIStep(AttackMapButton, 100, MSValues.Direction.NORTH));

		// Clears the shared tutorial state before the HUD, city units and notifications are
		// restored.
		MSTutorialManager.instance.currUi = null;
		MSTutorialManager.instance.inTutorial = false;
		rightDialogue.DoPushOut();
		MSWhiteboard.currentTutorial = CURRENT_TUTORIAL.NONE;

		toggleUI(true);
		MSHudNotificationManager.Instance.ResumeNotifications();
	}

	void UpdateDialogues() {
		SELECT_TOON = string.Format("So which of your weaklings could use a few levels? How about {0}?", userMonster.monster.DisplayName);
		EXCELLENT = string.Format("Excellent! Now we need to sacrifice a Toon and fuse its Power into {0}.", userMonster.monster.DisplayName);
	}

	/// <summary>
	/// When showing, each city unit is also initialised again after it is reactivated.
	/// </summary>
	void toggleUI(bool state) {
		for (int i = 0; i < disableUI.Length; i++) {
			disableUI[i].SetActive(state);
		}
		foreach (var unit in MSBuildingManager.instance.playerUnits.Values) {
			unit.gameObject.SetActive(state);
			if (state)  unit.cityUnit.Init();
		}
	}

	/// <summary>
	/// When wait is true, the tutorial manager's OnClick is subscribed to dialogue clicks only for
	/// the length of the wait, so clicks outside it are not counted. fullExit chooses RunPushOut
	/// over RunDialogueOut, and the clickbox is hidden afterwards.
	/// </summary>
	private IEnumerator DoDialogue(MSDialogueUI dialogueUI, string bundleName, string imageName, string mobsterName, string dialogue, bool wait, bool fullExit = true) {
		yield return dialogueUI.RunDialogue(bundleName, imageName, mobsterName, dialogue, wait);
		if (wait) {
			MSTutorialManager.instance.currUi = dialogueUI.clickbox;
			MSActionManager.UI.OnDialogueClicked += MSTutorialManager.instance.OnClick;
			yield return StartCoroutine(WaitForClick());
			MSActionManager.UI.OnDialogueClicked -= MSTutorialManager.instance.OnClick;
			if (fullExit) {
				yield return dialogueUI.RunPushOut();
			} else {
				yield return dialogueUI.RunDialogueOut();
			}
			dialogueUI.clickbox.SetActive(false);
		}
	}

	/// <summary>
	/// Resets clicked and then polls once per frame. A currUi that becomes inactive counts as a
	/// click, which ends a step when the tapped button's screen changes; while currUi is null, only
	/// the clicked flag ends the wait.
	/// </summary>
	private IEnumerator WaitForClick() {
		MSTutorialManager.instance.clicked = false;
		while (!clicked) {
			if (MSTutorialManager.instance.currUi != null) {
				if (!MSTutorialManager.instance.currUi.activeSelf) {
					MSTutorialManager.instance.clicked = true;
				}
				yield return null;
			} else {
				yield return null;
			}
		}
	}

	/// <summary>
	/// Points the arrow at ui, waits for the click, then clears currUi and hides the arrow so the
	/// next step starts clean.
	/// </summary>
	private IEnumerator DoUIStep(GameObject ui, float distance, MSValues.Direction direction) {

		MSTutorialManager.instance.currUi = ui;
		MSTutorialArrow.instance.Init(ui.transform, distance, direction, 1.0f, false);
		//when clicked, the ui will no longer be active (next step) so break out of the loop
		yield return StartCoroutine(WaitForClick());
		MSTutorialManager.instance.currUi = null;

		MSTutorialArrow.instance.gameObject.SetActive(false);
	}
}
