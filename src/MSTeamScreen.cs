using UnityEngine;

/// <summary>The team screen with its slots.</summary>
public class MSTeamScreen : MonoBehaviour {

	public static MSTeamScreen instance;

	void Awake() {
		instance = this;
	}

	public void UpdateTeamSlotViews(bool animate) {
		throw new System.NotImplementedException();
	}
}
