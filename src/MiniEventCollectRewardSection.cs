/*
 * Shows the reward panel for one completed tier: UpdateForTier turns that tier's reward entries
 * into pooled prize cells laid out in a grid. A tap on the collect button disables it, shows a
 * spinner and starts a redeem request through MSMiniEventManager as a coroutine.
 * HandleRedeemMiniEventRewardResponse then runs; on success it passes the rewards to the manager
 * and raises OnRewardCollectedForTier, and in every case it restores the button.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.lorvolin.proto;

public class MiniEventCollectRewardSection : MonoBehaviour
{
	[SerializeField]
	UILabel RewardReadyLabel;

	[SerializeField]
	UIButton CollectRewardButton;

	[SerializeField]
	UILabel CollectRewardLabel;

	[SerializeField]
	GameObject CollectRewardSpinner;

	[SerializeField]
	MiniEventPrizeTierCell TierCellPrefab;

	[SerializeField]
	UIGrid TierPrizesGrid;

	/// <summary>
	/// Raised with the tier number only after a successful redeem; MiniEventDetailsSection assigns
	/// it each time it shows this section.
	/// </summary>
	public Action<int> OnRewardCollectedForTier;

	List<RewardProto> prizesList;
	int rewardTier;
	List<MiniEventPrizeTierCell> prizeTierCellsList;
	bool IsInitialized;

	void Start ()
	{}

	public void UpdateForTier (int tier, List<MiniEventTierRewardProto> prizes)
	{
		// Earlier cells go back to the pool first, so repeated calls do not stack prize cells in
		// the grid.
		if (IsInitialized) {
			Reset ();
		}

		rewardTier = tier;
		RewardReadyLabel.text = string.Format ("Your Tier {0} Reward is Ready!", rewardTier);

		// Entries without a reward are skipped, so the cell count can be smaller than
		// prizes.Count.
		prizesList = new List<RewardProto> (prizes.Count);
		for (int i = 0; i < prizes.Count; i++) {
			if (prizes[i].HasRewardProto) {
				prizesList.Add (prizes[i].RewardProto);
			}
		}

		if (prizeTierCellsList == null) {
			prizeTierCellsList = new List<MiniEventPrizeTierCell>();
		}

		for (int i = 0; i < prizesList.Count; i++) {
			MiniEventPrizeTierCell cell = MSPoolManager.instance.Get (TierCellPrefab, Vector3.zero, TierPrizesGrid.transform) as MiniEventPrizeTierCell;
			cell.transf.localScale = Vector3.one;
			cell.GetComponent<UIWidget> ().width = 380;
			cell.UpdateReward (prizesList[i], true);
			prizeTierCellsList.Add (cell);
		}

		TierPrizesGrid.Reposition ();
		IsInitialized = true;
	}

	public void Reset ()
	{
		foreach (MiniEventPrizeTierCell cell in prizeTierCellsList) {
			cell.Pool ();
		}
		prizeTierCellsList.Clear ();
		IsInitialized = false;
	}

	#region IBAction
	public void CollectButtonOnTap ()
	{
		CollectRewardButton.isEnabled = false;
		CollectRewardLabel.gameObject.SetActive (false);
		CollectRewardSpinner.SetActive (true);
		// The int tier is cast straight to the request enum, so the numbering given to
		// UpdateForTier is what the request carries.
		StartCoroutine (MSMiniEventManager.instance.HandleRedeemMiniEventRewardInitiatedByUserWithCallback (HandleRedeemMiniEventRewardResponse, (RedeemMiniEventRewardRequestProto.Types.RewardTier)rewardTier));
	}

	#endregion
	void HandleRedeemMiniEventRewardResponse (RedeemMiniEventRewardResponseProto response)
	{
		if (response.Status == ResponseStatus.SUCCESS) {
			MSMiniEventManager.instance.HandleRedeemMiniEventRewards (response.Rewards, (RedeemMiniEventRewardRequestProto.Types.RewardTier)rewardTier);

			if (OnRewardCollectedForTier != null) {
				OnRewardCollectedForTier (rewardTier);
			}
		}

		// Also runs on a failed status, so the button is usable again for a retry.
		CollectRewardButton.isEnabled = true;
		CollectRewardLabel.gameObject.SetActive (true);
		CollectRewardSpinner.SetActive (false);
	}
}
