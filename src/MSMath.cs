using System;
using System.Collections.Generic;
using UnityEngine;
using SpeedUpConstant = com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.SpeedUpConstantProto;

/// <summary>Game maths: gem prices of time and the UI's width.</summary>
public static class MSMath {

	/// <summary>The UI's height in its own units: the UI root keeps it whatever the screen.</summary>
	const float UI_HEIGHT = 640f;

	/// <summary>The screen's width in UI units, e.g. 1138 on a 16:9 screen.</summary>
	public static float uiScreenWidth {
		get { return Screen.width * UI_HEIGHT / Screen.height; }
	}

	/// <summary>
	/// Gems to finish a wait at once: nothing within the free speed-up time when it can be free; else
	/// along the constants' table of seconds and gems (between two steps in proportion, past the last at
	/// its rate), or without a table one gem per MinutesPerGem; rounded up.
	/// </summary>
	public static int GemsForTime(long millis, bool canBeFree) {
		if (millis <= 0 || canBeFree && millis <= MSUtil.MinToMilliseconds(MSWhiteboard.constants.MaxMinutesForFreeSpeedUp)) {
			return 0;
		}
		long secs = (millis + 999) / 1000;
		List<SpeedUpConstant> table = new List<SpeedUpConstant>(MSWhiteboard.constants.SucpList);
		if (table.Count == 0) {
			return (int)Math.Ceiling(secs / 60.0 / MSWhiteboard.constants.MinutesPerGem);
		}
		table.Sort((a, b) => a.Seconds.CompareTo(b.Seconds));
		int prevSecs = 0, prevGems = 0;
		foreach (SpeedUpConstant step in table) {
			if (secs <= step.Seconds && step.Seconds > prevSecs) {
				return prevGems + (int)Math.Ceiling((double)(secs - prevSecs) * (step.NumGems - prevGems) / (step.Seconds - prevSecs));
			}
			prevSecs = step.Seconds;
			prevGems = step.NumGems;
		}
		return (int)Math.Ceiling((double)secs * prevGems / prevSecs);
	}
}
