/*
 * Exposes the latest awakened instance through a static field and, while enabled, starts the task
 * map's initialization each time startup loading fires.
 */
using UnityEngine;
using com.lorvolin.proto;
using com.lorvolin.utility;

public class MSMapManager : MonoBehaviour {

	public static MSMapManager instance;

	[SerializeField]
	private MSTaskMap taskMap;


	private void Awake () {
		instance = this;
	}

	private void OnEnable () {
		MSActionManager.Loading.OnStartup += InitMapTasks;
	}

	private void OnDisable () {
		MSActionManager.Loading.OnStartup -= InitMapTasks;
	}

	public void InitMapTasks (StartupResponseProto response) {
		taskMap.StartInit();
	}
}
