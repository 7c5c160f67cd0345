using UnityEngine;

/// <summary>Orders the turns of a battle by the units' speeds.</summary>
public class PZCombatScheduler : MonoBehaviour {

	public static PZCombatScheduler instance;

	void Awake() {
		instance = this;
	}

	public void EnergizeResetForPlayer(float speedMultiplier, int turnOffset) {
		throw new System.NotImplementedException();
	}

	public void EnergizeResetForEnemy(float speedMultiplier, int turnOffset) {
		throw new System.NotImplementedException();
	}
}
