using UnityEngine;

/// <summary>The button that swaps the fighting monster in a battle for the next one of the team.</summary>
public class PZSwapButton : MonoBehaviour {

	void OnEnable() {
		MSActionManager.Puzzle.ForceHideSwap += Hide;
	}

	void OnDisable() {
		MSActionManager.Puzzle.ForceHideSwap -= Hide;
	}

	void Hide() {
		gameObject.SetActive(false);
	}

	void OnClick() {
		PZCombatManager.instance.SwapPlayer();
	}
}
