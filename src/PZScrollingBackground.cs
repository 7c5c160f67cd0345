using UnityEngine;

/// <summary>The battle background that scrolls while the squad walks to the next enemy.</summary>
public class PZScrollingBackground : MonoBehaviour {

	public static PZScrollingBackground instance;

	[HideInInspector]
	public Vector3 direction;

	void Awake() {
		instance = this;
	}

	public void SetSingleBackground(bool top, bool left, SpriteRenderer sprite) {
		throw new System.NotImplementedException();
	}
}
