using UnityEngine;

/// <summary>The popup at the end of a battle.</summary>
public class PZWinLosePopup : MonoBehaviour {

	public void OnDoneButton() {
		throw new System.NotImplementedException();
	}
}
