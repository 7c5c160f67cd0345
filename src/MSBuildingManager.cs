using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's city: the buildings, obstacles and units, and the special buildings others read.</summary>
public class MSBuildingManager : MonoBehaviour {

	public static MSBuildingManager instance;

	public static TownHallProto currTownHall;
	public static ClanHouseProto currClanHouse;
	public static TeamCenterProto currTeamCenter;
	public static MSBuilding townHall;
	public static MSBuilding teamCenter;
	public static List<MSBuilding> residences = new List<MSBuilding>();
	public static List<MSBuilding> enhanceLabs = new List<MSBuilding>();
	public static TownHallUnlocks townHallUnlocks = new TownHallUnlocks();

	public Dictionary<string, MSBuilding> buildings = new Dictionary<string, MSBuilding>();
	public List<MSBuilding> obstacles = new List<MSBuilding>();
	public Dictionary<string, MSUnit> playerUnits = new Dictionary<string, MSUnit>();
	public List<FullUserStructureProto> UserStructsList = new List<FullUserStructureProto>();
	public List<StructureInfoProto.Types.StructType> UserStructTypesUnlockedList = new List<StructureInfoProto.Types.StructType>();

	[HideInInspector]
	public int buildersAvailable;

	void Awake() {
		instance = this;
	}

	public Coroutine RunLoadPlayerCity(bool firstLoad) {
		throw new System.NotImplementedException();
	}

	public void AddOrUpdateUserStructureList(List<FullUserStructureProto> userStructures) {
		throw new System.NotImplementedException();
	}

	public void CreatePurchasedBuilding(FullUserStructureProto userStructure) {
		throw new System.NotImplementedException();
	}

	public MSGridNode FindSpaceInRange(int width, int height, MSGridNode start, int range) {
		throw new System.NotImplementedException();
	}

	public MSBuilding GetBuildingWithName(string name) {
		throw new System.NotImplementedException();
	}

	public MSBuilding GetBuildingWithUUID(string userStructUuid) {
		throw new System.NotImplementedException();
	}

	public void FullDeselect() {
		throw new System.NotImplementedException();
	}

	public bool PointArrowToUpgradeStructId(int structId, int quantity) {
		throw new System.NotImplementedException();
	}

	public void MoveToStruct(int structId, int quantity) {
		throw new System.NotImplementedException();
	}

	public void SpeedUpBuilding(string userStructUuid) {
		throw new System.NotImplementedException();
	}

	public void SpeedUpObstacle(string userObstacleUuid) {
		throw new System.NotImplementedException();
	}
}
