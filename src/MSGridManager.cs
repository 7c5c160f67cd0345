using UnityEngine;

/// <summary>The city grid: conversions between grid cells, the world and the screen.</summary>
public class MSGridManager : MonoBehaviour {

	public static MSGridManager instance;

	public Camera cityCamera;

	/// <summary>The grid's size in cells, and a cell's size in the world (the ground's plane).</summary>
	public int gridWidth = 40;
	public int gridHeight = 40;
	public float spaceSize = 1f;

	void Awake() {
		instance = this;
	}

	/// <summary>The world point of a cell's corner, or of its middle when centered.</summary>
	public Vector3 GridToWorld(Vector2 gridPos, bool centered) {
		float offset = centered ? spaceSize / 2 : 0;
		return new Vector3(gridPos.x * spaceSize + offset, 0, gridPos.y * spaceSize + offset);
	}

	/// <summary>The cell under a screen point, the whole grid filling the screen.</summary>
	public MSGridNode ScreenToPoint(Vector3 screenPos) {
		int x = Mathf.Clamp((int)(screenPos.x / Screen.width * gridWidth), 0, gridWidth - 1);
		int y = Mathf.Clamp((int)(screenPos.y / Screen.height * gridHeight), 0, gridHeight - 1);
		return new MSGridNode(new Vector2(x, y), MSValues.Direction.SOUTH);
	}
}
