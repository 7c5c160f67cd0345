using UnityEngine;
using com.lorvolin.proto;

/// <summary>The monster enhancement running in the lab, and its timer.</summary>
public class MSEnhancementManager : MonoBehaviour {

	public static MSEnhancementManager instance;

	[HideInInspector]
	public UserEnhancementProto currEnhancement;
	[HideInInspector]
	public MSBuilding currLabBuilding;
	[HideInInspector]
	public MSTimer enhanceQueueTimer;
	[HideInInspector]
	public bool hasEnhancement;
	[HideInInspector]
	public bool finished;

	void Awake() {
		instance = this;
	}

	public void Init(UserEnhancementProto enhancement) {
		throw new System.NotImplementedException();
	}

	public void SpeedUpCurrentEnhancement() {
		throw new System.NotImplementedException();
	}
}
