using UnityEngine;

/// <summary>Fades a UI object in and out and turns it on and off.</summary>
public class MSUIHelper : MonoBehaviour {

	public void TurnOn() {
		throw new System.NotImplementedException();
	}

	public void FadeIn() {
		throw new System.NotImplementedException();
	}

	public void FadeOut() {
		throw new System.NotImplementedException();
	}

	public void FadeOutAndOff() {
		throw new System.NotImplementedException();
	}

	public void FadeInFadeOut(float time) {
		throw new System.NotImplementedException();
	}

	public void ResetAlpha(bool visible) {
		throw new System.NotImplementedException();
	}
}
