/*
 * Tags a town building with its type and raises the town's static building selection event when it
 * is clicked; nameDictionary gives display names.
 */
using UnityEngine;
using System.Collections.Generic;

public class MSStaticBuilding : MonoBehaviour {
	public StaticBuilding buildingType;

	public static Dictionary<StaticBuilding, string> nameDictionary = new Dictionary<StaticBuilding, string>()
	{
		{StaticBuilding.LEADERBOARD, "Leaderboard"}
	};

	public void OnClick()
	{
		MSActionManager.Town.OnStaticBuildingSelect(this);
	}
}
