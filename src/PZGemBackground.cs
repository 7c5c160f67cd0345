using UnityEngine;

/// <summary>The tile under a gem; a hole until it is filled.</summary>
public class PZGemBackground : MonoBehaviour {

	public UISprite sprite;

	[HideInInspector]
	public bool isHole;

	/// <summary>Lays the tile at its cell, as a hole or a plain tile.</summary>
	public void Init(int x, int y, bool hole) {
		name = "Tile " + x + "," + y;
		transform.localPosition = new Vector3(x * PZPuzzleManager.CELL_SIZE, y * PZPuzzleManager.CELL_SIZE, 1);
		isHole = hole;
		Refresh();
	}

	/// <summary>A hole shows nothing; tiles alternate light and dark.</summary>
	public void Refresh() {
		Vector3 p = transform.localPosition;
		int cell = Mathf.RoundToInt((p.x + p.y) / PZPuzzleManager.CELL_SIZE);
		sprite.spriteName = isHole ? "" : (cell % 2 == 0 ? "lighttile" : "darktile");
	}

	/// <summary>Putty in a hole: the cell becomes a plain tile that gems can fill.</summary>
	public void FillupHole(int x, int y, int boardWidth, int boardHeight, Vector3 position) {
		isHole = false;
		Refresh();
	}

	public void Pool() {
		PZPuzzleManager.instance.PoolBackground(this);
	}
}
