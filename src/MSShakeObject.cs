/*
 * Jitters the object's local x and y randomly by up to shakeAmount for shakeTime seconds, then
 * restores the position captured at the start. Shake fires and forgets, while RunShake returns the
 * coroutine so a caller can yield on it.
 */
using UnityEngine;
using System.Collections;

public class MSShakeObject : MonoBehaviour
{
	[SerializeField] private float shakeAmount;
	[SerializeField] private float shakeTime;
	private Vector3 startPosition;
	
	[ContextMenu("Shake")]
	public void Shake(){
		StartCoroutine(DoTheShake());
	}

	public Coroutine RunShake() {
		return StartCoroutine (DoTheShake ());
	}

	IEnumerator DoTheShake() {
		this.startPosition = this.transform.localPosition;
		if (shakeTime <= 0f) {
			yield break;
		}
		float t = 0.0f;
		while (t < 1.0f) {
			// t advances by each frame's share of shakeTime. With shakeTime 0.5 at 60 fps, the
			// loop runs about 30 frames.
			t += Time.deltaTime / shakeTime;
			this.transform.localPosition = new Vector3 (shakeAmount * UnityEngine.Random.Range (-1f, 1f) + startPosition.x, shakeAmount * UnityEngine.Random.Range (-1f, 1f) + startPosition.y);
			yield return null;
		}
		this.transform.localPosition = startPosition;
	}
}
