using UnityEngine;

/// <summary>The tile under a gem; a hole until it is filled.</summary>
public class PZGemBackground : MonoBehaviour {

	public void FillupHole(int x, int y, int boardWidth, int boardHeight, Vector3 position) {
		throw new System.NotImplementedException();
	}

	public void Pool() {
		throw new System.NotImplementedException();
	}
}
