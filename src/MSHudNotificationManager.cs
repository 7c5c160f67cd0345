using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Queues HUD notifications by priority (NotificationPriority's order, first come first within one) and
/// shows them one at a time: the next shows when the last calls back that it is done. While paused (a
/// tutorial), nothing new shows.
/// </summary>
public class MSHudNotificationManager : MonoBehaviour {

	public static MSHudNotificationManager Instance;

	[HideInInspector]
	public bool IsPaused;

	readonly List<MSHudNotification> queue = new List<MSHudNotification>();
	MSHudNotification current;

	void Awake() {
		Instance = this;
	}

	public void AddNotification(MSHudNotification notification) {
		if (notification == current || queue.Contains(notification)) {
			return;
		}
		int index = queue.FindIndex(queued => queued.priority > notification.priority);
		queue.Insert(index < 0 ? queue.Count : index, notification);
		ShowNext();
	}

	/// <summary>Empties the queue and ends the notification on show at once.</summary>
	public void ClearAll() {
		queue.Clear();
		MSHudNotification showing = current;
		current = null;
		if (showing != null) {
			showing.EndAbruptly();
		}
	}

	public void PauseNotifications() {
		IsPaused = true;
	}

	/// <summary>Unpauses and shows the next notification queued.</summary>
	public void ResumeNotifications() {
		IsPaused = false;
		ShowNext();
	}

	/// <summary>Unpauses, leaving what is queued until the next notification is added.</summary>
	public void SoftResumeNotifications() {
		IsPaused = false;
	}

	void ShowNext() {
		if (IsPaused || current != null || queue.Count == 0) {
			return;
		}
		MSHudNotification notification = current = queue[0];
		queue.RemoveAt(0);
		MSUtil.Log("[MSHudNotificationManager] Showing " + notification.Name);
		notification.Show(() => {
			if (current == notification) {
				current = null;
				ShowNext();
			}
		});
	}
}
