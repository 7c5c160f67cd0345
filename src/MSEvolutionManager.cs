using UnityEngine;
using com.lorvolin.proto;

/// <summary>The monster evolution running in the evo lab, and its timer.</summary>
public class MSEvolutionManager : MonoBehaviour {

	public static MSEvolutionManager instance;

	[HideInInspector]
	public UserMonsterEvolutionProto currEvolution;
	[HideInInspector]
	public MSTimer evoTimer;
	[HideInInspector]
	public bool hasEvolution;
	[HideInInspector]
	public long timeStart;
	[HideInInspector]
	public string userMonsterUUID1;

	void Awake() {
		instance = this;
	}

	public long timeLeftMillis {
		get { throw new System.NotImplementedException(); }
	}

	public void Init(UserMonsterEvolutionProto evolution) {
		throw new System.NotImplementedException();
	}

	public void SpeedUpCurrentEvolution() {
		throw new System.NotImplementedException();
	}
}
