using UnityEngine;

/// <summary>The popup at the end of a battle: won or lost, the rewards, and Done back to the city.</summary>
public class PZWinLosePopup : MonoBehaviour {

	public UILabel titleLabel;
	public UILabel rewardsLabel;

	public void Show(bool won, int cash, int oil, int exp) {
		gameObject.SetActive(true);
		titleLabel.text = won ? "YOU WON!" : "YOU LOST";
		rewardsLabel.text = won ? string.Format("{0} CASH  {1} OIL  {2} EXP", cash, oil, exp) : "";
	}

	public void OnDoneButton() {
		gameObject.SetActive(false);
		PZCombatManager.instance.ReturnToCity();
	}
}
