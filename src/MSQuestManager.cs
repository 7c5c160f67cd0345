using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's quests, and the tasks (dungeons) that they open.</summary>
public class MSQuestManager : MonoBehaviour {

	public static MSQuestManager instance;

	public Dictionary<int, FullTaskProto> taskDict = new Dictionary<int, FullTaskProto>();

	void Awake() {
		instance = this;
	}

	public void Init(StartupResponseProto response) {
		throw new System.NotImplementedException();
	}
}
