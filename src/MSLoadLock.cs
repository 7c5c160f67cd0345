using System;
using UnityEngine;

/// <summary>Locks a button while the request it started is pending.</summary>
public class MSLoadLock : MonoBehaviour {

	[HideInInspector]
	public bool locked;

	public void Lock(Action onLocked) {
		throw new System.NotImplementedException();
	}

	public void Unlock() {
		throw new System.NotImplementedException();
	}
}
