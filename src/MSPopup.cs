using UnityEngine;

/// <summary>A screen that MSPopupManager stacks and closes.</summary>
public class MSPopup : MonoBehaviour {

	public void Popup() {
		throw new System.NotImplementedException();
	}

	public void Close(bool immediate = false) {
		throw new System.NotImplementedException();
	}

	public void CloseAll() {
		throw new System.NotImplementedException();
	}

	public void CloseThisPopup() {
		throw new System.NotImplementedException();
	}
}
