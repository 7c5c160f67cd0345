using UnityEngine;

/// <summary>Reconnects to the server and shows the reconnect popup when the connection is lost.</summary>
public class MSSceneManager : MonoBehaviour {

	public static MSSceneManager instance;

	void Awake() {
		instance = this;
	}

	public void Reconnect() {
		throw new System.NotImplementedException();
	}

	public void ReconnectPopup(object unused = null) {
		throw new System.NotImplementedException();
	}
}
