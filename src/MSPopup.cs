using UnityEngine;

/// <summary>A screen that MSPopupManager stacks and closes.</summary>
public class MSPopup : MonoBehaviour {

	/// <summary>Opens this popup on a new top layer.</summary>
	public void Popup() {
		MSActionManager.Popup.OnPopup(this);
	}

	/// <summary>
	/// Closes this popup: on the top layer through CloseTopPopupLayer, so that its listeners hear of it;
	/// below the top, it leaves the stack. Popups close at once here (no closing tween), so immediate
	/// changes nothing.
	/// </summary>
	public void Close(bool immediate = false) {
		MSPopupManager manager = MSPopupManager.instance;
		if (manager != null && manager.IsThisTopLayer(this)) {
			MSActionManager.Popup.CloseTopPopupLayer();
		} else if (manager != null && manager.IsOpen(this)) {
			manager.Close(this);
		} else {
			gameObject.SetActive(false);
		}
	}

	public void CloseAll() {
		MSActionManager.Popup.CloseAllPopups();
	}

	public void CloseThisPopup() {
		Close();
	}
}
