using UnityEngine;

/// <summary>A HUD button that opens a popup.</summary>
public class MSTriggerPopupButton : MonoBehaviour {

	public MSPopup popup;

	public virtual void OnClick() {
		MSActionManager.Popup.OnPopup(popup);
	}
}
