/*
 * A component with empty Start and Update methods, adding no behaviour of its own.
 */
using UnityEngine;

public class TimerAction : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
