using System;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The persistent events (event dungeons) live now, and their cooldowns.</summary>
public class MSEventManager : MonoBehaviour {

	public static MSEventManager instance;

	/// <summary>When the player last entered each event, by event id.</summary>
	Dictionary<int, UserPersistentEventProto> userEvents = new Dictionary<int, UserPersistentEventProto>();

	void Awake() {
		instance = this;
		MSActionManager.Loading.OnStartup += OnStartup;
	}

	void OnDestroy() {
		MSActionManager.Loading.OnStartup -= OnStartup;
	}

	void OnStartup(StartupResponseProto response) {
		userEvents.Clear();
		foreach (UserPersistentEventProto userEvent in response.UserEventsList) {
			userEvents[userEvent.EventId] = userEvent;
		}
	}

	/// <summary>
	/// The events running now on the server's clock: each runs every week on its day, from its start
	/// hour for its length (which may pass midnight).
	/// </summary>
	public List<PersistentEventProto> GetActiveEvents() {
		DateTime now = MSDate.Date.RelativeDate;
		return new List<PersistentEventProto>(MSDataManager.instance.GetAll<PersistentEventProto>().Values).FindAll(e => {
			for (int daysAgo = 0; daysAgo <= 7; daysAgo++) {
				DateTime day = now.Date.AddDays(-daysAgo);
				// The proto's days run from Sunday = 1, the calendar's from Sunday = 0.
				if ((int)e.DayOfWeek == (int)day.DayOfWeek + 1) {
					DateTime start = day.AddHours(e.StartHour);
					if (now >= start && now < start.AddMinutes(e.EventDurationMinutes)) {
						return true;
					}
				}
			}
			return false;
		});
	}

	/// <summary>Whether the player entered the event too recently to enter again for free.</summary>
	public bool IsOnCooldown(PersistentEventProto persistentEvent) {
		return GetRemainingCoolDown(persistentEvent) > 0;
	}

	/// <summary>Whether the live event of the task is on cooldown (false when none is live).</summary>
	public bool IsOnCooldown(FullTaskProto task) {
		PersistentEventProto live = GetActiveEvents().Find(e => e.TaskId == task.TaskId);
		return live != null && IsOnCooldown(live);
	}

	/// <summary>Milliseconds until the event's cooldown ends (0 when there is none).</summary>
	public long GetRemainingCoolDown(PersistentEventProto persistentEvent) {
		UserPersistentEventProto userEvent;
		if (!userEvents.TryGetValue(persistentEvent.EventId, out userEvent)) {
			return 0;
		}
		return Math.Max(0, userEvent.CoolDownStartTime + MSUtil.MinToMilliseconds(persistentEvent.CooldownMinutes) - MSUtil.timeNowMillis);
	}
}
