using System;
using UnityEngine;

/// <summary>Locks a button while the request it started is pending: the button takes no taps until Unlock.</summary>
public class MSLoadLock : MonoBehaviour {

	[HideInInspector]
	public bool locked;

	public void Lock(Action onLocked) {
		locked = true;
		SetButtonEnabled(false);
		if (onLocked != null) {
			onLocked();
		}
	}

	public void Unlock() {
		locked = false;
		SetButtonEnabled(true);
	}

	void SetButtonEnabled(bool enabled) {
		UIButton button = GetComponent<UIButton>();
		if (button != null) {
			button.isEnabled = enabled;
		}
		Collider collider = GetComponent<Collider>();
		if (collider != null) {
			collider.enabled = enabled;
		}
	}
}
