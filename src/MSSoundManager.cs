using UnityEngine;

/// <summary>Plays the game's sound effects, named by their sound groups.</summary>
public class MSSoundManager : MonoBehaviour {

	public static MSSoundManager instance;

	public string damageClick;
	public string gachaReveal;
	public string plane;

	void Awake() {
		instance = this;
	}

	public void PlayOneShot(string sound) {
		throw new System.NotImplementedException();
	}
}
