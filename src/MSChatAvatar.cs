using UnityEngine;

/// <summary>A player's avatar (a monster's face) in chat rows and alerts.</summary>
public class MSChatAvatar : MonoBehaviour {

	public void Init(int monsterId) {
		throw new System.NotImplementedException();
	}

	public void Refresh() {
		throw new System.NotImplementedException();
	}
}
