using UnityEngine;

/// <summary>An obstacle of the city (rock, tree...) that the player can remove.</summary>
public class MSObstacle : MonoBehaviour {

	[HideInInspector]
	public bool isRemoving;

	[HideInInspector]
	public MSTimer removeTimer;
}
