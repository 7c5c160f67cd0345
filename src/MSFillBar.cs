using UnityEngine;

/// <summary>
/// A progress bar: its sprite is drawn fill (0..1) of the bar's full width, tweening to a new value
/// unless told not to. The full width is the width of the frame it sits in (its parent's widget), or
/// else its own width when it woke.
/// </summary>
public class MSFillBar : MonoBehaviour {

	/// <summary>The share of the bar that a full second of tweening fills.</summary>
	const float TWEEN_SPEED = 1f;

	public float fill;

	[HideInInspector]
	public bool tweenToVal = true;

	UIWidget bar;
	int fullWidth;
	float shownFill;

	void Awake() {
		bar = GetComponent<UIWidget>();
		if (bar != null) {
			fullWidth = bar.width;
		}
		shownFill = fill;
		AdjustWidth();
	}

	void Update() {
		if (shownFill != fill) {
			float step = TWEEN_SPEED * Time.deltaTime;
			shownFill = tweenToVal && Mathf.Abs(fill - shownFill) > step ? shownFill + (fill > shownFill ? step : -step) : fill;
			Draw();
		}
	}

	/// <summary>Takes the frame's width again (after a resize) and redraws.</summary>
	public void AdjustWidth() {
		UIWidget frame = transform.parent != null ? transform.parent.GetComponent<UIWidget>() : null;
		if (frame != null) {
			fullWidth = frame.width;
		}
		Draw();
	}

	void Draw() {
		if (bar != null) {
			bar.width = Mathf.RoundToInt(fullWidth * Mathf.Clamp01(shownFill));
		}
	}
}
