using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>The turn display of a battle: whose turns come next, and the skill effect icons with their turns left.</summary>
public class PZTurnDisplay : MonoBehaviour {

	public const int TURNS_SHOWN = 5;

	public static PZTurnDisplay instance;

	/// <summary>The coming turns, e.g. "YOU ENEMY YOU YOU ENEMY".</summary>
	public UILabel turnsLabel;
	/// <summary>The effects on each side, e.g. "ENEMY roidrage 2".</summary>
	public UILabel iconsLabel;

	void Awake() {
		instance = this;
	}

	public void UpdateTurns(List<bool> playerTurns) {
		turnsLabel.text = string.Join(" ", playerTurns.Select(p => p ? "YOU" : "ENEMY"));
	}

	/// <summary>The icons that still have turns left.</summary>
	public void UpdateTurnDisplayIconData(List<PZSkillIconData> icons) {
		iconsLabel.text = string.Join(", ", icons.Where(i => i.turns > 0).Select(i => i.iconsOn + " " + i.iconName + " " + i.turns));
	}
}
