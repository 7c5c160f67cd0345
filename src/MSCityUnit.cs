using UnityEngine;

/// <summary>A unit walking in the city: its path target, lock and arrow.</summary>
public class MSCityUnit : MonoBehaviour {

	public void Init() {
		throw new System.NotImplementedException();
	}

	public void SetTarget(MSGridNode target) {
		throw new System.NotImplementedException();
	}

	public void SetArrow() {
		throw new System.NotImplementedException();
	}

	public void SetLocked() {
		throw new System.NotImplementedException();
	}

	public void SetUnlocked() {
		throw new System.NotImplementedException();
	}
}
