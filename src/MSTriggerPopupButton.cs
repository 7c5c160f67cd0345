using UnityEngine;

/// <summary>A HUD button that opens a popup.</summary>
public class MSTriggerPopupButton : MonoBehaviour {

	public virtual void OnClick() {
		throw new System.NotImplementedException();
	}
}
