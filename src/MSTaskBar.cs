using System.Collections.Generic;
using UnityEngine;

/// <summary>The bar of buttons for the selected building's tasks.</summary>
public class MSTaskBar : MonoBehaviour {

	public static MSTaskBar instance;

	public List<MSTaskButton> taskButtons = new List<MSTaskButton>();

	/// <summary>Set when the manage-team button should get the arrow the next time the bar shows.</summary>
	[HideInInspector]
	public bool manageTeamNeedsArrow;

	void Awake() {
		instance = this;
	}

	/// <summary>Hides the bar's buttons.</summary>
	public void CloseTaskBar() {
		foreach (MSTaskButton button in taskButtons) {
			button.gameObject.SetActive(false);
		}
	}
}
