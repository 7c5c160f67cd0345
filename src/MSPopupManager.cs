using System;
using UnityEngine;

/// <summary>The popup stack: opens and closes MSPopups in layers and builds message popups.</summary>
public class MSPopupManager : MonoBehaviour {

	/// <summary>The screens that other code opens through the manager.</summary>
	[Serializable]
	public class Popups {
		public MSGoonScreen goonScreen;
		public MSProfilePopup profilePopup;
		public MSLeaderboardPopup leaderboardPopup;
	}

	public static MSPopupManager instance;

	public Popups popups;

	[HideInInspector]
	public MSPopup backPop;

	[HideInInspector]
	public int topLayer;

	void Awake() {
		instance = this;
	}

	public void CreatePopup(string message) {
		throw new System.NotImplementedException();
	}

	public void CreatePopup(string title, string message, string[] labels, string[] colors, Action[] actions, string background, bool autoClose = true, bool forceImmediate = false) {
		throw new System.NotImplementedException();
	}

	public void CreatePopup(string title, string message, string[] labels, string[] colors, WaitFunction[] actions, string background, bool autoClose = true, bool forceImmediate = false) {
		throw new System.NotImplementedException();
	}

	public bool IsThisTopLayer(MSPopup popup) {
		throw new System.NotImplementedException();
	}

	public bool ClosePopupIfTop(MSPopup popup) {
		throw new System.NotImplementedException();
	}
}
