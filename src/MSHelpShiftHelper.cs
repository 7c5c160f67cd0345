using UnityEngine;

/// <summary>Opens the help desk window.</summary>
public class MSHelpShiftHelper : MonoBehaviour {

	public static MSHelpShiftHelper _instance;

	[HideInInspector]
	public bool IsVisible;

	void Awake() {
		_instance = this;
	}

	public void OpenHelpShiftWindow() {
		throw new System.NotImplementedException();
	}
}
