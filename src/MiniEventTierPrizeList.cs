/*
 * Shows one tier's column of prizes: a tier-colored title, a checkmark hidden until
 * MiniEventDetailsSection marks the tier complete, and pooled prize cells in a grid. UpdateForTier
 * adds cells without clearing old ones, so the owner calls Reset between uses; Reset pools the
 * cells and hides the checkmark again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.lorvolin.proto;

public class MiniEventTierPrizeList : MonoBehaviour
{
	[SerializeField]
	UILabel TierTitle;

	[SerializeField]
	public UISprite TierCheckMark;

	[SerializeField]
	MiniEventPrizeTierCell TierCellPrefab;

	[SerializeField]
	UIScrollView TierScrollView;
	
	[SerializeField]
	UIGrid TierPrizesGrid;

	List<RewardProto> prizesList;
	List<MiniEventPrizeTierCell> prizeTierCellsList;
	
	/// <summary>
	/// Indexed by tier - 1, so only tiers 1 to 3 have a color; other values throw
	/// IndexOutOfRangeException.
	/// </summary>
	Color[] tierColors = new Color[] {
		new Color(181f / 255f, 108f / 255f, 22f / 255f),
		new Color(83f / 255f, 87f / 255f, 88f / 255f),
		new Color(143f / 255f, 98f / 255f, 0f)
	};

	void Awake ()
	{
		TierCheckMark.gameObject.SetActive (false);
	}

	public void UpdateForTier (int tier, List<MiniEventTierRewardProto> prizes)
	{
		TierTitle.text = string.Format ("TIER {0} PRIZE", tier);
		TierTitle.color = tierColors[tier - 1];

		// Entries without a reward are skipped, so there can be fewer cells than entries.
		prizesList = new List<RewardProto> (prizes.Count);
		for (int i = 0; i < prizes.Count; i++) {
			if (prizes[i].HasRewardProto) {
				prizesList.Add (prizes[i].RewardProto);
			}
		}

		// Created on first use; Reset iterates it, so UpdateForTier must have run before Reset.
		if (prizeTierCellsList == null) {
			prizeTierCellsList = new List<MiniEventPrizeTierCell>();
		}

		for (int i = 0; i < prizesList.Count; i++) {
			MiniEventPrizeTierCell cell = MSPoolManager.instance.Get (TierCellPrefab, Vector3.zero, TierPrizesGrid.transform) as MiniEventPrizeTierCell;
			cell.transf.localScale = Vector3.one;
			// Cells here are 268 wide, narrower than the 380 used by the collect section.
			cell.GetComponent<UIWidget> ().width = 268;
			cell.UpdateReward (prizesList[i], true);
			prizeTierCellsList.Add (cell);
		}

		TierPrizesGrid.Reposition();
	}

	public void Reset ()
	{
		foreach (MiniEventPrizeTierCell cell in prizeTierCellsList) {
			cell.Pool ();
		}
		prizeTierCellsList.Clear ();

		TierCheckMark.gameObject.SetActive (false);
	}
}
