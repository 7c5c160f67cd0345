using UnityEngine;

/// <summary>A button of the task bar.</summary>
public class MSTaskButton : MonoBehaviour {

	public GameObject gameObj {
		get { return gameObject; }
	}
}
