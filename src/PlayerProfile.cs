/// <summary>Settings of this player kept on the device: games-service sign-in and permissions asked.</summary>
public static class PlayerProfile {

	public static bool IsGameHubConnected {
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	public static string GooglePlayId {
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	public static bool HasPermissionRequested(string permission) {
		throw new System.NotImplementedException();
	}

	public static void SetPermissionRequested(string permission) {
		throw new System.NotImplementedException();
	}
}
