/*
 * Keeps a label showing free builders over builders owned, such as "2/3", and refreshes it when
 * items update, an upgrade begins or completes, or an obstacle is removed. Every handler ignores
 * its arguments and calls UpdateLabel. The most recent Awake sets the static Instance.
 */
using System.Collections.Generic;
using com.lorvolin.proto;
using UnityEngine;

public class MSBuildersAvailableLabel : MonoBehaviour {

	public static MSBuildersAvailableLabel Instance;
	
	UILabel cachedLabel;
	[SerializeField]
	GameObject plusButton;

	private void Awake () {
		Instance = this;

		MSActionManager.Items.OnUserItemsUpdated += UpdateBuildersAvailble;
		MSActionManager.Building.OnBuildingUpgradeBegin += OnBuildingUpgrade;
		MSActionManager.Building.OnBuildingUpgradeComplete += OnBuildingUpgrade;
		MSActionManager.Building.OnObstacleRemoved += OnObstacleRemoved;
	}	
	/// <summary>
	/// Removes the same handlers added in Awake so the static events stop calling a destroyed
	/// component.
	/// </summary>
	private void OnDestroy () {
		MSActionManager.Items.OnUserItemsUpdated -= UpdateBuildersAvailble;
		MSActionManager.Building.OnBuildingUpgradeBegin -= OnBuildingUpgrade;
		MSActionManager.Building.OnBuildingUpgradeComplete -= OnBuildingUpgrade;
		MSActionManager.Building.OnObstacleRemoved -= OnObstacleRemoved;
	}

	void OnObstacleRemoved () {
		UpdateLabel ();
	}

	void OnBuildingUpgrade(MSBuilding building){
		UpdateLabel ();
	}

	public void UpdateBuildersAvailble (IEnumerable<UserItemProto> currentUserItems) {
		UpdateLabel ();
	}

	public void UpdateLabel () {
		int numBuildersOwned = MSWhiteboard.NumberOfBuilders;
		// The label is fetched from this GameObject the first time an update runs.
		if (cachedLabel == null) {
			cachedLabel = GetComponent<UILabel>();
		}
		cachedLabel.text = string.Format ("{0}/{1}",MSBuildingManager.instance.buildersAvailable, numBuildersOwned);

		// This code only hides the plus button and never shows it again.
		if (MSItemManager.instance.hasBuilderPack) {
			plusButton.SetActive (false);
		}
	}
}
