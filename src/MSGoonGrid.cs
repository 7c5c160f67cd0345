using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>A grid of monster cards (the team, the bench, an enhance screen's choices).</summary>
public class MSGoonGrid : MonoBehaviour {

	public List<MSGoonCard> cards = new List<MSGoonCard>();

	[SerializeField]
	private MSGoonCard cardPrefab;

	[SerializeField]
	private UIGrid grid;

	/// <summary>One card a monster, in order; a tap on a card hands its monster to onTap.</summary>
	public void Init(List<PZMonster> monsters, Action<PZMonster> onTap) {
		cardPrefab.gameObject.SetActive(false);
		foreach (MSGoonCard card in cards) {
			card.gameObject.SetActive(false);
			Destroy(card.gameObject);
		}
		cards.Clear();
		foreach (PZMonster monster in monsters) {
			MSGoonCard card = Instantiate(cardPrefab, grid.transform);
			card.gameObject.SetActive(true);
			card.Init(monster);
			card.onTap = onTap;
			cards.Add(card);
		}
		grid.Reposition();
	}
}
