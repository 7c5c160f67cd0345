using System.Collections.Generic;
using UnityEngine;

/// <summary>The team screen: the team in its slots and the monsters that could join it. A tap on a
/// team card takes it off the team; a tap on another card puts it on.</summary>
public class MSTeamScreen : MonoBehaviour {

	public static MSTeamScreen instance;

	[SerializeField]
	private MSGoonGrid teamGrid;

	[SerializeField]
	private MSGoonGrid benchGrid;

	[SerializeField]
	private UILabel powerLabel;

	void Awake() {
		instance = this;
	}

	void OnEnable() {
		MSActionManager.Goon.OnTeamChanged += OnTeamChanged;
	}

	void OnDisable() {
		MSActionManager.Goon.OnTeamChanged -= OnTeamChanged;
	}

	void OnTeamChanged() {
		UpdateTeamSlotViews(true);
	}

	/// <summary>Shows the team and the complete monsters off it, and the team's power over its limit.</summary>
	public void UpdateTeamSlotViews(bool animate) {
		MSMonsterManager manager = MSMonsterManager.instance;
		teamGrid.Init(new List<PZMonster>(System.Array.FindAll(manager.userTeam, m => m != null)), manager.RemoveFromTeam);
		benchGrid.Init(manager.userMonsters.FindAll(m => m.isComplete && m.userMonster.TeamSlotNum <= 0), m => manager.AddToTeam(m));
		powerLabel.text = string.Format("Power: {0}/{1}", manager.currTeamPower, manager.teamPowerLimit);
	}
}
