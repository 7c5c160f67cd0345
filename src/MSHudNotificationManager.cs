using UnityEngine;

/// <summary>Queues HUD notifications by priority and shows them one at a time, unless paused.</summary>
public class MSHudNotificationManager : MonoBehaviour {

	public static MSHudNotificationManager Instance;

	[HideInInspector]
	public bool IsPaused;

	void Awake() {
		Instance = this;
	}

	public void AddNotification(MSHudNotification notification) {
		throw new System.NotImplementedException();
	}

	public void ClearAll() {
		throw new System.NotImplementedException();
	}

	public void PauseNotifications() {
		throw new System.NotImplementedException();
	}

	public void ResumeNotifications() {
		throw new System.NotImplementedException();
	}

	public void SoftResumeNotifications() {
		throw new System.NotImplementedException();
	}
}
