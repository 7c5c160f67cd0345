/// <summary>Push notifications: whether the player was asked, and turning them on.</summary>
public static class MSNotificationManager {

	public static void ConfirmPushNotification() {
		throw new System.NotImplementedException();
	}

	public static void SetPushNotificationShown(bool shown) {
		throw new System.NotImplementedException();
	}
}
