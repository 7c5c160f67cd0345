using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The persistent events (event dungeons) live now, and their cooldowns.</summary>
public class MSEventManager : MonoBehaviour {

	public static MSEventManager instance;

	void Awake() {
		instance = this;
	}

	public List<PersistentEventProto> GetActiveEvents() {
		throw new System.NotImplementedException();
	}

	public bool IsOnCooldown(PersistentEventProto persistentEvent) {
		throw new System.NotImplementedException();
	}

	public bool IsOnCooldown(FullTaskProto task) {
		throw new System.NotImplementedException();
	}

	public long GetRemainingCoolDown(PersistentEventProto persistentEvent) {
		throw new System.NotImplementedException();
	}
}
