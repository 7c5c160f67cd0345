using System.Collections.Generic;
using UnityEngine;

/// <summary>The turn display of a battle, with the skill effect icons on it.</summary>
public class PZTurnDisplay : MonoBehaviour {

	public static PZTurnDisplay instance;

	void Awake() {
		instance = this;
	}

	public void UpdateTurnDisplayIconData(List<PZSkillIconData> icons) {
		throw new System.NotImplementedException();
	}
}
