using System;
using UnityEngine;

/// <summary>
/// The shop button: opens the shop, or jumps to one of its tabs (shortCutTabs, in the order of Button).
/// A shortcut set for the next click shows the tutorial arrow on the button until the button is tapped.
/// </summary>
public class MSTriggerShopPopupButton : MSTriggerPopupButton {

	public enum Button {
		BUILDING,
		CASH,
		FUNDS,
		MONSTERS
	}

	public static MSTriggerShopPopupButton Instance;

	public MSTabAdvanced[] shortCutTabs = new MSTabAdvanced[0];

	Button? nextClickShortCut;
	Action onNextClick;

	void Awake() {
		Instance = this;
	}

	public override void OnClick() {
		if (nextClickShortCut.HasValue) {
			Button tab = nextClickShortCut.Value;
			Action then = onNextClick;
			nextClickShortCut = null;
			onNextClick = null;
			MSTutorialArrow.instance.gameObject.SetActive(false);
			GotoShortCut(tab);
			if (then != null) {
				then();
			}
		} else {
			base.OnClick();
		}
	}

	public void GotoShortCut(Button tab) {
		base.OnClick();
		if ((int)tab < shortCutTabs.Length && shortCutTabs[(int)tab] != null) {
			// Clicked as a tap clicks it, so that the tab's button handlers run too.
			shortCutTabs[(int)tab].SendMessage("OnClick");
		}
	}

	public void SetShortCutOnNextClick(Button tab, Action onNextClick) {
		nextClickShortCut = tab;
		this.onNextClick = onNextClick;
		MSTutorialArrow.instance.Init(transform, 100f, MSValues.Direction.NORTH);
	}
}
