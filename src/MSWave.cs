/*
 * A pooled effect that, once Init is called, slides its sprite out from the parent's origin along
 * dir while fading it, then returns itself to the pool.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(MSSimplePoolable))]
public class MSWave : MonoBehaviour {

	[SerializeField]
	private SpriteRenderer sprite;

	[SerializeField]
	private AnimationCurve distanceCurve;

	[SerializeField]
	private AnimationCurve alphaCurve;

	[SerializeField]
	private float maxDist;

	[SerializeField]
	private Vector3 dir;

	public void Init(float time)
	{
		transform.localPosition = Vector3.zero;
		StartCoroutine(Run(time));
	}

	private IEnumerator Run(float time)
	{
		float currTime = 0;
		while(currTime < time)
		{
			currTime += Time.deltaTime;
			// Progress runs from 0 to about 1, and may pass 1 slightly on the last frame; with
			// maxDist 2 and a curve value of 0.5, the wave sits at 1 × dir.
			transform.localPosition = dir * maxDist * distanceCurve.Evaluate(currTime / time);
			sprite.color = new Color(sprite.color.r, sprite.color.g, sprite.color.b, alphaCurve.Evaluate(currTime / time));
			yield return null;
		}
		GetComponent<MSSimplePoolable>().Pool();
	}
}
