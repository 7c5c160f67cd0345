using UnityEngine;

/// <summary>The particle that flies from a life-steal gem to the enemy.</summary>
public class PZLifeStealAnim : MonoBehaviour {

	public Transform trans {
		get { return transform; }
	}

	public void Init(string spriteName) {
		throw new System.NotImplementedException();
	}
}
