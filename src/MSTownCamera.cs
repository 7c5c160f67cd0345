using UnityEngine;

/// <summary>The city camera, which can move to centre on a place.</summary>
public class MSTownCamera : MonoBehaviour {

	public static MSTownCamera instance;

	void Awake() {
		instance = this;
	}

	public void DoCenterOnGroundPos(Vector3 position, float time) {
		throw new System.NotImplementedException();
	}

	public void DoCenterOnGroundPos(Vector3 position, float size, float time) {
		throw new System.NotImplementedException();
	}
}
