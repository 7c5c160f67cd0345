using System;
using System.Collections;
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
			return rank + "th";
		}
		switch (rank % 10) {
			case 1: return rank + "st";
			case 2: return rank + "nd";
			case 3: return rank + "rd";
			default: return rank + "th";
		}
	}

	public static void AssignLocalPosition(Transform transform, float x, float y, float z) {
		transform.localPosition = new Vector3(x, y, z);
	}

	public static string ShortenNumber(int number) {
		throw new System.NotImplementedException();
	}

	public static string StringForResourceType(ResourceType type) {
		throw new System.NotImplementedException();
	}

	public static string FullNameWithClanTag(string name, string clanTag) {
		throw new System.NotImplementedException();
	}

	public static string TimeStringShort(long millis) {
		throw new System.NotImplementedException();
	}

	public static string TimeStringMed(long millis) {
		throw new System.NotImplementedException();
	}

	public static string TimeStringLong(long millis, bool showSeconds) {
		throw new System.NotImplementedException();
	}

	public static string TimeStringSinceNow(long timeMillis, bool withAgo = true) {
		throw new System.NotImplementedException();
	}

	public static void LoadLocalUser(FullUserProto user) {
		throw new System.NotImplementedException();
	}

	public static bool PreBattleCheck() {
		throw new System.NotImplementedException();
	}

	public static IEnumerator QuickCloseTop() {
		throw new System.NotImplementedException();
	}

	public static object UnZipObject(byte[] data) {
		throw new System.NotImplementedException();
	}
}
