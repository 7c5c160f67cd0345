/// <summary>Where a HUD notification shows.</summary>
public enum NotificationLocationType {
	Top,
	FullScreen
}
