using UnityEngine;

/// <summary>Prefabs that code instantiates by name.</summary>
public class MSPrefabList : MonoBehaviour {

	public static MSPrefabList instance;

	public MSProgressBar progressBar;
	public GameObject lifeStealParticle;

	void Awake() {
		instance = this;
	}
}
