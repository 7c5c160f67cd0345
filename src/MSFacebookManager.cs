using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's social sign-in: login state, profile data and friends' photos.</summary>
public class MSFacebookManager : MonoBehaviour {

	/// <summary>Holds the id of the account the player connected.</summary>
	public const string SAVE_KEY_FACEBOOK = "SAVE_KEY_FACEBOOK";

	public static MSFacebookManager instance;

	/// <summary>Whether the player connected an account on this device.</summary>
	public bool hasFacebook {
		get { return PlayerPrefs.HasKey(SAVE_KEY_FACEBOOK); }
	}

	[HideInInspector]
	public bool hasTriedLogin;

	[HideInInspector]
	public bool showingFacebookLoginPopup;

	[HideInInspector]
	public string gender = string.Empty;

	/// <summary>The friends' profiles asked for, by their id.</summary>
	public Dictionary<string, FBFriendProfileRequester> friendProfiles = new Dictionary<string, FBFriendProfileRequester>();

	void Awake() {
		instance = this;
	}

	/// <summary>Logs in; a new account of a player already known to the server is sent to it.</summary>
	public void Init() {
		showingFacebookLoginPopup = true;
		Facebook.Unity.FB.LogIn(OnLogin);
	}

	void OnLogin(bool loggedIn) {
		showingFacebookLoginPopup = false;
		hasTriedLogin = true;
		if (!loggedIn) {
			return;
		}
		string facebookId = Facebook.Unity.AccessToken.CurrentAccessToken.UserId;
		if (MSWhiteboard.localMup != null && PlayerPrefs.GetString(SAVE_KEY_FACEBOOK) != facebookId) {
			SetFacebookIdRequestProto.Builder builder = SetFacebookIdRequestProto.CreateBuilder();
			builder.Sender = MSWhiteboard.localMup;
			builder.FbId = facebookId;
			builder.IsUserCreate = false;
			UWSNetworkManager.Instance.SendRequest(builder.Build().ToByteString(), (int)EventProtocolRequest.C_SET_FACEBOOK_ID_EVENT);
		} else {
			PlayerPrefs.SetString(SAVE_KEY_FACEBOOK, facebookId);
			PlayerPrefs.Save();
		}
	}

	/// <summary>Asks the graph for a friend's profile and picture, once logged in.</summary>
	public void RunLoadPhotoForUser(string facebookId, UITexture image) {
		if (!Facebook.Unity.FB.IsLoggedIn || friendProfiles.ContainsKey(facebookId)) {
			return;
		}
		friendProfiles[facebookId] = new FBFriendProfileRequester(facebookId);
	}

	/// <summary>The server kept the account, or it belongs to another player and stays unconnected.</summary>
	public void HandleSetFacebookIdResponseProto(object response) {
		SetFacebookIdResponseProto proto = (SetFacebookIdResponseProto)response;
		if (proto.Status == ResponseStatus.SUCCESS) {
			PlayerPrefs.SetString(SAVE_KEY_FACEBOOK, Facebook.Unity.AccessToken.CurrentAccessToken.UserId);
			PlayerPrefs.Save();
		} else {
			MSActionManager.Popup.DisplayRedError("This Facebook account is already used by " + proto.Existing.Name + ".");
		}
	}
}
