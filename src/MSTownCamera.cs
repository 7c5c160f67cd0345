using System.Collections;
using UnityEngine;

/// <summary>The city camera, which can move to centre on a place of the ground (and zoom) over a time.</summary>
[RequireComponent(typeof(Camera))]
public class MSTownCamera : MonoBehaviour {

	public static MSTownCamera instance;

	Camera cam;
	Coroutine move;

	void Awake() {
		instance = this;
		cam = GetComponent<Camera>();
	}

	public void DoCenterOnGroundPos(Vector3 position, float time) {
		DoCenterOnGroundPos(position, cam.orthographicSize, time);
	}

	/// <summary>Moves over the place (keeping the camera's height) and to that orthographic size.</summary>
	public void DoCenterOnGroundPos(Vector3 position, float size, float time) {
		if (move != null) {
			StopCoroutine(move);
		}
		move = StartCoroutine(CenterOn(new Vector3(position.x, position.y, transform.position.z), size, time));
	}

	IEnumerator CenterOn(Vector3 target, float size, float time) {
		Vector3 start = transform.position;
		float startSize = cam.orthographicSize;
		for (float t = 0f; t < time; t += Time.deltaTime) {
			transform.position = Vector3.Lerp(start, target, t / time);
			cam.orthographicSize = Mathf.Lerp(startSize, size, t / time);
			yield return null;
		}
		transform.position = target;
		cam.orthographicSize = size;
		move = null;
	}
}
