using UnityEngine;

/// <summary>The enhance screen where monsters are fed to the one being enhanced.</summary>
public class MSDoEnhanceScreen : MonoBehaviour {

	public MSGoonGrid grid;
}
