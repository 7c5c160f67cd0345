using UnityEngine;

/// <summary>The enhance screen where the monster to enhance is picked.</summary>
public class MSPickEnhanceScreen : MonoBehaviour {

	public MSGoonGrid Grid;
}
