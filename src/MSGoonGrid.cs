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

	/// <summary>One card a monster, in order (the cards there are kept); a tap on a card hands its
	/// monster to onTap.</summary>
	public void Init(List<PZMonster> monsters, Action<PZMonster> onTap) {
		cardPrefab.gameObject.SetActive(false);
		while (cards.Count > monsters.Count) {
			MSGoonCard extra = cards[cards.Count - 1];
			extra.gameObject.SetActive(false);
			Destroy(extra.gameObject);
			cards.RemoveAt(cards.Count - 1);
		}
		while (cards.Count < monsters.Count) {
			MSGoonCard card = Instantiate(cardPrefab, grid.transform);
			card.gameObject.SetActive(true);
			cards.Add(card);
		}
		for (int i = 0; i < monsters.Count; i++) {
			cards[i].Init(monsters[i]);
			cards[i].onTap = onTap;
		}
		grid.Reposition();
	}
}
