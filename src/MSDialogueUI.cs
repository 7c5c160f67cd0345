using UnityEngine;

/// <summary>A tutorial dialogue box: a character slides in, says a line and waits for a tap on clickbox.</summary>
public class MSDialogueUI : MonoBehaviour {

	public GameObject clickbox;

	public Coroutine RunDialogue(string bundleName, string imageName, string characterName, string dialogue, bool wait) {
		throw new System.NotImplementedException();
	}

	public Coroutine RunPushOut() {
		throw new System.NotImplementedException();
	}

	public Coroutine RunDialogueOut() {
		throw new System.NotImplementedException();
	}

	public void DoPushOut() {
		throw new System.NotImplementedException();
	}
}
