using UnityEngine;

/// <summary>The city grid: conversions between grid cells, the world and the screen.</summary>
public class MSGridManager : MonoBehaviour {

	public static MSGridManager instance;

	public Camera cityCamera;

	void Awake() {
		instance = this;
	}

	public Vector3 GridToWorld(Vector2 gridPos, bool centered) {
		throw new System.NotImplementedException();
	}

	public MSGridNode ScreenToPoint(Vector3 screenPos) {
		throw new System.NotImplementedException();
	}
}
