using System;
using System.Collections.Generic;
using com.lorvolin.proto;

/// <summary>A running task's clock (upgrade, research, item, ...): start, duration and speed-ups, in
/// milliseconds on the server's clock.</summary>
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
		get { return startTime + duration - speedUpTime; }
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

	public bool canBeFree {
		get { throw new System.NotImplementedException(); }
	}

	public bool isFree {
		get { throw new System.NotImplementedException(); }
	}

	public void SetHelpAsked(bool asked) {
		throw new System.NotImplementedException();
	}

	public void Release() {
		throw new System.NotImplementedException();
	}
}
