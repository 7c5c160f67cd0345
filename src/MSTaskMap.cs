using UnityEngine;

/// <summary>The map of the game's task (dungeon) stages.</summary>
public class MSTaskMap : MonoBehaviour {

	public void StartInit() {
		throw new System.NotImplementedException();
	}
}
