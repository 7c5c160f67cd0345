using System.Collections.Generic;
using UnityEngine;

/// <summary>The player's hospitals and their heal queues.</summary>
public class MSHospitalManager : MonoBehaviour {

	public static MSHospitalManager instance;

	public List<MSHospital> hospitals = new List<MSHospital>();

	void Awake() {
		instance = this;
	}

	public void SpeedUpHealQueueForHospital(string hospitalUuid) {
		throw new System.NotImplementedException();
	}
}
