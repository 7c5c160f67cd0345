using System.Collections.Generic;
using UnityEngine;

/// <summary>The shop's building list.</summary>
public class MSBuildingMenu : MonoBehaviour {

	public static MSBuildingMenu instance;

	public List<MSBuildingCard> cards = new List<MSBuildingCard>();

	void Awake() {
		instance = this;
	}
}
