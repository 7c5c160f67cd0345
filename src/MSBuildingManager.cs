/*
 * Keeps the player's city in step with the server and works out what the whole town adds up to.
 * LoadPlayerCity and AddOrUpdateUserStructureList turn server structures into MSBuilding objects,
 * keyed by user structure uuid, and every batch ends in UpdateTown, which rebuilds the static
 * fields, free builders and storage caps from scratch. Buying, upgrading and speeding up all run
 * one cycle: Pay or a gem price, a request whose tag carries a local resource change (Charge), and
 * an answer handler that keeps or undoes that change (EndCharge) before feeding the new structure
 * state back through AddOrUpdateUserStructureList. Update polls the build timers and reports each
 * finished build once, using the completing set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;
using StructType = com.lorvolin.proto.StructureInfoProto.Types.StructType;

/// <summary>The player's city: the buildings, obstacles and units, and the special buildings others read.</summary>
public class MSBuildingManager : MonoBehaviour {

	public static MSBuildingManager instance;

	/// <summary>
	/// Set only by UpdateTown. The curr fields hold the data of the level in effect, which is the
	/// previous level while an upgrade runs, and stay null when no built level of that kind exists;
	/// townHall, teamCenter and the two lists take buildings whether finished or not.
	/// </summary>
	public static TownHallProto currTownHall;
	public static ClanHouseProto currClanHouse;
	public static TeamCenterProto currTeamCenter;
	public static MSBuilding townHall;
	public static MSBuilding teamCenter;
	public static List<MSBuilding> residences = new List<MSBuilding>();
	public static List<MSBuilding> enhanceLabs = new List<MSBuilding>();
	public static TownHallUnlocks townHallUnlocks = new TownHallUnlocks();

	/// <summary>
	/// Keyed by user structure uuid; UserStructsList holds the same structures as protos, and both
	/// change together in AddOrUpdateUserStructureList.
	/// </summary>
	public Dictionary<string, MSBuilding> buildings = new Dictionary<string, MSBuilding>();
	/// <summary>
	/// Read by UpdateTown, which counts each obstacle being removed as a busy builder, and shrunk
	/// by SpeedUpObstacle.
	/// </summary>
	public List<MSBuilding> obstacles = new List<MSBuilding>();
	public Dictionary<string, MSUnit> playerUnits = new Dictionary<string, MSUnit>();
	public List<FullUserStructureProto> UserStructsList = new List<FullUserStructureProto>();
	public List<StructureInfoProto.Types.StructType> UserStructTypesUnlockedList = new List<StructureInfoProto.Types.StructType>();

	/// <summary>
	/// Builders minus buildings under construction and obstacles being removed, worked out in
	/// UpdateTown; CanBuild refuses at zero or below.
	/// </summary>
	[HideInInspector]
	public int buildersAvailable;

	/// <summary>The screen that shows the selected building's next level and buys it.</summary>
	public TaskInfoScreen upgradeScreen;

	/// <summary>
	/// Set by SelectBuilding and cleared by FullDeselect.
	/// </summary>
	[HideInInspector]
	public MSBuilding selected;

	/// <summary>Buildings whose finished build has been reported to the server and not yet answered.</summary>
	readonly HashSet<string> completing = new HashSet<string>();

	/// <summary>
	/// Other scripts reach the manager only through this static field, so exactly one manager
	/// should be active.
	/// </summary>
	void Awake() {
		instance = this;
	}

	/// <summary>
	/// Paired with the removal in OnDisable, so a disabled manager no longer reacts to map
	/// buildings.
	/// </summary>
	void OnEnable() {
		MSActionManager.Town.OnStaticBuildingSelect += SelectStaticBuilding;
	}

	void OnDisable() {
		MSActionManager.Town.OnStaticBuildingSelect -= SelectStaticBuilding;
	}

	/// <summary>A building of the map: no building of the city stays selected, and the leaderboard shows its board.</summary>
	void SelectStaticBuilding(MSStaticBuilding building) {
		FullDeselect();
		if (building.buildingType == StaticBuilding.LEADERBOARD) {
			MSPopupManager.instance.popups.leaderboardPopup.ShowLeaderboard();
		}
	}

	/// <summary>Asks the server for the player's city and builds it; OnBuildingsLoaded tells the town.</summary>
	public Coroutine RunLoadPlayerCity(bool firstLoad) {
		// Hands back the Coroutine so a caller can yield on it until the city is built or the load
		// has failed.
		return StartCoroutine(LoadPlayerCity());
	}

	IEnumerator LoadPlayerCity() {
		// The local user is both sender and city owner: this loads the player's own city.
		LoadPlayerCityRequestProto request = LoadPlayerCityRequestProto.CreateBuilder()
			.SetSender(MSWhiteboard.localMup)
			.SetCityOwnerUuid(MSWhiteboard.localMup.UserUuid)
			.Build();
		string tag = UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_LOAD_PLAYER_CITY_EVENT);
		// Polls each frame until an answer is filed under the tag, and keeps waiting for as long
		// as none comes.
		while (!UWSNetworkManager.responseDict.ContainsKey(tag)) {
			yield return null;
		}
		LoadPlayerCityResponseProto response = UWSNetworkManager.GetResponse<LoadPlayerCityResponseProto>(tag);
		// On failure the city already shown stays as it is and OnBuildingsLoaded is not raised.
		if (response.Status != ResponseStatus.SUCCESS) {
			MSUtil.LogError("[MSBuildingManager] Loading the city failed: " + response.Status);
			yield break;
		}
		// Every existing building object is destroyed and both collections cleared, so each loaded
		// structure is made fresh by CreateBuilding; obstacles are left alone.
		foreach (MSBuilding building in buildings.Values) {
			Destroy(building.gameObject);
		}
		buildings.Clear();
		UserStructsList.Clear();
		AddOrUpdateUserStructureList(new List<FullUserStructureProto>(response.OwnerNormStructsList));
		if (MSActionManager.Loading.OnBuildingsLoaded != null) {
			MSActionManager.Loading.OnBuildingsLoaded();
		}
	}

	/// <summary>Builds the structures not in the city yet and brings the others up to date.</summary>
	public void AddOrUpdateUserStructureList(List<FullUserStructureProto> userStructures) {
		foreach (FullUserStructureProto userStruct in userStructures) {
			// Matched by uuid so a repeated structure replaces its old entry in place. Example:
			// list [A, B] and input [B', C] give [A, B', C]; B's object is re-initialised and C
			// gets a new one.
			int index = UserStructsList.FindIndex(s => s.UserStructUuid == userStruct.UserStructUuid);
			if (index < 0) {
				UserStructsList.Add(userStruct);
			} else {
				UserStructsList[index] = userStruct;
			}
			MSBuilding building;
			// Init moves the existing object to the new coordinates and gives it a new build timer
			// from the proto's purchase time.
			if (buildings.TryGetValue(userStruct.UserStructUuid, out building)) {
				building.Init(userStruct);
			} else {
				CreateBuilding(userStruct);
			}
		}
		// Run once after the whole batch rather than per structure.
		UpdateTown();
	}

	/// <summary>A building bought outside the city (a money tree from the store).</summary>
	public void CreatePurchasedBuilding(FullUserStructureProto userStructure) {
		// A bought structure takes the same path as one loaded from the server.
		AddOrUpdateUserStructureList(new List<FullUserStructureProto> { userStructure });
	}

	/// <summary>A building's object: the building, and what its kind shows or collects.</summary>
	MSBuilding CreateBuilding(FullUserStructureProto userStruct) {
		// Parented under the manager so the city's objects sit under one transform.
		GameObject obj = new GameObject();
		obj.transform.parent = transform;
		MSBuilding building = obj.AddComponent<MSBuilding>();
		// Init must run first: it sets combinedProto and structUUID, which the sprite lookup, the
		// dictionary key and the switch below read.
		building.Init(userStruct);
		building.sprite.sprite = MSSpriteUtil.instance.GetBuildingSprite(building.combinedProto.structInfo.ImgName);
		building.sprite.gameObject.AddComponent<MSPointAtCamera>();
		buildings[building.structUUID] = building;
		switch (building.combinedProto.structInfo.StructType) {
			// Kinds not listed here get no extra component.
			case StructType.RESOURCE_GENERATOR:
				obj.AddComponent<MSResourceCollector>();
				break;
			// The mine's own building and collector objects are destroyed and replaced by this
			// building and a collector on the same object before mine.Init runs, so the mine works
			// on the city's object.
			case StructType.MONEY_TREE:
				building.sprite.gameObject.AddComponent<Animator>();
				MSGemMine mine = obj.AddComponent<MSGemMine>();
				Destroy(mine.building.gameObject);
				Destroy(mine.collector.gameObject);
				mine.building = building;
				mine.collector = obj.AddComponent<MSResourceCollector>();
				mine.Init(userStruct);
				break;
			case StructType.RESEARCH_HOUSE:
				obj.AddComponent<MSReseachHouse>();
				break;
			case StructType.BATTLE_ITEM_FACTORY:
				obj.AddComponent<MSItemFactory>();
				break;
			case StructType.EVO:
				obj.AddComponent<MSEvoLab>();
				break;
		}
		return building;
	}

	/// <summary>
	/// What the town's buildings give: the special buildings and their levels (a building being
	/// built counts at the level before), the kinds built, free builders, and the storage caps, which the
	/// resource bars show.
	/// </summary>
	void UpdateTown() {
		// Everything is rebuilt from the current buildings; resetting the statics means a removed
		// or unfinished town hall leaves them null rather than stale.
		residences.Clear();
		enhanceLabs.Clear();
		UserStructTypesUnlockedList.Clear();
		townHall = teamCenter = null;
		currTownHall = null;
		currClanHouse = null;
		currTeamCenter = null;
		int cashCap = 0, oilCap = 0, busy = 0;
		List<MSBuilding> hospitals = new List<MSBuilding>();
		foreach (MSBuilding building in buildings.Values) {
			StructType type = building.combinedProto.structInfo.StructType;
			// The level actually in effect. Example: a town hall being raised from level 3 to 4
			// has combinedProto at level 4, so built is level 3; a level 1 building still under
			// construction has no predecessor, so built is null.
			MSFullBuildingProto built = building.userStructProto.IsComplete ? building.combinedProto : building.combinedProto.predecessor;
			// Each unfinished structure takes up one builder.
			if (!building.userStructProto.IsComplete) {
				busy++;
			}
			// These four run before the null check, so a first town hall still under construction
			// sets townHall but not currTownHall.
			if (type == StructType.TOWN_HALL) townHall = building;
			if (type == StructType.TEAM_CENTER) teamCenter = building;
			if (type == StructType.RESIDENCE) residences.Add(building);
			if (type == StructType.LAB) enhanceLabs.Add(building);
			if (built == null) {
				continue;
			}
			// Only kinds with a level in effect count as unlocked, each once.
			if (!UserStructTypesUnlockedList.Contains(type)) {
				UserStructTypesUnlockedList.Add(type);
			}
			if (type == StructType.TOWN_HALL) currTownHall = built.townHall;
			if (type == StructType.TEAM_CENTER) currTeamCenter = built.teamCenter;
			if (type == StructType.CLAN) currClanHouse = built.clanHouse;
			if (type == StructType.HOSPITAL) hospitals.Add(building);
			// Capacities of the built level are summed over every storage of each resource.
			if (type == StructType.RESOURCE_STORAGE && built.storage.ResourceType == ResourceType.CASH) cashCap += built.storage.Capacity;
			if (type == StructType.RESOURCE_STORAGE && built.storage.ResourceType == ResourceType.OIL) oilCap += built.storage.Capacity;
		}
		foreach (MSBuilding obstacle in obstacles) {
			if (obstacle.obstacle.isRemoving) {
				busy++;
			}
		}
		// Nothing clamps this, so more busy builders than builders gives a negative count, which
		// CanBuild treats as none free.
		buildersAvailable = MSWhiteboard.NumberOfBuilders - busy;
		if (MSBuildersAvailableLabel.Instance != null) {
			MSBuildersAvailableLabel.Instance.UpdateLabel();
		}
		MSHospitalManager.instance.UpdateHospitals(hospitals);

		// The town hall holds some of each resource; storages hold the rest.
		int townHallCap = currTownHall != null ? currTownHall.ResourceCapacity : 0;
		// Example: a town hall holding 1000 and cash storages of 500 and 2000 give a cash cap of
		// 3500; with no finished town hall the storages alone count.
		MSResourceManager.maxes[ResourceType.CASH] = townHallCap + cashCap;
		MSResourceManager.maxes[ResourceType.OIL] = townHallCap + oilCap;
		// Listeners get each resource's current amount again so bars redraw against the new caps.
		foreach (ResourceType type in new[] { ResourceType.CASH, ResourceType.OIL }) {
			if (MSActionManager.UI.OnChangeResource[type] != null) {
				MSActionManager.UI.OnChangeResource[type](MSResourceManager.resources[type]);
			}
		}
	}

	/// <summary>Where a width by height building fits, looking in rings around start (range 0: the whole grid).</summary>
	public MSGridNode FindSpaceInRange(int width, int height, MSGridNode start, int range) {
		MSGridManager grid = MSGridManager.instance;
		// A range of 0 or less searches out to the larger grid side.
		int limit = range > 0 ? range : Mathf.Max(grid.gridWidth, grid.gridHeight);
		// Rings are squares around start: ring 0 is start itself, and ring r keeps only cells
		// whose larger axis distance is exactly r. Example: from (5,5), ring 1 tries (4,4) to
		// (6,6) without (5,5), x rising then y; the first free cell wins and keeps start's
		// direction.
		for (int ring = 0; ring <= limit; ring++) {
			for (int x = (int)start.pos.x - ring; x <= start.pos.x + ring; x++) {
				for (int y = (int)start.pos.y - ring; y <= start.pos.y + ring; y++) {
					if (Mathf.Max(Mathf.Abs(x - start.pos.x), Mathf.Abs(y - start.pos.y)) == ring && IsFree(x, y, width, height)) {
						return new MSGridNode(new Vector2(x, y), start.direction);
					}
				}
			}
		}
		return null;
	}

	/// <summary>
	/// x and y are the footprint's lowest corner; it covers x to x+width-1 and y to y+height-1 and
	/// must lie inside the grid.
	/// </summary>
	bool IsFree(int x, int y, int width, int height) {
		MSGridManager grid = MSGridManager.instance;
		if (x < 0 || y < 0 || x + width > grid.gridWidth || y + height > grid.gridHeight) {
			return false;
		}
		foreach (MSBuilding building in buildings.Values) {
			StructureInfoProto info = building.combinedProto.structInfo;
			// Strict comparisons mean touching edges do not overlap. Example: a 3x3 building at
			// (2,2) covers 2 to 4, so a footprint starting at x=5 is clear of it. Only buildings
			// are checked, not obstacles.
			if (x < building.groundPos.x + info.Width && building.groundPos.x < x + width
			    && y < building.groundPos.y + info.Height && building.groundPos.y < y + height) {
				return false;
			}
		}
		return true;
	}

	public MSBuilding GetBuildingWithName(string name) {
		// Several buildings can share a name; the first met in dictionary order is returned.
		foreach (MSBuilding building in buildings.Values) {
			if (building.combinedProto.structInfo.Name == name) {
				return building;
			}
		}
		return null;
	}

	public MSBuilding GetBuildingWithUUID(string userStructUuid) {
		MSBuilding building;
		// Null when no building has that uuid.
		buildings.TryGetValue(userStructUuid, out building);
		return building;
	}

	/// <summary>Selects the building and shows the task bar's buttons for it: those of every building and those of its kind.</summary>
	public void SelectBuilding(MSBuilding building) {
		FullDeselect();
		selected = building;
		if (MSTaskBar.instance != null) {
			foreach (MSTaskButton button in MSTaskBar.instance.taskButtons) {
				// Buttons marked NO_STRUCT show for every building; the rest only for buildings of
				// their kind.
				button.gameObject.SetActive(button.structType == StructType.NO_STRUCT || button.structType == building.combinedProto.structInfo.StructType);
			}
		}
	}

	/// <summary>No building stays selected, and the task bar closes.</summary>
	public void FullDeselect() {
		selected = null;
		if (MSTaskBar.instance != null) {
			MSTaskBar.instance.CloseTaskBar();
		}
	}

	/// <summary>
	/// Points at what a structure requirement needs: the lowest building of its kind below the level,
	/// or, when the kind has no such building, the shop to build one (false).
	/// </summary>
	public bool PointArrowToUpgradeStructId(int structId, int quantity) {
		// The wanted structure's level is the threshold. Example: labs at levels 1 and 4 against a
		// level 3 requirement point at the level 1 lab; if every lab is at level 3 or above, the
		// shop arrow is shown instead.
		MSFullBuildingProto wanted = MSDataManager.instance.Get<MSFullBuildingProto>(structId);
		MSBuilding building = LowestOfKind(structId, wanted.structInfo.Level);
		if (building == null) {
			StartCoroutine(MSShopManager.ShowArrowOnShopForBuilding());
			return false;
		}
		MSTownCamera.instance.DoCenterOnGroundPos(building.trans.position, .4f);
		building.SetArrow(true);
		return true;
	}

	/// <summary>Moves the camera to the lowest building of the structure's kind and points at it.</summary>
	public void MoveToStruct(int structId, int quantity) {
		// int.MaxValue lets a building of any level match.
		MSBuilding building = LowestOfKind(structId, int.MaxValue);
		if (building != null) {
			MSTownCamera.instance.DoCenterOnGroundPos(building.trans.position, .4f);
			building.SetArrow(true);
		}
	}

	/// <summary>The lowest-level building of the structure's kind below the level, if any.</summary>
	MSBuilding LowestOfKind(int structId, int belowLevel) {
		MSFullBuildingProto first = MSDataManager.instance.Get<MSFullBuildingProto>(structId);
		// The predecessor chain leads to the kind's first level, whose id is compared with each
		// building's baseStructId, set the same way in MSBuilding.Init.
		while (first.predecessor != null) {
			first = first.predecessor;
		}
		MSBuilding lowest = null;
		foreach (MSBuilding building in buildings.Values) {
			int level = building.combinedProto.structInfo.Level;
			// The strict comparison keeps the first building met among those of equal level.
			if (building.baseStructId == first.structInfo.StructId && level < belowLevel
			    && (lowest == null || level < lowest.combinedProto.structInfo.Level)) {
				lowest = building;
			}
		}
		return lowest;
	}

	/// <summary>Opens the upgrade screen on the building's next level (or its last level).</summary>
	public void ShowUpgradeScreen(MSBuilding building) {
		StartCoroutine(OpenUpgradeScreen(building));
	}

	IEnumerator OpenUpgradeScreen(MSBuilding building) {
		MSFullBuildingProto next = building.combinedProto.successor;
		// Without a next level the unlocks are reset and the screen only shows the building;
		// otherwise the unlock list is filled before the screen opens.
		if (next != null) {
			yield return StartCoroutine(townHallUnlocks.UpdateTownHallUnlocks(building));
		} else {
			townHallUnlocks = new TownHallUnlocks();
		}
		upgradeScreen.ActivateScreen();
		if (next == null) {
			upgradeScreen.Init(building);
		} else {
			// The confirm callback drops the type and cost it is given and runs the full Upgrade
			// checks.
			upgradeScreen.Init(building, building.combinedProto, next, (type, cost) => Upgrade(building));
		}
	}

	#region Buy, upgrade and finish

	/// <summary>Buys a new building of that level and puts it where there is room, near the middle of the city.</summary>
	public void Purchase(MSFullBuildingProto proto) {
		// Builders and prerequisites are checked first, then the count of this structure against
		// what the current town hall allows.
		if (!CanBuild(proto)) {
			return;
		}
		int baseId = proto.structInfo.StructId;
		if (MSWhiteboard.calculateCurrentQuntityOfStructId(baseId) >= MSWhiteboard.calculateMaxQuantityOfStructId(baseId, currTownHall)) {
			MSActionManager.Popup.DisplayRedError("Upgrade your " + townHall.combinedProto.structInfo.Name + " to build more.");
			return;
		}
		MSGridManager grid = MSGridManager.instance;
		// Searches the whole grid outward from its middle.
		MSGridNode node = FindSpaceInRange(proto.structInfo.Width, proto.structInfo.Height,
		                                   new MSGridNode(new Vector2(grid.gridWidth / 2, grid.gridHeight / 2), MSValues.Direction.SOUTH), 0);
		if (node == null) {
			MSActionManager.Popup.DisplayRedError("There is no room for this building.");
			return;
		}
		// Pay calls this at once or after the gem offer is taken; the tag it returns is the one
		// the charges are filed under.
		Pay(proto.structInfo.BuildResourceType, proto.structInfo.BuildCost, (change, gems) => {
			// One timestamp serves the request and the local proto, whose purchase time starts the
			// build timer in Init.
			long time = MSUtil.timeNowMillis;
			CoordinateProto coordinates = CoordinateProto.CreateBuilder().SetX(node.pos.x).SetY(node.pos.y).Build();
			PurchaseNormStructureRequestProto request = PurchaseNormStructureRequestProto.CreateBuilder()
				.SetSender(MSWhiteboard.localMup)
				.SetStructCoordinates(coordinates)
				.SetStructId(proto.structInfo.StructId)
				.SetTimeOfPurchase(time)
				.SetGemsSpent(gems)
				.SetResourceChange(change)
				.SetResourceType(proto.structInfo.BuildResourceType)
				.Build();
			return UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_PURCHASE_NORM_STRUCTURE_EVENT, (string tag) => {
				PurchaseNormStructureResponseProto response = UWSNetworkManager.GetResponse<PurchaseNormStructureResponseProto>(tag);
				if (EndCharge(tag, response.Status)) {
					// The local proto is rebuilt from the request's data plus the server's uuid
					// and marked unfinished, so UpdateTown counts a builder busy and Update
					// watches its timer.
					FullUserStructureProto userStruct = FullUserStructureProto.CreateBuilder()
						.SetUserStructUuid(response.UserStructUuid)
						.SetUserUuid(MSWhiteboard.localMup.UserUuid)
						.SetStructId(proto.structInfo.StructId)
						.SetPurchaseTime(time)
						.SetLastRetrieved(time)
						.SetIsComplete(false)
						.SetCoordinates(coordinates)
						.Build();
					AddOrUpdateUserStructureList(new List<FullUserStructureProto> { userStruct });
					// The building exists by now: AddOrUpdateUserStructureList has just created it
					// under the server's uuid.
					BuildBegun(buildings[response.UserStructUuid]);
					// change is negative, so Spent gives a positive amount for the resource paid
					// and zero for the other.
					MSAnalyticsManager.instance.LogPlaceBuilding(proto.structInfo.Name, proto.structInfo.Level, Spent(proto, ResourceType.CASH, change), Spent(proto, ResourceType.OIL, change), gems);
				}
			});
		});
	}

	/// <summary>Starts building the next level of a finished building.</summary>
	public void Upgrade(MSBuilding building) {
		MSFullBuildingProto next = building.combinedProto.successor;
		// Nothing happens at the top level, while a build is still running, or when CanBuild
		// refuses.
		if (next == null || !building.userStructProto.IsComplete || !CanBuild(next)) {
			return;
		}
		Pay(next.structInfo.BuildResourceType, next.structInfo.BuildCost, (change, gems) => {
			long time = MSUtil.timeNowMillis;
			UpgradeNormStructureRequestProto request = UpgradeNormStructureRequestProto.CreateBuilder()
				.SetSender(MSWhiteboard.localMup)
				.SetUserStructUuid(building.structUUID)
				.SetTimeOfUpgrade(time)
				.SetGemsSpent(gems)
				.SetResourceChange(change)
				.SetResourceType(next.structInfo.BuildResourceType)
				.Build();
			return UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_UPGRADE_NORM_STRUCTURE_EVENT, (string tag) => {
				UpgradeNormStructureResponseProto response = UWSNetworkManager.GetResponse<UpgradeNormStructureResponseProto>(tag);
				if (EndCharge(tag, response.Status)) {
					// Same uuid, so the existing object is re-initialised with the next level, the
					// new purchase time and a fresh build timer.
					AddOrUpdateUserStructureList(new List<FullUserStructureProto> {
						building.userStructProto.ToBuilder().SetStructId(next.structInfo.StructId).SetPurchaseTime(time).SetIsComplete(false).Build()
					});
					BuildBegun(building);
					// The timer read here is the new one Init just made, turned from milliseconds
					// to whole seconds.
					MSAnalyticsManager.instance.LogUpgradeBuilding(next.structInfo.Name, next.structInfo.Level, Spent(next, ResourceType.CASH, change), Spent(next, ResourceType.OIL, change), gems, (int)(building.upgrade.BuildTimer.timeLeft / 1000));
				}
			});
		});
	}

	/// <summary>A free builder and every requirement met; otherwise an error says what is missing.</summary>
	bool CanBuild(MSFullBuildingProto proto) {
		if (buildersAvailable <= 0) {
			MSActionManager.Popup.DisplayRedError("All your builders are busy.");
			MSAnalyticsManager.instance.LogBusyBuilderAlertShown();
			return false;
		}
		// Only the first missing requirement is named in the error.
		List<PrereqProto> missing = proto.incompletePrereqList;
		if (missing.Count > 0) {
			MSActionManager.Popup.DisplayRedError("Requires " + MSWhiteboard.GetRequirementString(missing[0]) + ".");
			return false;
		}
		return true;
	}

	static int Spent(MSFullBuildingProto proto, ResourceType type, int change) {
		// Example: a cash build where 300 was held and gems paid the rest has change -300, so cash
		// spent is 300 and oil 0.
		return proto.structInfo.BuildResourceType == type ? -change : 0;
	}

	void BuildBegun(MSBuilding building) {
		if (MSActionManager.Building.OnBuildingUpgradeBegin != null) {
			MSActionManager.Building.OnBuildingUpgradeBegin(building);
		}
	}

	/// <summary>
	/// Pays a cost: the resource when it is held, else, when the player takes the offer, all of it
	/// held and gems for the rest. send(resource change, gems) sends the request and returns its tag;
	/// the payment stands under that tag until the answer (EndCharge).
	/// </summary>
	void Pay(ResourceType type, int cost, Func<int, int, string> send) {
		// With enough held, the whole cost is charged and no gems are sent.
		if (MSResourceManager.resources[type] >= cost) {
			Charge(send(-cost, 0), type, -cost);
			return;
		}
		MSResourceManager.instance.Spend(type, cost, null, () => {
			// Example: cost 1000 with 300 held sends -300 and the gem price of 700; both charges
			// go under the same tag so they stand or are undone together.
			int held = MSResourceManager.resources[type];
			int gems = MSResourceManager.instance.GetGemsForResource(type, cost - held);
			string tag = send(-held, gems);
			Charge(tag, type, -held);
			Charge(tag, ResourceType.GEMS, -gems);
		});
	}

	/// <summary>Changes a resource at once for the request sent under the tag, until its answer.</summary>
	public void Charge(string tag, ResourceType type, int change) {
		// A zero change records nothing, so callers may charge 0 gems freely.
		if (change == 0) {
			return;
		}
		ResourceStateUpdate update = new ResourceStateUpdate();
		// Recorded against the tag so EndCharge can keep or undo every change of that request
		// together.
		update.updateWithTag(type, tag, change);
		UWSNetworkManager.Instance.AddToUnrespondedUpdate(update);
	}

	/// <summary>The answer to a charged request: kept when it succeeded (true), undone when not.</summary>
	public bool EndCharge(string tag, ResponseStatus status) {
		// On success the pending updates are dropped and their changes stand; on failure all
		// updates under the tag are reversed, gems included.
		if (status == ResponseStatus.SUCCESS) {
			UWSNetworkManager.Instance.RemoveAllUpdatesForTag(tag);
			return true;
		}
		UWSNetworkManager.Instance.RemoveAndUndoAllUpdatesForTag(tag);
		MSUtil.LogError("[MSBuildingManager] Request failed: " + status);
		return false;
	}

	/// <summary>Reports each build whose time is up, once.</summary>
	void Update() {
		// Checked every frame; completing stops a second report while one is out, and since
		// BuildFinished clears it even on failure, a failed report is sent again on a later frame.
		foreach (MSBuilding building in buildings.Values) {
			if (!building.userStructProto.IsComplete && building.upgrade.BuildTimer.done && !completing.Contains(building.structUUID)) {
				FinishBuilding(building, 0);
			}
		}
	}

	/// <summary>Finishes the build now: free when its time is up (or short enough), else for gems.</summary>
	public void SpeedUpBuilding(string userStructUuid) {
		MSBuilding building = GetBuildingWithUUID(userStructUuid);
		if (building == null || building.userStructProto.IsComplete || completing.Contains(userStructUuid)) {
			return;
		}
		// A price of 0 takes the free wait-complete request; otherwise the player must hold enough
		// gems.
		int gems = MSMath.GemsForTime(building.upgrade.BuildTimer.timeLeft, true);
		if (gems > 0 && !MSResourceManager.instance.IsGemsAvaialable(gems)) {
			return;
		}
		FinishBuilding(building, gems);
	}

	void FinishBuilding(MSBuilding building, int gems) {
		// Marked before sending so Update does not report the same build again.
		completing.Add(building.structUUID);
		long time = MSUtil.timeNowMillis;
		string tag;
		if (gems > 0) {
			FinishNormStructWaittimeWithDiamondsRequestProto request = FinishNormStructWaittimeWithDiamondsRequestProto.CreateBuilder()
				.SetSender(MSWhiteboard.localMup)
				.SetUserStructUuid(building.structUUID)
				.SetTimeOfSpeedup(time)
				.SetGemCostToSpeedup(gems)
				.Build();
			tag = UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_FINISH_NORM_STRUCT_WAITTIME_WITH_DIAMONDS_EVENT, (string answer) =>
				BuildFinished(building, answer, UWSNetworkManager.GetResponse<FinishNormStructWaittimeWithDiamondsResponseProto>(answer).Status, time));
		} else {
			NormStructWaitCompleteRequestProto request = NormStructWaitCompleteRequestProto.CreateBuilder()
				.SetSender(MSWhiteboard.localMup)
				.AddUserStructUuid(building.structUUID)
				.SetTimeOfCompletion(time)
				.SetCurrentClientTime(time)
				.Build();
			tag = UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_NORM_STRUCT_WAIT_COMPLETE_EVENT, (string answer) =>
				BuildFinished(building, answer, UWSNetworkManager.GetResponse<NormStructWaitCompleteResponseProto>(answer).Status, time));
		}
		// With gems at 0 this charge records nothing.
		Charge(tag, ResourceType.GEMS, -gems);
	}

	void BuildFinished(MSBuilding building, string tag, ResponseStatus status, long time) {
		// Cleared before the status check so a failed finish can be tried again.
		completing.Remove(building.structUUID);
		if (!EndCharge(tag, status)) {
			return;
		}
		MSAllRunningTimersList.Instance.RemoveTimer(building.upgrade.BuildTimer.UserDataUuid);
		// Re-initialising with the finished flag makes UpdateTown count this level as in effect
		// and frees its builder.
		AddOrUpdateUserStructureList(new List<FullUserStructureProto> {
			building.userStructProto.ToBuilder().SetIsComplete(true).SetLastRetrieved(time).Build()
		});
		MSMiniEventManager.instance.CheckBuildStrength(building.userStructProto.StructId);
		if (building.upgrade.OnFinishUpgrade != null) {
			building.upgrade.OnFinishUpgrade();
		}
		if (MSActionManager.Building.OnBuildingUpgradeComplete != null) {
			MSActionManager.Building.OnBuildingUpgradeComplete(building);
		}
		if (MSActionManager.UI.OnStrengthRecalculate != null) {
			MSActionManager.UI.OnStrengthRecalculate();
		}
	}

	/// <summary>Finishes removing an obstacle now, for gems.</summary>
	public void SpeedUpObstacle(string userObstacleUuid) {
		// Matched by the uuid of the obstacle's removal timer; an unknown uuid does nothing.
		MSBuilding building = obstacles.Find(o => o.obstacle.removeTimer.UserDataUuid == userObstacleUuid);
		if (building == null) {
			return;
		}
		int gems = MSMath.GemsForTime(building.obstacle.removeTimer.timeLeft, true);
		if (gems > 0 && !MSResourceManager.instance.IsGemsAvaialable(gems)) {
			return;
		}
		ObstacleRemovalCompleteRequestProto request = ObstacleRemovalCompleteRequestProto.CreateBuilder()
			.SetSender(MSWhiteboard.localMup)
			.SetCurTime(MSUtil.timeNowMillis)
			.SetSpeedUp(true)
			.SetGemsSpent(gems)
			.SetUserObstacleUuid(userObstacleUuid)
			.Build();
		string tag = UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_OBSTACLE_REMOVAL_COMPLETE_EVENT, (string answer) => {
			if (EndCharge(answer, UWSNetworkManager.GetResponse<ObstacleRemovalCompleteResponseProto>(answer).Status)) {
				// On success the obstacle leaves the list before UpdateTown runs, so its builder
				// counts as free again.
				obstacles.Remove(building);
				Destroy(building.gameObject);
				UpdateTown();
				if (MSActionManager.Building.OnObstacleRemoved != null) {
					MSActionManager.Building.OnObstacleRemoved();
				}
			}
		});
		// The gem price stands only if the answer succeeds; EndCharge undoes it otherwise.
		Charge(tag, ResourceType.GEMS, -gems);
	}

	#endregion
}
