using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's mini jobs and the one running now.</summary>
public class MSMiniJobManager : MonoBehaviour {

	public static MSMiniJobManager instance;

	public List<UserMiniJobProto> userMiniJobs = new List<UserMiniJobProto>();

	[HideInInspector]
	public UserMiniJobProto currActiveJob;
	[HideInInspector]
	public MSTimer JobTimer;

	void Awake() {
		instance = this;
	}

	public void Init(StartupResponseProto response) {
		throw new System.NotImplementedException();
	}

	public void SpeedUpActiveMinijob() {
		throw new System.NotImplementedException();
	}
}
