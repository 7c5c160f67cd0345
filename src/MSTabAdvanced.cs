using UnityEngine;

/// <summary>A tab that switches its popup to its page when tapped.</summary>
public class MSTabAdvanced : MonoBehaviour {

	public void OnClick() {
		throw new System.NotImplementedException();
	}
}
