using System.Collections.Generic;
using System.Linq;
using com.lorvolin.proto;
using UnityEngine;

/// <summary>The map of the game's task (dungeon) stages.</summary>
public class MSTaskMap : MonoBehaviour {

	/// <summary>The map's stages, in map order.</summary>
	[HideInInspector]
	public List<TaskMapElementProto> mapElements = new List<TaskMapElementProto>();

	/// <summary>Reads the map's stages from the static data.</summary>
	public void StartInit() {
		mapElements = MSDataManager.instance.GetAll<TaskMapElementProto>().Values.OrderBy(element => element.MapElementId).ToList();
	}
}
