using System;
using UnityEngine;

/// <summary>
/// The timer bar over a building, with the icon of the task it times: shown from init on, its fill bar shows
/// the share of the time gone and its label (when asked) the time left; at the end it hides.
/// </summary>
public class MSProgressBar : MonoBehaviour {

	/// <summary>The seconds that FastComplete takes to fill the bar before it hides.</summary>
	const float FAST_COMPLETE_TIME = 0.5f;

	public MSFillBar bar;
	public UILabel timeLabel;
	public UISprite taskBackground;
	public UI2DSprite taskIcon;

	long startTime;
	Func<long> timeLeft;
	bool showTime;
	float completeTime = -1f;

	public void init(long startTime, long duration, bool showTime) {
		init(startTime, () => startTime + duration - MSUtil.timeNowMillis, showTime);
	}

	public void init(long startTime, Func<long> timeLeft, bool showTime) {
		gameObject.SetActive(true);
		this.startTime = startTime;
		this.timeLeft = timeLeft;
		this.showTime = showTime;
		completeTime = -1f;
		timeLabel.gameObject.SetActive(showTime);
		Refresh();
	}

	public void SetTaskIcon(string background, string icon, string bundleName) {
		taskBackground.gameObject.SetActive(background != null);
		if (background != null) {
			taskBackground.spriteName = background;
		}
		MSSpriteUtil.instance.SetSprite(bundleName, icon, taskIcon);
	}

	/// <summary>The task is done early: the bar fills quickly, then hides.</summary>
	public void FastComplete() {
		if (!gameObject.activeInHierarchy) {
			return;
		}
		timeLeft = null;
		completeTime = FAST_COMPLETE_TIME;
		bar.fill = 1f;
		timeLabel.text = string.Empty;
	}

	void Update() {
		if (completeTime >= 0f) {
			completeTime -= Time.deltaTime;
			if (completeTime < 0f) {
				gameObject.SetActive(false);
			}
		} else {
			Refresh();
		}
	}

	void Refresh() {
		if (timeLeft == null) {
			return;
		}
		long left = Math.Max(0L, timeLeft());
		long total = MSUtil.timeNowMillis - startTime + left;
		bar.fill = total > 0 ? 1f - (float)left / total : 1f;
		if (showTime) {
			timeLabel.text = MSUtil.TimeStringShort(left);
		}
	}
}
