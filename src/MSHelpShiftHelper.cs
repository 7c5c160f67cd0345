// A plain stand-in for the help desk service, which cannot be had: it opens nothing and logs the request.
using UnityEngine;

/// <summary>Opens the help desk window. There is no help desk service here: a plain stand-in that
/// opens nothing and only logs the request.</summary>
public class MSHelpShiftHelper : MonoBehaviour {

	public static MSHelpShiftHelper _instance;

	[HideInInspector]
	public bool IsVisible;

	void Awake() {
		_instance = this;
	}

	public void OpenHelpShiftWindow() {
		MSUtil.Log("[MSHelpShiftHelper] No help desk service here: nothing opened");
	}
}
