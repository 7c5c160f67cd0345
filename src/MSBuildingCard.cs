using UnityEngine;

/// <summary>A building for sale in the shop's building list; a tap buys it.</summary>
public class MSBuildingCard : MonoBehaviour {

	public UILabel nameLabel;
	public UILabel costLabel;

	[HideInInspector]
	public MSFullBuildingProto building;

	public void Init(MSFullBuildingProto building) {
		this.building = building;
		name = building.structInfo.Name;
		nameLabel.text = building.structInfo.Name;
		costLabel.text = MSResourceManager.resourcesFontTags[building.structInfo.BuildResourceType] + building.structInfo.BuildCost;
	}

	void OnClick() {
		MSBuildingManager.instance.Purchase(building);
	}
}
