using System;
using UnityEngine;

/// <summary>The upgrade of a building: its build timer, and who to tell when it finishes.</summary>
public class MSBuildingUpgrade : MonoBehaviour {

	[HideInInspector]
	public MSTimer BuildTimer;

	public Action OnFinishUpgrade;
}
