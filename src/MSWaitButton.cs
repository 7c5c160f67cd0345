/*
 * On click, runs the coroutine returned by the assigned WaitFunction while the load lock is held,
 * and unlocks once it finishes; until Init is called, clicks do nothing.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(MSLoadLock))]
public class MSWaitButton : MonoBehaviour {
	
	WaitFunction func;
	MSLoadLock loadLock;
	private void Awake()
	{
		loadLock = GetComponent<MSLoadLock>();
	}
	public void Init(WaitFunction func)
	{
		this.func = func;
	}
	IEnumerator Run()
	{
		loadLock.Lock(null);	
		yield return StartCoroutine(func());
		loadLock.Unlock();
	}
	private void OnClick()
	{
		if (func != null)
		{
			StartCoroutine(Run());	
		}
	}
}
