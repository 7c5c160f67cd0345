using System;
using UnityEngine;

/// <summary>The timer bar over a building, with the icon of the task it times.</summary>
public class MSProgressBar : MonoBehaviour {

	public void init(long startTime, long duration, bool showTime) {
		throw new System.NotImplementedException();
	}

	public void init(long startTime, Func<long> timeLeft, bool showTime) {
		throw new System.NotImplementedException();
	}

	public void SetTaskIcon(string background, string icon, string bundleName) {
		throw new System.NotImplementedException();
	}

	public void FastComplete() {
		throw new System.NotImplementedException();
	}
}
