using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>The turn display of a battle: whose turns come next, and the skill effect icons with their turns left.</summary>
public class PZTurnDisplay : MonoBehaviour {

	public const int TURNS_SHOWN = 5;

	public static PZTurnDisplay instance;

	/// <summary>The coming turns, e.g. "YOU ENEMY YOU YOU ENEMY".</summary>
	public UILabel turnsLabel;
	/// <summary>The effects on each side with their turns left, e.g. "ENEMY roidrage 2".</summary>
	public UILabel iconsLabel;
	/// <summary>The icon slots of each side.</summary>
	public PZSkillEffectIndicator[] playerIcons = new PZSkillEffectIndicator[0];
	public PZSkillEffectIndicator[] enemyIcons = new PZSkillEffectIndicator[0];

	void Awake() {
		instance = this;
	}

	public void UpdateTurns(List<bool> playerTurns) {
		turnsLabel.text = string.Join(" ", playerTurns.Select(p => p ? "YOU" : "ENEMY"));
	}

	/// <summary>The icons that still have turns left, in each side's slots.</summary>
	public void UpdateTurnDisplayIconData(List<PZSkillIconData> icons) {
		List<PZSkillIconData> shown = icons.Where(i => i.turns > 0).ToList();
		iconsLabel.text = string.Join(", ", shown.Select(i => i.iconsOn + " " + i.iconName + " " + i.turns));
		ShowIcons(playerIcons, shown.Where(i => i.iconsOn == TurnIconOwner.PLAYER).ToList());
		ShowIcons(enemyIcons, shown.Where(i => i.iconsOn == TurnIconOwner.ENEMY).ToList());
	}

	static void ShowIcons(PZSkillEffectIndicator[] slots, List<PZSkillIconData> icons) {
		for (int i = 0; i < slots.Length; i++) {
			if (i < icons.Count) {
				slots[i].SetEffectSprite(icons[i].iconName);
			} else {
				slots[i].DisableEffect();
			}
		}
	}
}
