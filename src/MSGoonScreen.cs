using UnityEngine;

/// <summary>The monster (goon) screen: team, sell and item-making modes, with a top bar that fades.</summary>
public class MSGoonScreen : MonoBehaviour {

	public void Init(GoonScreenMode mode) {
		throw new System.NotImplementedException();
	}

	public void TopFadeIn() {
		throw new System.NotImplementedException();
	}

	public void TopFadeOut() {
		throw new System.NotImplementedException();
	}
}
