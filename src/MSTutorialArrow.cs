using UnityEngine;

/// <summary>
/// The arrow that points at what the player should tap next: it stands distance away from the target in
/// the direction given (scaled, for a target in the world), pointing back at it, and follows it.
/// </summary>
public class MSTutorialArrow : MonoBehaviour {

	public static MSTutorialArrow instance;

	// Away from the target for NORTH, EAST, SOUTH and WEST: a quarter turn each, clockwise from up.
	static readonly Vector3[] AWAY = { new Vector3(0f, 1f, 0f), new Vector3(1f, 0f, 0f), new Vector3(0f, -1f, 0f), new Vector3(-1f, 0f, 0f) };

	Transform target;
	Vector3 offset;

	/// <summary>The arrow waits hidden until a tutorial points it.</summary>
	void Awake() {
		instance = this;
		gameObject.SetActive(false);
	}

	public void Init(Transform target, float distance, MSValues.Direction direction, float scale = 1f, bool worldSpace = false) {
		this.target = target;
		offset = AWAY[(int)direction] * distance * scale;
		transform.localScale = Vector3.one * (worldSpace ? scale : 1f);
		transform.localEulerAngles = new Vector3(0f, 0f, -90f * (int)direction);
		gameObject.SetActive(true);
		LateUpdate();
	}

	void LateUpdate() {
		if (target == null) {
			gameObject.SetActive(false);
			return;
		}
		transform.position = target.position;
		transform.localPosition += offset;
	}
}
