using UnityEngine;

/// <summary>A building for sale in the shop's building list.</summary>
public class MSBuildingCard : MonoBehaviour {

	[HideInInspector]
	public MSFullBuildingProto building;
}
