using UnityEngine;

/// <summary>The latest chat messages shown under the chat button.</summary>
public class MSBottomChatBlock : MonoBehaviour {

	public void AddMessage(MSChatObject message) {
		throw new System.NotImplementedException();
	}
}
