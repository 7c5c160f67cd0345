/*
 * Shows the level-up screen with a level number and replays its position tween from the start each
 * time; TurnOff simply deactivates it.
 */
using UnityEngine;

public class MSLevelUpPopup : MonoBehaviour {
	[SerializeField]
	private UILabel level;
	[SerializeField]
	private TweenPosition tween;

	void OnEnable() {
		tween.gameObject.transform.position = tween.from;
	}

	public void ActivateLevelUpScreen(int level) {
		gameObject.SetActive(true);
		this.level.text = level.ToString();
		tween.ResetToBeginning();
		tween.PlayForward();
	}

	public void TurnOff() {
		gameObject.SetActive(false);
	}

}
