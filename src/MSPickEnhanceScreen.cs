using UnityEngine;

/// <summary>The enhance screen where the monster to enhance is picked: the complete monsters that are
/// free.</summary>
public class MSPickEnhanceScreen : MonoBehaviour {

	public MSGoonGrid Grid;

	void OnEnable() {
		Grid.Init(MSMonsterManager.instance.userMonsters.FindAll(m => m.isAvailable), null);
	}
}
