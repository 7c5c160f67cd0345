using UnityEngine;

/// <summary>Fades a UI object (the widget or panel on it) in and out and turns it on and off.</summary>
public class MSUIHelper : MonoBehaviour {

	public float fadeTime = 0.3f;

	public void TurnOn() {
		gameObject.SetActive(true);
	}

	public void FadeIn() {
		Fade(1f, fadeTime, null);
	}

	public void FadeOut() {
		Fade(0f, fadeTime, null);
	}

	/// <summary>Fades out, then turns the object off.</summary>
	public void FadeOutAndOff() {
		if (!gameObject.activeInHierarchy) {
			ResetAlpha(false);
			gameObject.SetActive(false);
			return;
		}
		Fade(0f, fadeTime, () => gameObject.SetActive(false));
	}

	/// <summary>Fades in over time, then out again over the same time.</summary>
	public void FadeInFadeOut(float time) {
		Fade(1f, time, () => Fade(0f, time, null));
	}

	/// <summary>Stops any fade and sets the alpha at once: shown (1) or not (0).</summary>
	public void ResetAlpha(bool visible) {
		TweenAlpha tween = GetComponent<TweenAlpha>();
		if (tween != null) {
			tween.enabled = false;
		}
		UIRect rect = GetComponent<UIRect>() ?? GetComponentInChildren<UIRect>();
		if (rect != null) {
			rect.alpha = visible ? 1f : 0f;
		}
	}

	/// <summary>Tweens the alpha to the value, then runs the step after, if any; a new fade replaces the last.</summary>
	void Fade(float alpha, float time, EventDelegate.Callback after) {
		TweenAlpha tween = TweenAlpha.Begin(gameObject, time, alpha);
		tween.onFinished.Clear();
		if (after != null) {
			tween.AddOnFinished(after);
		}
	}
}
