using System;
using UnityEngine;

/// <summary>The shop button: opens the shop, or jumps to one of its tabs.</summary>
public class MSTriggerShopPopupButton : MonoBehaviour {

	public enum Button {
		BUILDING,
		CASH,
		FUNDS,
		MONSTERS
	}

	public static MSTriggerShopPopupButton Instance;

	void Awake() {
		Instance = this;
	}

	public void GotoShortCut(Button tab) {
		throw new System.NotImplementedException();
	}

	public void SetShortCutOnNextClick(Button tab, Action onNextClick) {
		throw new System.NotImplementedException();
	}
}
