using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Globalization;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>Shared helpers: logging, the server-adjusted clock, number and time text.</summary>
public static class MSUtil {

	public static void Log(object message) {
		Debug.Log(message);
	}

	public static void LogWarning(string message) {
		Debug.LogWarning(message);
	}

	public static void LogError(string message) {
		Debug.LogError(message);
	}

	public static long timeNowMillis {
		get { return (long)(MSDate.Date.RelativeDate - new DateTime(1970, 1, 1)).TotalMilliseconds; }
	}

	public static long timeUntil(long timeMillis) {
		return timeMillis - timeNowMillis;
	}

	public static long SecsToMilliseconds(int seconds) {
		return seconds * 1000L;
	}

	public static long MinToMilliseconds(int minutes) {
		return minutes * 60000L;
	}

	public static float GetRandom() {
		return UnityEngine.Random.value;
	}

	public static string StripExtensions(this string fileName) {
		int dot = fileName.IndexOf('.');
		return dot < 0 ? fileName : fileName.Substring(0, dot);
	}

	public static string CommafyNumber(long number) {
		return number.ToString("#,0", CultureInfo.InvariantCulture);
	}

	public static string LeagueRankSuffix(int rank) {
		if (rank % 100 >= 11 && rank % 100 <= 13) {
			return "th";
		}
		switch (rank % 10) {
			case 1: return "st";
			case 2: return "nd";
			case 3: return "rd";
			default: return "th";
		}
	}

	public static void AssignLocalPosition(Transform transform, float x, float y, float z) {
		transform.localPosition = new Vector3(x, y, z);
	}

	/// <summary>Large numbers in a few characters: 999, 1.5K, 12K, 2.3M, 1B.</summary>
	public static string ShortenNumber(int number) {
		string[] suffixes = { "", "K", "M", "B" };
		double value = number;
		int i = 0;
		while (Math.Abs(value) >= 1000 && i < suffixes.Length - 1) {
			value /= 1000;
			i++;
		}
		// One decimal under ten of a unit (1.5K), none above (12K); cut, never rounded up, so 999999 is 999K.
		double scale = i > 0 && Math.Abs(value) < 10 ? 10 : 1;
		return (Math.Truncate(value * scale) / scale).ToString("0.#", CultureInfo.InvariantCulture) + suffixes[i];
	}

	public static string StringForResourceType(ResourceType type) {
		switch (type) {
			case ResourceType.CASH: return "Cash";
			case ResourceType.OIL: return "Oil";
			case ResourceType.GEMS: return "Gems";
			case ResourceType.GACHA_CREDITS: return "Tokens";
			default: return string.Empty;
		}
	}

	/// <summary>"[TAG] Name", or the name alone when there is no clan tag.</summary>
	public static string FullNameWithClanTag(string name, string clanTag) {
		return string.IsNullOrEmpty(clanTag) ? name : string.Format("[{0}] {1}", clanTag, name);
	}

	static readonly long[] unitSeconds = { 86400, 3600, 60, 1 };
	static readonly string[] unitShort = { "d", "h", "m", "s" };
	static readonly string[] unitMed = { "Day", "Hour", "Min", "Sec" };
	static readonly string[] unitLong = { "Day", "Hour", "Minute", "Second" };

	/// <summary>Whole seconds in millis, a started second counting as one; nothing left is 0.</summary>
	static long Seconds(long millis) {
		return millis <= 0 ? 0 : (millis + 999) / 1000;
	}

	/// <summary>
	/// The two largest units from the first one that is not zero, the second left out when it is zero
	/// ("1d 3h", "2h", "4m 30s", "12s"): for countdowns.
	/// </summary>
	public static string TimeStringShort(long millis) {
		long secs = Seconds(millis);
		int first = 0;
		while (first < 3 && secs < unitSeconds[first]) first++;
		long big = secs / unitSeconds[first];
		string text = big + unitShort[first];
		if (first < 3) {
			long small = secs % unitSeconds[first] / unitSeconds[first + 1];
			if (small > 0) text += " " + small + unitShort[first + 1];
		}
		return text;
	}

	/// <summary>The same two units as TimeStringShort, in words ("1 Day 3 Hours", "5 Mins").</summary>
	public static string TimeStringMed(long millis) {
		long secs = Seconds(millis);
		int first = 0;
		while (first < 3 && secs < unitSeconds[first]) first++;
		string text = Words(secs / unitSeconds[first], unitMed[first]);
		if (first < 3) {
			long small = secs % unitSeconds[first] / unitSeconds[first + 1];
			if (small > 0) text += " " + Words(small, unitMed[first + 1]);
		}
		return text;
	}

	/// <summary>Every unit that is not zero, in full words ("1 Day 2 Hours 5 Minutes"); seconds only when asked.</summary>
	public static string TimeStringLong(long millis, bool showSeconds) {
		long secs = Seconds(millis);
		List<string> parts = new List<string>();
		int units = showSeconds ? 4 : 3;
		for (int i = 0; i < units; i++) {
			long n = secs / unitSeconds[i];
			secs %= unitSeconds[i];
			if (n > 0) parts.Add(Words(n, unitLong[i]));
		}
		return parts.Count > 0 ? string.Join(" ", parts.ToArray()) : Words(0, unitLong[units - 1]);
	}

	static string Words(long n, string unit) {
		return n + " " + unit + (n == 1 ? "" : "s");
	}

	/// <summary>The time since timeMillis in its largest unit ("5m ago", "3h ago", "2d ago"); a time still to
	/// come counts as none.</summary>
	public static string TimeStringSinceNow(long timeMillis, bool withAgo = true) {
		long secs = Math.Max(0, (timeNowMillis - timeMillis) / 1000);
		int unit = 0;
		while (unit < 3 && secs < unitSeconds[unit]) unit++;
		string text = secs / unitSeconds[unit] + unitShort[unit];
		return withAgo ? text + " ago" : text;
	}

	/// <summary>The user of this device, as the start-up answer gives it, onto the whiteboard.</summary>
	public static void LoadLocalUser(FullUserProto user) {
		MSWhiteboard.localUser = user;
		MSWhiteboard.localMup = MSWhiteboard.MupFromUser(user);
	}

	/// <summary>
	/// Whether a player battle may start: the player has reached the PvP level and has a toon on the
	/// team that can fight; else a red error says why.
	/// </summary>
	public static bool PreBattleCheck() {
		if (MSWhiteboard.constants != null && MSWhiteboard.localUser.Level < MSWhiteboard.constants.PvpConstant.PvpRequiredMinLvl) {
			MSActionManager.Popup.DisplayRedError(string.Format("You must be level {0} to battle other players.", MSWhiteboard.constants.PvpConstant.PvpRequiredMinLvl));
			return false;
		}
		foreach (PZMonster monster in MSMonsterManager.instance.userTeam) {
			if (monster != null && monster.monster != null && monster.currHP > 0 && monster.isAvailable) {
				return true;
			}
		}
		MSActionManager.Popup.DisplayRedError("You have no toons on your team. Manage your team now.");
		return false;
	}

	/// <summary>
	/// Closes the top popup layer at once: callable as a statement, and as a popup button's
	/// WaitFunction (the routine it returns has nothing left to wait for).
	/// </summary>
	public static IEnumerator QuickCloseTop() {
		if (MSActionManager.Popup.CloseTopPopupLayer != null) {
			MSActionManager.Popup.CloseTopPopupLayer();
		}
		return new object[0].GetEnumerator();
	}

	/// <summary>Saved state as the game stores it: gzip-compressed JSON text. Throws when it is not.</summary>
	public static object UnZipObject(byte[] data) {
		using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
		using (StreamReader reader = new StreamReader(zip, Encoding.UTF8)) {
			object json;
			if (!SimpleJson.SimpleJson.TryDeserializeObject(reader.ReadToEnd(), out json)) {
				throw new InvalidDataException("saved state is not JSON");
			}
			return json;
		}
	}
}
