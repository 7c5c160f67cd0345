using UnityEngine;

/// <summary>
/// Plays the game's sound effects, named by their sound groups. There is no audio device here: a play is
/// written to the log.
/// </summary>
public class MSSoundManager : MonoBehaviour {

	public static MSSoundManager instance;

	public string damageClick = "damageClick";
	public string gachaReveal = "gachaReveal";
	public string plane = "plane";

	void Awake() {
		instance = this;
	}

	public void PlayOneShot(string sound) {
		MSUtil.Log("[MSSoundManager] Play " + sound);
	}
}
