/*
 * Holds the scene references the tutorial drives, such as dialogue boxes, the arrow, HUD objects,
 * buttons, popups, the hint hand and the camera shake. Because it is [Serializable], Unity can
 * show it and save it as an inspector field on a component.
 */
using UnityEngine;
using System;

[Serializable]
public class TutorialUI
{
	public UIWidget dialogueClickbox;
	public UISprite arrow;
	public GameObject[] disableHUD;
	public GameObject[] resourceBars;
	public Transform boat;
	public GameObject fightButton;
	public PZSwapButton swapButton;
	public GameObject swapForZark;
	public GameObject finishHealButton;
	public GameObject closeHealMenuButton;
	public GameObject shopButton;
	public MSPopup facebookPopup;
	public MSPopup usernamePopup;
	public GameObject attackButton;
	public GameObject enterButton;
	public GameObject fakeEnterButton;
	public MSDialogueUI leftDialogue;
	public MSDialogueUI rightDialogue;
	public MSDialogueUI puzzleDialogue;
	public PZTutorialHand hintHand;
	public MSCameraShake cameraShake;
	public GameObject ExpBar;
	public GameObject UsernameLabel;
}
