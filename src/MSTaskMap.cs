using System.Collections.Generic;
using System.Linq;
using com.lorvolin.proto;
using UnityEngine;

/// <summary>The map of the game's task (dungeon) stages.</summary>
public class MSTaskMap : MonoBehaviour {

	/// <summary>The map's stages, in map order.</summary>
	[HideInInspector]
	public List<TaskMapElementProto> mapElements = new List<TaskMapElementProto>();

	/// <summary>
	/// Reads the map's stages from the static data and places an entry for each stage's task where the
	/// stage stands, named after the task and tapped to enter it (MSTaskable); a stage placed already stays.
	/// </summary>
	public void StartInit() {
		mapElements = MSDataManager.instance.GetAll<TaskMapElementProto>().Values.OrderBy(element => element.MapElementId).ToList();
		foreach (TaskMapElementProto element in mapElements) {
			FullTaskProto task = MSDataManager.instance.Get<FullTaskProto>(element.TaskId);
			if (task == null || transform.Find(task.Name) != null) {
				continue;
			}
			GameObject entry = new GameObject(task.Name);
			entry.transform.SetParent(transform, false);
			entry.transform.localPosition = new Vector3(element.XPos, element.YPos);
			entry.AddComponent<UILabel>().text = task.Name;
			entry.AddComponent<MSTaskable>().Init(task);
		}
	}
}
