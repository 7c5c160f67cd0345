using UnityEngine;

/// <summary>Push notifications: whether the player was asked, and turning them on.</summary>
public static class MSNotificationManager {

	public const string PUSH_NOTIFICATION_SHOWN_KEY = "PushNotificationShown";
	public const string PUSH_NOTIFICATION_ENABLED_KEY = "PushNotificationEnabled";

	/// <summary>The player said yes: notifications are on from now on.</summary>
	public static void ConfirmPushNotification() {
		PlayerPrefs.SetInt(PUSH_NOTIFICATION_ENABLED_KEY, 1);
		PlayerPrefs.Save();
	}

	/// <summary>Whether the player was asked, so the question comes once.</summary>
	public static void SetPushNotificationShown(bool shown) {
		PlayerPrefs.SetInt(PUSH_NOTIFICATION_SHOWN_KEY, shown ? 1 : 0);
		PlayerPrefs.Save();
	}
}
