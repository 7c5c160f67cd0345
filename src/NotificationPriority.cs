/// <summary>Order of HUD notifications in the queue, first shown first.</summary>
public enum NotificationPriority {
	First,
	immediateNotification,
	nonSevereNotifications
}
