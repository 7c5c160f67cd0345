using System;
using System.Collections.Generic;
using com.lorvolin.proto;

/// <summary>A running task's clock (upgrade, research, item, ...): start, duration and speed-ups, in
/// milliseconds on the server's clock. Serializable: a script's public timer field is made with the script.</summary>
[Serializable]
public class MSTimer {

	public GameActionType timerType;
	public string UserDataUuid;
	public int staticDataId;
	public long startTime;
	long duration;
	long speedUpTime;

	public Action<List<UserItemUsageProto>> OnSpeedUp;

	public MSTimer(GameActionType timerType, string userDataUuid, int staticDataId, long startTime, long duration) {
		this.timerType = timerType;
		this.UserDataUuid = userDataUuid;
		this.staticDataId = staticDataId;
		this.startTime = startTime;
		this.duration = duration;
	}

	public void Set(long startTime, long duration, string userDataUuid) {
		this.startTime = startTime;
		this.duration = duration;
		this.UserDataUuid = userDataUuid;
		speedUpTime = 0;
	}

	public void AddSpeedUp(long millis) {
		speedUpTime += millis;
	}

	public long finishTime {
		get { return startTime + duration - speedUpTime - helpTime; }
	}

	/// <summary>What the clan's helps on the task take off: for each helper, the start-up's seconds for
	/// its help type or that share of the task's time, whichever is more.</summary>
	long helpTime {
		get {
			int helps = MSClanManager.clanHelpUtil != null ? MSClanManager.clanHelpUtil.GetNumClanHelpsForType(timerType, UserDataUuid) : -1;
			if (helps <= 0 || MSWhiteboard.constants == null) {
				return 0;
			}
			foreach (StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants help in MSWhiteboard.constants.ClanHelpConstantsList) {
				if (help.HelpType == timerType) {
					return helps * Math.Max(MSUtil.SecsToMilliseconds(help.AmountRemovedPerHelp), (long)(help.PercentRemovedPerHelp * duration));
				}
			}
			return 0;
		}
	}

	public long timeLeft {
		get { return Math.Max(0, finishTime - MSUtil.timeNowMillis); }
	}

	public bool done {
		get { return timeLeft <= 0; }
	}

	public float progress {
		get { return duration <= 0 ? 1f : 1f - (float)timeLeft / duration; }
	}

	/// <summary>An event's cooldown, and a timer of no task, is never given for free.</summary>
	public bool canBeFree {
		get { return timerType != GameActionType.ENTER_PERSISTENT_EVENT && timerType != GameActionType.NO_HELP; }
	}

	/// <summary>Whether what is left is within the free speed-up time of the constants.</summary>
	public bool isFree {
		get { return MSWhiteboard.constants != null && timeLeft <= MSUtil.MinToMilliseconds(MSWhiteboard.constants.MaxMinutesForFreeSpeedUp); }
	}

	public bool helpAsked { get; private set; }

	public void SetHelpAsked(bool asked) {
		helpAsked = asked;
	}

	/// <summary>The timer is let go: it calls nobody back any more.</summary>
	public void Release() {
		OnSpeedUp = null;
	}
}
