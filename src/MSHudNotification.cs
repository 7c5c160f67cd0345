using System;

/// <summary>A notification that MSHudNotificationManager queues and shows on the HUD.</summary>
public interface MSHudNotification {
	NotificationLocationType locationType { get; }
	NotificationPriority priority { get; }
	string Name { get; }
	void Show(Action callback);
	void EndAbruptly();
}
