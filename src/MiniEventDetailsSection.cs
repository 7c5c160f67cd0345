/*
 * Builds the event's main panel from MSMiniEventManager state: name, description, image, points
 * earned, a progress bar with three tier ticks, and one prize list per tier. While the object is
 * active, a countdown refreshes once a second. Initialize works out which tiers are reached and
 * ticks them, then places the bar fill and markers. If a reached tier is still unredeemed, it
 * swaps the info panel for the collect-reward panel of the lowest such tier. After each successful
 * collection, OnRewardCollectedForTier records the redemption and either chains to the next
 * pending tier or returns to the info panel. Reset clears the ticks, colors and prize lists so
 * Initialize can run again.
 */
using UnityEngine;
using System.Collections.Generic;
using com.lorvolin.proto;

public class MiniEventDetailsSection : MonoBehaviour
{
	[SerializeField]
	GameObject EventInfoSection;
	
	[SerializeField]
	GameObject CollectRewardSection;

	[SerializeField]
	UI2DSprite EventInfoImage;

	[SerializeField]
	GameObject EventInfoImageLoadingIndicator;

	[SerializeField]
	UILabel EventInfoName;

	[SerializeField]
	UILabel EventInfoDesc;

	[SerializeField]
	UILabel EventInfoTimeLeft;

	[SerializeField]
	UILabel EventInfoEventEnded;

	[SerializeField]
	UILabel EventInfoPointsEarned;

	[SerializeField]
	GameObject PointCounterBox;

	[SerializeField]
	UILabel PointCounterLabel;

	[SerializeField]
	UILabel Tier1IndicatorLabel;

	[SerializeField]
	UISprite Tier1IndicatorTickmark;

	[SerializeField]
	UILabel Tier2IndicatorLabel;

	[SerializeField]
	UISprite Tier2IndicatorTickmark;

	[SerializeField]
	UILabel Tier3IndicatorLabel;

	[SerializeField]
	UISprite Tier3IndicatorTickmark;

	[SerializeField]
	UIProgressBar ProgressBar;

	[SerializeField]
	MiniEventTierPrizeList Tier1PrizeList;

	[SerializeField]
	MiniEventTierPrizeList Tier2PrizeList;

	[SerializeField]
	MiniEventTierPrizeList Tier3PrizeList;

	/// <summary>
	/// Completion flags come from comparing points with each tier minimum in Initialize; redeemed
	/// flags start from the manager and are updated here when a collect succeeds.
	/// </summary>
	bool tier1Completed;
	bool tier2Completed;
	bool tier3Completed;

	bool tier1Redeemed;
	bool tier2Redeemed;
	bool tier3Redeemed;

	/// <summary>
	/// Bar positions are divided by this factor, so the tier 3 tick sits at 1/1.1 of the bar width
	/// (about 91%) rather than at its right edge.
	/// </summary>
	const float kTierPointsProgressBarExtendBy = 1.1f;
	const float kTierPointsProgressBarUpdateAnimationDuration = 0.5f;
	/// <summary>
	/// Each tier gets an equal third of the bar whatever its point requirement;
	/// NonLinearPercentageForPointsEarned maps points into these thirds.
	/// </summary>
	const float kTier1FixedDisplayPercentage = 0.33333334f;
	const float kTier2FixedDisplayPercentage = 0.6666667f;
	const float kTier3FixedDisplayPercentage = 1.0f;

	const float kCollectRewardViewSlideAnimationDuration = 0.5f;

	List<List<MiniEventTierRewardProto>> tierPrizes;

	bool IsInitialized;

	/// <summary>
	/// Start and OnEnable both restart the repeating timer; cancelling first keeps a single
	/// one-second schedule when both run on the first activation.
	/// </summary>
	void Start ()
	{
		CancelInvoke ("UpdateTimers");
		InvokeRepeating ("UpdateTimers", 0f, 1f);
	}

	void OnEnable ()
	{
		CancelInvoke ("UpdateTimers");
		InvokeRepeating ("UpdateTimers", 0f, 1f);
	}

	void OnDisable ()
	{
		CancelInvoke ("UpdateTimers");
	}

	public void Show () {
		gameObject.SetActive (true);
	}

	public void Hide () {
		gameObject.SetActive (false);
	}

	public void Initialize ()
	{
		// Clears ticks, label colors and pooled prize cells, so a second Initialize starts from a
		// blank panel.
		if (IsInitialized) {
			Reset ();
		}

		MiniEventProto mep = MSMiniEventManager.instance.miniEventProto.MiniEvent;

		EventInfoName.text = mep.Name;
		EventInfoDesc.text = mep.Desc;
		UpdateTimeLeftForEvent (MSMiniEventManager.instance.miniEventProto);

		// Hidden again in OnEventInfoImageDownloaded once the sprite has loaded.
		EventInfoImageLoadingIndicator.SetActive(true);

		MSSpriteUtil.instance.SetSprite (
			MSUtil.StripExtensions (mep.Icon),
			MSUtil.StripExtensions (mep.Img),
			EventInfoImage,
			1f,
			OnEventInfoImageDownloaded,
			false);

		int points = MSMiniEventManager.instance.pointsEarned;
		int tier1points = mep.LvlEntered.TierOneMinPts;
		int tier2points = mep.LvlEntered.TierTwoMinPts;
		int tier3points = mep.LvlEntered.TierThreeMinPts;
		
		EventInfoPointsEarned.text = MSUtil.CommafyNumber (points);

		PointCounterLabel.text = MSUtil.CommafyNumber (points);

		Tier1IndicatorLabel.text = string.Format ("Tier 1 / {0}", MSUtil.CommafyNumber (tier1points));
		Tier2IndicatorLabel.text = string.Format ("Tier 2 / {0}", MSUtil.CommafyNumber (tier2points));
		Tier3IndicatorLabel.text = string.Format ("Tier 3 / {0}", MSUtil.CommafyNumber (tier3points));

		// Example: with a foreground 600 wide, the tier 1 tick sits at 600 * (0.3333 / 1.1) ≈
		// 181.8 from the bar's local x, tier 2 at ≈ 363.6 and tier 3 at ≈ 545.5.
		float tier1x = ProgressBar.transform.localPosition.x + (ProgressBar.foregroundWidget.width * (kTier1FixedDisplayPercentage / kTierPointsProgressBarExtendBy));
		float tier2x = ProgressBar.transform.localPosition.x + (ProgressBar.foregroundWidget.width * (kTier2FixedDisplayPercentage / kTierPointsProgressBarExtendBy));
		float tier3x = ProgressBar.transform.localPosition.x + (ProgressBar.foregroundWidget.width * (kTier3FixedDisplayPercentage / kTierPointsProgressBarExtendBy));

		// Only x changes; the parent of each indicator label is moved and keeps its y and z.
		MSUtil.AssignLocalPosition (Tier1IndicatorLabel.transform.parent, tier1x, Tier1IndicatorLabel.transform.parent.localPosition.y, Tier1IndicatorLabel.transform.parent.localPosition.z);

		MSUtil.AssignLocalPosition (Tier2IndicatorLabel.transform.parent, tier2x, Tier2IndicatorLabel.transform.parent.localPosition.y, Tier2IndicatorLabel.transform.parent.localPosition.z);

		MSUtil.AssignLocalPosition (Tier3IndicatorLabel.transform.parent, tier3x, Tier3IndicatorLabel.transform.parent.localPosition.y, Tier3IndicatorLabel.transform.parent.localPosition.z);

		// Each tier is an independent comparison, and a total equal to the minimum counts as
		// reached.
		tier1Completed = points >= tier1points;
		tier2Completed = points >= tier2points;
		tier3Completed = points >= tier3points;

		if (tier1Completed) {
			MarkTierAsComplete (1);
		}

		if (tier2Completed) {
			MarkTierAsComplete (2);
		}

		if (tier3Completed) {
			MarkTierAsComplete (3);
		}

		// Once tier 3 is reached the bar is shown full and the floating counter is hidden;
		// otherwise the counter box follows the fill.
		if (tier3Completed) {
			ProgressBar.value = 1f;
			PointCounterBox.SetActive (false);
		} else {
			PointCounterBox.SetActive (true);
			float newProgress = NonLinearPercentageForPointsEarned (points, tier1points, tier2points, tier3points);
			ProgressBar.value = newProgress;
			// The counter's x is the width times the already divided value, so it lines up with
			// the end of the fill. Example: a value of 0.4545 on a 600 bar puts it at about 272.7.
			MSUtil.AssignLocalPosition (PointCounterBox.transform, ProgressBar.foregroundWidget.width * newProgress, PointCounterBox.transform.localPosition.y, PointCounterBox.transform.localPosition.z);
		}

		// Three buckets indexed by TierLvl - 1; TierLvl must be 1 to 3, because any other value
		// indexes outside the list and throws ArgumentOutOfRangeException.
		tierPrizes = new List<List<MiniEventTierRewardProto>> (3){
			new List<MiniEventTierRewardProto>(),
			new List<MiniEventTierRewardProto>(),
			new List<MiniEventTierRewardProto>()
		};

		for (int i = 0; i < mep.LvlEntered.RewardsList.Count; i++) {
			tierPrizes[mep.LvlEntered.RewardsList[i].TierLvl - 1].Add(mep.LvlEntered.RewardsList[i]);
		}

		Tier1PrizeList.UpdateForTier (1, tierPrizes[0]);
		Tier2PrizeList.UpdateForTier (2, tierPrizes[1]);
		Tier3PrizeList.UpdateForTier (3, tierPrizes[2]);

		// Copied from the manager once here; later redemptions are tracked in these fields by
		// OnRewardCollectedForTier.
		tier1Redeemed = MSMiniEventManager.instance.tierOneRedeemed;
		tier2Redeemed = MSMiniEventManager.instance.tierTwoRedeemed;
		tier3Redeemed = MSMiniEventManager.instance.tierThreeRedeemed;

		// The lowest tier that is reached but not redeemed wins; 0 means nothing is waiting and no
		// panel switch happens.
		int autoShowCollectViewForTier = 0;
		if (tier1Completed && !tier1Redeemed) {
			autoShowCollectViewForTier = 1;
		} else if (tier2Completed && !tier2Redeemed) {
			autoShowCollectViewForTier = 2;
		} else if (tier3Completed && !tier3Redeemed) {
			autoShowCollectViewForTier = 3;
		}

		if (autoShowCollectViewForTier > 0) {
			DisplayCollectRewardViewForTier (autoShowCollectViewForTier, tierPrizes[autoShowCollectViewForTier - 1], false);
		}

		IsInitialized = true;
	}

	#region Event Info Labels

	public void UpdateTimeLeftForEvent (UserMiniEventProto userMiniEvent)
	{
		// A null event, or one the manager reports as ended, hides the countdown row and shows the
		// ended label instead.
		if (userMiniEvent == null || MSMiniEventManager.instance.HasEventEnded) {
			EventInfoTimeLeft.transform.parent.gameObject.SetActive (false);
			EventInfoEventEnded.gameObject.SetActive (true);
		} else {
			EventInfoTimeLeft.transform.parent.gameObject.SetActive (true);
			EventInfoEventEnded.gameObject.SetActive (false);
			// The remaining time is the end time minus the current time in milliseconds, formatted
			// by TimeStringShort.
			EventInfoTimeLeft.text = MSUtil.TimeStringShort (userMiniEvent.MiniEvent.MiniEventEndTime - MSUtil.timeNowMillis);
		}
	}

	void OnEventInfoImageDownloaded ()
	{
		EventInfoImageLoadingIndicator.SetActive (false);
		// Runs from the SetSprite callback, so the resize happens after the sprite has been set.
		EventInfoImage.GetComponent<SizeAdjust> ().RedrawWithNewDimentions(string.Empty);
	}

	#endregion

	/// <summary>
	/// Driven by InvokeRepeating once a second while the component is enabled.
	/// </summary>
	void UpdateTimers ()
	{
		UpdateTimeLeftForEvent (MSMiniEventManager.instance.miniEventProto);
	}

	#region Completion Handling

	/// <summary>
	/// A tier outside 1 to 3 leaves all three references null, and the lines after the switch throw
	/// NullReferenceException.
	/// </summary>
	void MarkTierAsComplete (int tier)
	{
		// Colors the label green and displays the ticks
		UILabel indicatorLabel = null;
		UISprite tierTickmark = null;
		MiniEventTierPrizeList prizeList = null;

		switch (tier) {
		case 1:
			indicatorLabel = Tier1IndicatorLabel;
			tierTickmark = Tier1IndicatorTickmark;
			prizeList = Tier1PrizeList;
			break;
		case 2:
			indicatorLabel = Tier2IndicatorLabel;
			tierTickmark = Tier2IndicatorTickmark;
			prizeList = Tier2PrizeList;
			break;
		case 3:
			indicatorLabel = Tier3IndicatorLabel;
			tierTickmark = Tier3IndicatorTickmark;
			prizeList = Tier3PrizeList;
			break;
		}
		
		// The label turns RGB (70, 157, 0) out of 255; Reset sets it back to black.
		indicatorLabel.color = new Color (70f / 255, 157f / 255, 0f);
		prizeList.TierCheckMark.gameObject.SetActive (true);
		tierTickmark.gameObject.SetActive (true);
		tierTickmark.UpdateAnchors ();
	}

	float NonLinearPercentageForPointsEarned (int pointsEarned, int tier1Points, int tier2Points, int tier3Points)
	{
		// Mapping non-linear percentage for points earned to cover the entire colored progressbar (red - grey - green)
		// Since points to tier requirements need not be in a consitent ratio, the points earned also aren't going to increase the progressbar linearly
		// So we have to map the points earned to the bar between each tick properly.

		float pbPercentage = 0f;
		
		// Example with minimums 100, 300 and 1000 and 200 points: the second branch applies, the
		// ratio is (200 - 100) / (300 - 100) = 0.5, the percentage is 0.3333 + 0.5 * 0.3333 = 0.5,
		// and the method returns 0.5 / 1.1 ≈ 0.4545.
		if (pointsEarned < tier1Points) {
			float tierRatio = (float )pointsEarned / (float)tier1Points;
			pbPercentage = tierRatio * kTier1FixedDisplayPercentage;
		} else if (pointsEarned < tier2Points) {
			float tierRatio = (float)(pointsEarned - tier1Points) / (float)(tier2Points - tier1Points);
			pbPercentage = kTier1FixedDisplayPercentage + (tierRatio * kTier1FixedDisplayPercentage);
		} else if (pointsEarned < tier3Points) {
			// The last third spans the gap between the tier 2 and tier 3 display points, 0.6667 to
			// 1.0.
			float tierRatio = (float)(pointsEarned - tier2Points) / (float)(tier3Points - tier2Points);
			pbPercentage = kTier2FixedDisplayPercentage + (tierRatio * (kTier3FixedDisplayPercentage - kTier2FixedDisplayPercentage));
		} else {
			// Initialize calls this only while tier 3 is unreached, so this branch does not run
			// from there.
			pbPercentage = 1f;
		}

		//Also account for UISlider bounds
		return pbPercentage / kTierPointsProgressBarExtendBy;
	}

	#endregion

	/// <summary>
	/// Tier 0 restores the info view and point counter; any other tier hides them and fills the
	/// collect view with that tier's prizes.
	/// </summary>
	void DisplayCollectRewardViewForTier (int tier, List<MiniEventTierRewardProto> prizeList, bool animate)
	{
		if (tier == 0) {
			EventInfoSection.SetActive (true);
			CollectRewardSection.SetActive (false);
			PointCounterBox.SetActive (true);
		} else {
			EventInfoSection.SetActive (false);
			CollectRewardSection.SetActive (true);
			PointCounterBox.SetActive (false);

			MiniEventCollectRewardSection collectSection = CollectRewardSection.GetComponent <MiniEventCollectRewardSection>();
			collectSection.UpdateForTier (tier, prizeList);
			// Assigned on every display so the collect section reports back here; plain assignment
			// replaces any earlier handler, so one collect triggers one callback.
			collectSection.OnRewardCollectedForTier = OnRewardCollectedForTier;
		}
	}

	/// <summary>
	/// Chaining only goes from tier 1 to 2 and from 2 to 3. Example: with tiers 1 and 2 reached and
	/// unredeemed, Initialize shows tier 1, its collect leads to tier 2, and collecting tier 2
	/// returns to the info view unless tier 3 is also pending.
	/// </summary>
	void OnRewardCollectedForTier (int tier)
	{
		switch (tier) {
		case 1:
			tier1Redeemed = true;
			break;
		case 2:
			tier2Redeemed = true;
			break;
		case 3:
			tier3Redeemed = true;
			break;
		default:
			break;
		}

		int autoShowCollectViewForTier = 0;

		if (tier == 1 && tier2Completed && !tier2Redeemed) {
			autoShowCollectViewForTier = 2;
		}

		if (tier == 2 && tier3Completed && !tier3Redeemed) {
			autoShowCollectViewForTier = 3;
		}

		// A null list is passed only with tier 0, and that branch never reads it.
		DisplayCollectRewardViewForTier (autoShowCollectViewForTier, autoShowCollectViewForTier > 0 ? tierPrizes[autoShowCollectViewForTier - 1] : null, false);
	}

	public void Reset ()
	{
		// Reset is public; before the first Initialize the prize lists have no cell lists to
		// iterate, so this guard skips them.
		if (!IsInitialized) {
			return;
		}

		Tier1IndicatorLabel.color = Color.black;
		Tier2IndicatorLabel.color = Color.black;
		Tier3IndicatorLabel.color = Color.black;

		Tier1IndicatorTickmark.gameObject.SetActive (false);
		Tier2IndicatorTickmark.gameObject.SetActive (false);
		Tier3IndicatorTickmark.gameObject.SetActive (false);

		Tier1PrizeList.Reset ();
		Tier2PrizeList.Reset ();
		Tier3PrizeList.Reset ();

		// Returns to the info view; PointCounterBox is left as it was and is set again by
		// Initialize.
		EventInfoSection.SetActive (true);
		CollectRewardSection.SetActive (false);

		IsInitialized = false;
	}
}
