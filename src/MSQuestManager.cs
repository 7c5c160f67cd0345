using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's quests, and the tasks (dungeons) that they open.</summary>
public class MSQuestManager : MonoBehaviour {

	public static MSQuestManager instance;

	/// <summary>The tasks the player has completed, by id.</summary>
	public Dictionary<int, FullTaskProto> taskDict = new Dictionary<int, FullTaskProto>();

	void Awake() {
		instance = this;
	}

	public void Init(StartupResponseProto response) {
		taskDict.Clear();
		foreach (int taskId in response.CompletedTaskIdsList) {
			taskDict[taskId] = MSDataManager.instance.Get<FullTaskProto>(taskId);
		}
		foreach (UserTaskCompletedProto task in response.CompletedTasksList) {
			taskDict[task.TaskId] = MSDataManager.instance.Get<FullTaskProto>(task.TaskId);
		}
	}
}
