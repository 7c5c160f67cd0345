using UnityEngine;

/// <summary>The arrow that points at what the player should tap next.</summary>
public class MSTutorialArrow : MonoBehaviour {

	public static MSTutorialArrow instance;

	void Awake() {
		instance = this;
	}

	public void Init(Transform target, float distance, MSValues.Direction direction, float scale = 1f, bool worldSpace = false) {
		throw new System.NotImplementedException();
	}
}
