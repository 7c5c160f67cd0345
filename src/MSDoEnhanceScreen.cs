using UnityEngine;

/// <summary>The enhance screen where monsters are fed to the one being enhanced: the free monsters
/// off the team.</summary>
public class MSDoEnhanceScreen : MonoBehaviour {

	public MSGoonGrid grid;

	void OnEnable() {
		grid.Init(MSMonsterManager.instance.userMonsters.FindAll(m => m.isAvailable && m.userMonster.TeamSlotNum <= 0), null);
	}
}
