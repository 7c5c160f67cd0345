using UnityEngine;

/// <summary>A team member's round icon on the HUD.</summary>
public class MSGoonCircleIcon : MonoBehaviour {

	public void Init(PZMonster monster) {
		throw new System.NotImplementedException();
	}
}
