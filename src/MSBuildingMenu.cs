using System.Collections.Generic;
using UnityEngine;

/// <summary>The shop's building list: a card for each kind of building, at its first level.</summary>
public class MSBuildingMenu : MonoBehaviour {

	public static MSBuildingMenu instance;

	public MSBuildingCard cardPrefab;
	public UIGrid grid;

	public List<MSBuildingCard> cards = new List<MSBuildingCard>();

	void Awake() {
		instance = this;
	}

	/// <summary>The list is made afresh each time the shop shows it (money trees are sold for money, elsewhere).</summary>
	void OnEnable() {
		foreach (MSBuildingCard card in cards) {
			Destroy(card.gameObject);
		}
		cards.Clear();
		foreach (MSFullBuildingProto building in MSDataManager.instance.GetList<MSFullBuildingProto>()) {
			if (building.predecessor == null && building.moneyTree == null) {
				MSBuildingCard card = Instantiate(cardPrefab, grid.transform);
				card.gameObject.SetActive(true);
				card.Init(building);
				cards.Add(card);
			}
		}
		grid.Reposition();
	}
}
