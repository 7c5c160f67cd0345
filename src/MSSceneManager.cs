using UnityEngine;

/// <summary>
/// Switches the town scene between its city and its puzzle (combat) parts as MSActionManager.Scene says
/// (the splash's loading screen goes once the city shows),
/// hands the device's back key to MSActionManager.Controls.OnBackButton, reconnects to the server, and
/// offers the reconnect popup when the connection is lost.
/// </summary>
public class MSSceneManager : MonoBehaviour {

	public static MSSceneManager instance;

	public GameObject cityParent;
	public GameObject puzzleParent;

	bool reconnectPopupOpen;

	void Awake() {
		instance = this;
		MSActionManager.Scene.OnCity += OnCity;
		MSActionManager.Scene.OnPuzzle += OnPuzzle;
	}

	void OnDestroy() {
		MSActionManager.Scene.OnCity -= OnCity;
		MSActionManager.Scene.OnPuzzle -= OnPuzzle;
	}

	/// <summary>The device's back key goes to whoever listens for it.</summary>
	void Update() {
		if (Input.GetKeyDown(KeyCode.Escape) && MSActionManager.Controls.OnBackButton != null) {
			MSActionManager.Controls.OnBackButton();
		}
	}

	/// <summary>The city shows; the loading that led to it (the splash's loading screen) ends.</summary>
	void OnCity() {
		puzzleParent.SetActive(false);
		cityParent.SetActive(true);
		if (UMQLoader.instance != null) {
			UMQLoader.instance.loadingScreen.SetActive(false);
		}
	}

	void OnPuzzle() {
		cityParent.SetActive(false);
		puzzleParent.SetActive(true);
	}

	/// <summary>Starts the game again from the splash scene: a new connection and start-up.</summary>
	public void Reconnect() {
		reconnectPopupOpen = false;
		UMQLoader.instance.ReloadGame();
	}

	/// <summary>The connection is lost: a popup offers to reconnect (one at a time).</summary>
	public void ReconnectPopup(object unused = null) {
		if (reconnectPopupOpen) {
			return;
		}
		reconnectPopupOpen = true;
		MSPopupManager.instance.CreatePopup("Connection Lost",
		                                    "The connection to the server was lost. Would you like to reconnect?",
		                                    new string[]{"Reconnect"},
		                                    new string[]{"greenmenuoption"},
		                                    new System.Action[]{Reconnect}, "green", false, true);
	}
}
