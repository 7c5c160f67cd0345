using Welnoren;

/// <summary>Settings of this player kept on the device: games-service sign-in and permissions asked.
/// They are kept in the game's secured local storage under the keys of LocalStorageKeys.</summary>
public static class PlayerProfile {

	/// <summary>Read afresh on each use, so it always holds what was saved last.</summary>
	static JSONLocalStorage Storage {
		get { return new ROTSecuredLocalStorage(); }
	}

	public static bool IsGameHubConnected {
		get { return Storage.GetString(LocalStorageKeys.IS_GAMEHUB_CONNECTED) == bool.TrueString; }
		set { Storage.SetString(LocalStorageKeys.IS_GAMEHUB_CONNECTED, value.ToString()); }
	}

	public static string GooglePlayId {
		get { return Storage.GetString(LocalStorageKeys.GOOGLE_PLAY_ID); }
		set { Storage.SetString(LocalStorageKeys.GOOGLE_PLAY_ID, value); }
	}

	public static bool HasPermissionRequested(string permission) {
		return Storage.GetString(string.Format(LocalStorageKeys.PERMISSION_POPUP_KEY, permission)) == bool.TrueString;
	}

	public static void SetPermissionRequested(string permission) {
		Storage.SetString(string.Format(LocalStorageKeys.PERMISSION_POPUP_KEY, permission), bool.TrueString);
	}
}
