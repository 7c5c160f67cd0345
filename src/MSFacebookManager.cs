using UnityEngine;

/// <summary>The player's social sign-in: login state, profile data and friends' photos.</summary>
public class MSFacebookManager : MonoBehaviour {

	public static MSFacebookManager instance;

	[HideInInspector]
	public bool hasFacebook;

	[HideInInspector]
	public bool hasTriedLogin;

	[HideInInspector]
	public bool showingFacebookLoginPopup;

	[HideInInspector]
	public string gender;

	void Awake() {
		instance = this;
	}

	public void Init() {
		throw new System.NotImplementedException();
	}

	public void RunLoadPhotoForUser(string facebookId, UITexture image) {
		throw new System.NotImplementedException();
	}

	public void HandleSetFacebookIdResponseProto(object response) {
		throw new System.NotImplementedException();
	}
}
