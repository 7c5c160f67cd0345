using System.Collections;
using UnityEngine;

/// <summary>
/// A tutorial dialogue box: a character comes in with a speech bubble (its name and its line) and, when
/// the dialogue waits, the clickbox takes the tap that goes on (MSActionManager.UI.OnDialogueClicked).
/// </summary>
public class MSDialogueUI : MonoBehaviour {

	public UI2DSprite character;
	public GameObject bubble;
	public UILabel characterName;
	public UILabel dialogue;
	public GameObject clickbox;

	void Awake() {
		UIEventListener.Get(clickbox).onClick += OnClickboxClicked;
	}

	void OnClickboxClicked(GameObject go) {
		if (MSActionManager.UI.OnDialogueClicked != null) {
			MSActionManager.UI.OnDialogueClicked();
		}
	}

	/// <summary>Shows the character (its image from the bundle) saying the line; with wait, the clickbox is on.</summary>
	public Coroutine RunDialogue(string bundleName, string imageName, string characterName, string dialogue, bool wait) {
		gameObject.SetActive(true);
		return StartCoroutine(Dialogue(bundleName, imageName, characterName, dialogue, wait));
	}

	IEnumerator Dialogue(string bundleName, string imageName, string name, string line, bool wait) {
		MSSpriteUtil.instance.SetSprite(bundleName, imageName, character);
		character.gameObject.SetActive(true);
		characterName.text = name;
		dialogue.text = line;
		bubble.SetActive(true);
		clickbox.SetActive(wait);
		yield return null;
	}

	/// <summary>The whole dialogue goes: character and bubble.</summary>
	public Coroutine RunPushOut() {
		return StartCoroutine(PushOut());
	}

	IEnumerator PushOut() {
		yield return null;
		gameObject.SetActive(false);
	}

	/// <summary>Only the speech bubble goes; the character stays.</summary>
	public Coroutine RunDialogueOut() {
		return StartCoroutine(DialogueOut());
	}

	IEnumerator DialogueOut() {
		yield return null;
		bubble.SetActive(false);
	}

	public void DoPushOut() {
		if (gameObject.activeInHierarchy) {
			RunPushOut();
		}
	}
}
