using System.Collections.Generic;
using UnityEngine;

/// <summary>The bar of buttons for the selected building's tasks.</summary>
public class MSTaskBar : MonoBehaviour {

	public static MSTaskBar instance;

	public List<MSTaskButton> taskButtons = new List<MSTaskButton>();

	[HideInInspector]
	public bool manageTeamNeedsArrow;

	void Awake() {
		instance = this;
	}

	public void CloseTaskBar() {
		throw new System.NotImplementedException();
	}
}
