using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The popup stack: MSActionManager.Popup.OnPopup opens a popup as a new top layer, CloseTopPopupLayer
/// closes the top one and CloseAllPopups every one. CreatePopup builds a message popup (title, text and a
/// row of buttons) from the generic popup and opens it as a layer; it is destroyed when it closes.
/// </summary>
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

	/// <summary>The prefab of the message popup that CreatePopup copies and fills.</summary>
	const string GENERIC_POPUP_PREFAB = "Prefabs/GenericPopup";

	/// <summary>The popup under the top one: closing the top layer goes back to it.</summary>
	[HideInInspector]
	public MSPopup backPop;

	/// <summary>How many popup layers are open; 0 when none is.</summary>
	[HideInInspector]
	public int topLayer;

	/// <summary>The line over everything where the red, green and purple messages show.</summary>
	public UILabel errorLabel;

	readonly List<MSPopup> layers = new List<MSPopup>();

	void Awake() {
		instance = this;
		MSActionManager.Popup.OnPopup += OnPopup;
		MSActionManager.Popup.CloseTopPopupLayer += CloseTopPopupLayer;
		MSActionManager.Popup.CloseAllPopups += CloseAllPopups;
		MSActionManager.Popup.DisplayRedError += DisplayRedError;
		MSActionManager.Popup.DisplayGreenError += DisplayGreenError;
		MSActionManager.Popup.DisplayPurpleError += DisplayPurpleError;
	}

	void OnDestroy() {
		MSActionManager.Popup.OnPopup -= OnPopup;
		MSActionManager.Popup.CloseTopPopupLayer -= CloseTopPopupLayer;
		MSActionManager.Popup.CloseAllPopups -= CloseAllPopups;
		MSActionManager.Popup.DisplayRedError -= DisplayRedError;
		MSActionManager.Popup.DisplayGreenError -= DisplayGreenError;
		MSActionManager.Popup.DisplayPurpleError -= DisplayPurpleError;
	}

	void DisplayRedError(string message) { DisplayMessage(message, Color.red); }
	void DisplayGreenError(string message) { DisplayMessage(message, Color.green); }
	void DisplayPurpleError(string message) { DisplayMessage(message, new Color(0.5f, 0f, 0.5f)); }

	void DisplayMessage(string message, Color color) {
		errorLabel.text = message;
		errorLabel.color = color;
	}

	/// <summary>Opens the popup on a new top layer; one already open moves up to the top.</summary>
	void OnPopup(MSPopup popup) {
		if (popup == null) {
			return;
		}
		layers.Remove(popup);
		layers.Add(popup);
		LayersChanged();
		popup.gameObject.SetActive(true);
	}

	void CloseTopPopupLayer() {
		if (layers.Count > 0) {
			Close(layers[layers.Count - 1]);
		}
	}

	void CloseAllPopups() {
		while (layers.Count > 0) {
			Close(layers[layers.Count - 1]);
		}
	}

	/// <summary>Takes the popup off the stack and hides it; a message popup is destroyed.</summary>
	public void Close(MSPopup popup) {
		if (!layers.Remove(popup)) {
			return;
		}
		LayersChanged();
		if (popup == null) {
			return;
		}
		popup.gameObject.SetActive(false);
		if (popup.GetComponent<MSGenericPopup>() != null) {
			Destroy(popup.gameObject);
		}
	}

	void LayersChanged() {
		topLayer = layers.Count;
		backPop = layers.Count > 1 ? layers[layers.Count - 2] : null;
	}

	public bool IsThisTopLayer(MSPopup popup) {
		return layers.Count > 0 && layers[layers.Count - 1] == popup;
	}

	public bool IsOpen(MSPopup popup) {
		return layers.Contains(popup);
	}

	/// <summary>Closes the popup if it is the top layer; says whether it was.</summary>
	public bool ClosePopupIfTop(MSPopup popup) {
		if (!IsThisTopLayer(popup)) {
			return false;
		}
		MSActionManager.Popup.CloseTopPopupLayer();
		return true;
	}

	/// <summary>A message with an Okay button.</summary>
	public void CreatePopup(string message) {
		CreatePopup(string.Empty, message, new string[] { "Okay" }, new string[] { "greymenuoption" }, new Action[] { null }, "green");
	}

	/// <summary>
	/// A message popup: title, message, and a button for each label, drawn with the sprite named in colors
	/// and running the action of the same index; background names the popup's colour. With autoClose, a
	/// button closes the popup once its action is done (unless the action closed it). Popups open at once
	/// here (no opening tween), so forceImmediate changes nothing.
	/// </summary>
	public void CreatePopup(string title, string message, string[] labels, string[] colors, Action[] actions, string background, bool autoClose = true, bool forceImmediate = false) {
		MSGenericPopup popup = NewGenericPopup(title, message, background);
		for (int i = 0; i < labels.Length; i++) {
			Action action = i < actions.Length ? actions[i] : null;
			popup.AddButton(labels[i], i < colors.Length ? colors[i] : string.Empty).onClick = () => {
				if (action != null) {
					action();
				}
				if (autoClose) {
					Close(popup.selfPopup);
				}
			};
		}
		OnPopup(popup.selfPopup);
	}

	/// <summary>As above, each button running a coroutine, its button locked until the coroutine ends.</summary>
	public void CreatePopup(string title, string message, string[] labels, string[] colors, WaitFunction[] actions, string background, bool autoClose = true, bool forceImmediate = false) {
		MSGenericPopup popup = NewGenericPopup(title, message, background);
		for (int i = 0; i < labels.Length; i++) {
			WaitFunction action = i < actions.Length ? actions[i] : null;
			MSActionButton button = popup.AddButton(labels[i], i < colors.Length ? colors[i] : string.Empty);
			MSWaitButton waitButton = button.GetComponent<MSWaitButton>() ?? button.gameObject.AddComponent<MSWaitButton>();
			waitButton.Init(() => RunThenClose(action, autoClose ? popup.selfPopup : null));
		}
		OnPopup(popup.selfPopup);
	}

	IEnumerator RunThenClose(WaitFunction action, MSPopup closeAfter) {
		if (action != null) {
			yield return action();
		}
		if (closeAfter != null) {
			Close(closeAfter);
		}
	}

	MSGenericPopup NewGenericPopup(string title, string message, string background) {
		MSGenericPopup popup = Instantiate(Resources.Load<MSGenericPopup>(GENERIC_POPUP_PREFAB), transform);
		popup.name = "GenericPopup";
		popup.Init(title, message, background);
		return popup;
	}
}
