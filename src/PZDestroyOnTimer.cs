/*
 * Returns this object to its pool a set number of seconds after each time it is enabled.
 */
using UnityEngine;
using System.Collections;

public class PZDestroyOnTimer : MonoBehaviour
{
	[SerializeField] private float seconds;
	private MSSimplePoolable pool;

	private void Awake ()
	{
	}
	
	private void OnEnable ()
	{
		StartCoroutine(Timer());
	}
	
	private IEnumerator Timer()
	{
		yield return new WaitForSeconds (seconds);
		// The pool component is looked up once, on the first expiry, and then cached.
		if (pool == null)
		{
			pool = GetComponent<MSSimplePoolable>();
		}
		pool.Pool();
	}
}
