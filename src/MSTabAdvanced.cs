using UnityEngine;

/// <summary>A tab that switches its popup to its page when tapped: it turns active, the other tabs beside it inactive.</summary>
public class MSTabAdvanced : MSTab {

	public void OnClick() {
		foreach (MSTab tab in transform.parent.GetComponentsInChildren<MSTab>(true)) {
			if (tab.transform.parent != transform.parent) {
				continue;
			}
			if (tab == this) {
				tab.InitActive();
			} else {
				tab.InitInactive();
			}
		}
	}
}
