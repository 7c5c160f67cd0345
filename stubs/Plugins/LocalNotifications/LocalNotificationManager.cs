// Stands in for the local-notification plugin (LocalNotificationManager). The device has no
// notification centre: nothing is scheduled, so there is nothing to cancel, and the app is never
// launched from a notification.
public static partial class LocalNotificationManager
{
    public static void CancelAllNotification() { }

    /// <summary>The notification that launched the app: none.</summary>
    public static string GetLaunchNotification() { return null; }
}
