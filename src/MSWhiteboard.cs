using System;
using System.Collections.Generic;
using com.lorvolin.proto;

/// <summary>The game's shared state: the local user, start-up constants, scene and tutorial state,
/// and the rules computed from them.</summary>
public static class MSWhiteboard {

	/// <summary>The town is HOME (as the back key and the sale card read it) and CITY (as a battle's end sets it): one scene.</summary>
	public enum SceneType {
		HOME,
		CITY = HOME,
		PUZZLE,
		TRESAURE_CITY_MAP
	}

	public enum CityType {
		NEUTRAL
	}

	public static FullUserProto localUser;
	public static MinimumUserProto localMup;
	public static StartupResponseProto.Types.StartupConstants constants;

	public static SceneType currSceneType;
	public static CityType currCityType;
	public static CURRENT_TUTORIAL currentTutorial;
	public static int currTaskId;

	public static BeginDungeonRequestProto dungeonToLoad;
	public static BeginDungeonResponseProto loadedDungeon;
	public static ExtensionMethods.PvpClanAvenging clanAvenging;
	public static Dictionary<string, object> BattleEndValues = new Dictionary<string, object>();

	public static List<UserTaskCompletedProto> UserTasksCompletedList = new List<UserTaskCompletedProto>();
	public static List<SalesPackageProto> SalesPackageList = new List<SalesPackageProto>();
	public static Dictionary<string, InAppPurchasePackageProto> GemPackList = new Dictionary<string, InAppPurchasePackageProto>();
	public static List<string> InAppProductList = new List<string>();

	/// <summary>The builders the user has: one, and those that the builder items owned bring.</summary>
	public static int NumberOfBuilders {
		get {
			int builders = 1;
			if (MSItemManager.instance != null) {
				foreach (UserItem item in MSItemManager.instance.userItems) {
					if (item.isValid && item.itemType == ItemType.BUILDER) {
						builders += item.staticItem.Amount;
					}
				}
			}
			return builders;
		}
	}

	static long lastUserUpdate;

	/// <summary>The local user with the resource caps it holds now, as requests that spend or earn send it.</summary>
	public static MinimumUserProtoWithMaxResources localMupWithResources {
		get {
			if (localMup == null) {
				return null;
			}
			int maxCash, maxOil;
			MSResourceManager.maxes.TryGetValue(ResourceType.CASH, out maxCash);
			MSResourceManager.maxes.TryGetValue(ResourceType.OIL, out maxOil);
			return MinimumUserProtoWithMaxResources.CreateBuilder().SetMinUserProto(localMup).SetMaxCash(maxCash).SetMaxOil(maxOil).Build();
		}
	}

	/// <summary>Whether the user owns a money tree (bought in the shop).</summary>
	public static bool hasMoneyTree {
		get { return UserStructures().Exists(b => b.structInfo.StructType == StructureInfoProto.Types.StructType.MONEY_TREE); }
	}

	/// <summary>What the start-up answer holds besides the user: constants, completed tasks, the shop's packages.</summary>
	public static void Init(StartupResponseProto response) {
		constants = response.StartupConstants;
		lastUserUpdate = response.ServerTimeMillis;
		UserTasksCompletedList = new List<UserTaskCompletedProto>(response.CompletedTasksList);
		SalesPackageList = new List<SalesPackageProto>(response.SalesPackagesList);
		GemPackList = new Dictionary<string, InAppPurchasePackageProto>();
		InAppProductList = new List<string>();
		foreach (InAppPurchasePackageProto pack in constants.InAppPurchasePackagesList) {
			GemPackList[pack.IapPackageId] = pack;
			AddProduct(pack.IapPackageId);
		}
		foreach (SalesPackageProto sale in SalesPackageList) {
			AddProduct(sale.SalesProductId);
		}
		foreach (MoneyTreeProto tree in response.StaticDataStuffProto.AllMoneyTreesList) {
			AddProduct(tree.IapProductId);
			AddProduct(tree.FakeIAPProductId);
		}
	}

	static void AddProduct(string productId) {
		if (!string.IsNullOrEmpty(productId) && !InAppProductList.Contains(productId)) {
			InAppProductList.Add(productId);
		}
	}

	public static MinimumUserProto MupFromUser(FullUserProto user) {
		MinimumUserProto.Builder mup = MinimumUserProto.CreateBuilder().SetUserUuid(user.UserUuid).SetName(user.Name)
			.SetAvatarMonsterId(user.AvatarMonsterId).SetStrength(user.TotalStrength);
		if (user.HasClan) {
			mup.SetClan(user.Clan);
		}
		return mup.Build();
	}

	/// <summary>A user pushed by the server replaces the local one, unless an update of a later time came first.</summary>
	public static void UpdateUser(FullUserProto user, long timeOfUpdate) {
		if (timeOfUpdate < lastUserUpdate) {
			return;
		}
		lastUserUpdate = timeOfUpdate;
		MSUtil.LoadLocalUser(user);
	}

	/// <summary>The static data of each structure the user owns, at its built level: one under upgrade counts at the level below.</summary>
	static List<MSFullBuildingProto> UserStructures() {
		List<MSFullBuildingProto> list = new List<MSFullBuildingProto>();
		if (MSBuildingManager.instance == null) {
			return list;
		}
		foreach (FullUserStructureProto userStruct in MSBuildingManager.instance.UserStructsList) {
			MSFullBuildingProto building = MSDataManager.instance.Get<MSFullBuildingProto>(userStruct.StructId);
			if (building != null && !userStruct.IsComplete) {
				building = MSDataManager.instance.Get<MSFullBuildingProto>(building.structInfo.PredecessorStructId);
			}
			if (building != null) {
				list.Add(building);
			}
		}
		return list;
	}

	/// <summary>The first level of the building line that structId belongs to.</summary>
	static MSFullBuildingProto BaseBuilding(int structId) {
		MSFullBuildingProto building = MSDataManager.instance.Get<MSFullBuildingProto>(structId);
		while (building != null && building.structInfo.PredecessorStructId > 0) {
			building = MSDataManager.instance.Get<MSFullBuildingProto>(building.structInfo.PredecessorStructId);
		}
		return building;
	}

	public static int BuildingStrength() {
		int strength = 0;
		foreach (MSFullBuildingProto building in UserStructures()) {
			strength += building.structInfo.Strength;
		}
		return strength;
	}

	public static int ToonStrength() {
		int strength = 0;
		foreach (PZMonster monster in MSMonsterManager.instance.userMonsters) {
			if (monster.isComplete) {
				strength += calculateStrengthForMonster(monster);
			}
		}
		return strength;
	}

	/// <summary>Each research line counts with the strength of its last completed rank.</summary>
	public static int ResearchStrength() {
		int strength = 0;
		foreach (UserResearchProto userResearch in MSResearchManager.Instance.AllUserResearchList) {
			ResearchProto research = GetResearchById(userResearch.ResearchId);
			if (research != null && !userResearch.Complete) {
				research = GetResearchById(research.PredId);
			}
			if (research != null) {
				strength += research.Strength;
			}
		}
		return strength;
	}

	/// <summary>
	/// The strength of the monster's level: the level's own entry, else between the first and the last
	/// entry along the exponent, e.g. strengths 10 and 100 over levels 1 to 10 with exponent 1 give 50 at level 5.
	/// </summary>
	public static int calculateStrengthForMonster(PZMonster monster) {
		IList<MonsterLevelInfoProto> levels = monster.monster.LvlInfoList;
		if (levels.Count == 0) {
			return 0;
		}
		MonsterLevelInfoProto first = levels[0], last = levels[levels.Count - 1];
		foreach (MonsterLevelInfoProto info in levels) {
			if (info.Lvl == monster.level) {
				return info.Strength;
			}
		}
		if (last.Lvl <= first.Lvl) {
			return first.Strength;
		}
		float exponent = last.StrengthExponent > 0 ? last.StrengthExponent : 1f;
		float part = (float)Math.Pow(Math.Min(1f, Math.Max(0f, (float)(monster.level - first.Lvl) / (last.Lvl - first.Lvl))), exponent);
		return (int)Math.Round(first.Strength + (last.Strength - first.Strength) * part);
	}

	/// <summary>The sum of the percentages that the user's completed research of one type gives, e.g. 0.05 + 0.05 = 0.1.</summary>
	static float ResearchBenefit(ResearchType type) {
		float benefit = 0f;
		if (MSResearchManager.Instance == null || MSResearchManager.Instance.AllUserResearchList == null) {
			return benefit;
		}
		foreach (UserResearchProto userResearch in MSResearchManager.Instance.AllUserResearchList) {
			ResearchProto research = GetResearchById(userResearch.ResearchId);
			if (research != null && research.ResearchType == type) {
				benefit += MSResearchManager.Instance.GetCurrentPercentage(research);
			}
		}
		return benefit;
	}

	/// <summary>The item's cost, less what production-cost research takes off (rounded up).</summary>
	public static int calculateCostToCreateBattleItem(BattleItemProto battleItem) {
		return (int)Math.Ceiling(battleItem.CreateCost * Math.Max(0f, 1f - ResearchBenefit(ResearchType.ITEM_PRODUCTION_COST)));
	}

	/// <summary>The item's making time, shortened by production-speed research: 10% faster is time / 1.1.</summary>
	public static int calculateSecondsToCreateBattleItem(BattleItemProto battleItem) {
		return (int)Math.Ceiling(battleItem.MinutesToCreate * 60 / (1f + ResearchBenefit(ResearchType.ITEM_PRODUCTION_SPEED)));
	}

	public static long calculateMilliSecondsToCreateBattleItem(BattleItemProto battleItem) {
		return MSUtil.SecsToMilliseconds(calculateSecondsToCreateBattleItem(battleItem));
	}

	/// <summary>The research's duration, divided by the speed of the user's research house.</summary>
	public static int calculateSecondsToResearch(ResearchProto research) {
		float speed = 1f;
		foreach (MSFullBuildingProto building in UserStructures()) {
			if (building.researchHouse != null && building.researchHouse.ResearchSpeedMultiplier > 0) {
				speed = building.researchHouse.ResearchSpeedMultiplier;
			}
		}
		return (int)Math.Ceiling(research.DurationMin * 60 / speed);
	}

	/// <summary>The structure's build time, shortened by construction-speed research.</summary>
	public static long calculateMilliSecondsBuild(StructureInfoProto structure) {
		return (long)Math.Ceiling(MSUtil.MinToMilliseconds(structure.MinutesToBuild) / (1f + ResearchBenefit(ResearchType.INCREASE_CONSTRUCTION_SPEED)));
	}

	/// <summary>
	/// Gems for an amount of a resource, rounded up: by the resource's rate in the constants (e.g. 10 gems
	/// for 1000 cash), else by the general gems per resource; gems cost themselves.
	/// </summary>
	public static int calculateGemConversionForResourceType(ResourceType type, int amount) {
		if (amount <= 0) {
			return 0;
		}
		if (type == ResourceType.GEMS) {
			return amount;
		}
		foreach (StartupResponseProto.Types.StartupConstants.Types.ResourceConversionConstantProto rate in constants.RccpList) {
			if (rate.ResourceType == type && rate.ResourceAmt > 0) {
				return (int)Math.Ceiling((double)amount * rate.NumGems / rate.ResourceAmt);
			}
		}
		return (int)Math.Ceiling(amount * constants.GemsPerResource);
	}

	/// <summary>How many structures of the building line of structId the user has, at any level.</summary>
	public static int calculateCurrentQuntityOfStructId(int structId) {
		int count = 0;
		foreach (FullUserStructureProto userStruct in MSBuildingManager.instance.UserStructsList) {
			MSFullBuildingProto building = BaseBuilding(userStruct.StructId);
			if (building != null && building.structInfo.StructId == structId) {
				count++;
			}
		}
		return count;
	}

	/// <summary>How many of structId's kind the town hall allows; one of a kind the town hall does not count.</summary>
	public static int calculateMaxQuantityOfStructId(int structId, TownHallProto townHall) {
		MSFullBuildingProto building = MSDataManager.instance.Get<MSFullBuildingProto>(structId);
		if (building == null || townHall == null) {
			return 0;
		}
		switch (building.structInfo.StructType) {
			case StructureInfoProto.Types.StructType.RESOURCE_GENERATOR:
				return building.generator.ResourceType == ResourceType.CASH ? townHall.NumResourceOneGenerators : townHall.NumResourceTwoGenerators;
			case StructureInfoProto.Types.StructType.RESOURCE_STORAGE:
				return building.storage.ResourceType == ResourceType.CASH ? townHall.NumResourceOneStorages : townHall.NumResourceTwoStorages;
			case StructureInfoProto.Types.StructType.HOSPITAL:
				return townHall.NumHospitals;
			case StructureInfoProto.Types.StructType.RESIDENCE:
				return townHall.NumResidences;
			case StructureInfoProto.Types.StructType.LAB:
				return townHall.NumLabs;
			case StructureInfoProto.Types.StructType.EVO:
				return townHall.NumEvoChambers;
			default:
				return 1;
		}
	}

	/// <summary>
	/// What the next town hall changes, added to the three lists: building lines it first allows
	/// (newUnlocks), lines it allows more of (quantityChanged), and levels whose town hall
	/// requirement it meets (levelChanged).
	/// </summary>
	public static void fillListOfChangedBuildingsWithCurrentTH(TownHallProto currentTownHall, TownHallProto nextTownHall, List<StructureInfoProto> quantityChanged, List<StructureInfoProto> newUnlocks, List<StructureInfoProto> levelChanged) {
		int currentLevel = currentTownHall.StructInfo.Level, nextLevel = nextTownHall.StructInfo.Level;
		foreach (MSFullBuildingProto building in MSDataManager.instance.GetList<MSFullBuildingProto>()) {
			StructureInfoProto info = building.structInfo;
			if (info.StructType == StructureInfoProto.Types.StructType.TOWN_HALL) {
				continue;
			}
			if (info.PredecessorStructId == 0) {
				int before = calculateMaxQuantityOfStructId(info.StructId, currentTownHall);
				int after = calculateMaxQuantityOfStructId(info.StructId, nextTownHall);
				if (before <= 0 && after > 0) {
					newUnlocks.Add(info);
				} else if (after > before) {
					quantityChanged.Add(info);
				}
			}
			foreach (PrereqProto prereq in building.prereqs) {
				MSFullBuildingProto required = prereq.PrereqGameType == GameType.STRUCTURE ? MSDataManager.instance.Get<MSFullBuildingProto>(prereq.PrereqGameEntityId) : null;
				if (required != null && required.structInfo.StructType == StructureInfoProto.Types.StructType.TOWN_HALL
					&& required.structInfo.Level > currentLevel && required.structInfo.Level <= nextLevel && info.PredecessorStructId > 0) {
					levelChanged.Add(info);
				}
			}
		}
	}

	/// <summary>Every level of the building's line, from the first to the last.</summary>
	public static List<MSFullBuildingProto> getAllUpgradesForBuilding(MSFullBuildingProto building) {
		List<MSFullBuildingProto> levels = new List<MSFullBuildingProto>();
		for (MSFullBuildingProto level = BaseBuilding(building.structInfo.StructId); level != null;
			level = level.structInfo.SuccessorStructId > 0 ? MSDataManager.instance.Get<MSFullBuildingProto>(level.structInfo.SuccessorStructId) : null) {
			levels.Add(level);
		}
		return levels;
	}

	public static List<PrereqProto> prerequsiteForGameType(GameType gameType) {
		return MSDataManager.instance.GetList<PrereqProto>().FindAll(p => p.GameType == gameType);
	}

	/// <summary>
	/// A structure requirement is met by as many built structures of its line at its level or above as it
	/// asks (at least one); a research requirement by that rank completed.
	/// </summary>
	public static bool isPrerequisiteComplete(PrereqProto prereq) {
		switch (prereq.PrereqGameType) {
			case GameType.STRUCTURE:
				MSFullBuildingProto required = MSDataManager.instance.Get<MSFullBuildingProto>(prereq.PrereqGameEntityId);
				if (required == null) {
					return false;
				}
				int lineId = BaseBuilding(required.structInfo.StructId).structInfo.StructId;
				int count = 0;
				foreach (MSFullBuildingProto building in UserStructures()) {
					if (BaseBuilding(building.structInfo.StructId).structInfo.StructId == lineId && building.structInfo.Level >= required.structInfo.Level) {
						count++;
					}
				}
				return count >= Math.Max(1, prereq.Quantity);
			case GameType.RESEARCH:
				ResearchProto research = GetResearchById(prereq.PrereqGameEntityId);
				return research != null && MSResearchManager.Instance.IsResearchComplete(research);
			case GameType.TASK:
				return UserTasksCompletedList.Exists(t => t.TaskId == prereq.PrereqGameEntityId);
			default:
				return false;
		}
	}

	public static int MissingRequirements(List<PrereqProto> prereqs) {
		return prereqs.FindAll(p => !isPrerequisiteComplete(p)).Count;
	}

	/// <summary>What a requirement asks, for a sentence: "Level 2 Town Hall", "2x Level 1 Residence", "Tough Hides Rank 1".</summary>
	public static string GetRequirementString(PrereqProto prereq) {
		switch (prereq.PrereqGameType) {
			case GameType.STRUCTURE:
				MSFullBuildingProto building = MSDataManager.instance.Get<MSFullBuildingProto>(prereq.PrereqGameEntityId);
				if (building == null) {
					return string.Empty;
				}
				return (prereq.Quantity > 1 ? prereq.Quantity + "x " : string.Empty) + "Level " + building.structInfo.Level + " " + building.structInfo.Name;
			case GameType.RESEARCH:
				ResearchProto research = GetResearchById(prereq.PrereqGameEntityId);
				return research == null ? string.Empty : research.Name + " Rank " + research.Level;
			default:
				return string.Empty;
		}
	}

	public static ResearchProto GetResearchById(int researchId) {
		return MSDataManager.instance.Get<ResearchProto>(researchId);
	}

	/// <summary>The gem price of an item from the static data's price list; 0 when it has none.</summary>
	public static int priceForItemId(int itemId) {
		ItemGemPriceProto price = MSDataManager.instance.Get<ItemGemPriceProto>(itemId);
		return price == null ? 0 : price.GemPrice;
	}

	public static string shortenNumber(int number) {
		return MSUtil.ShortenNumber(number);
	}

	/// <summary>A duration in seconds for a small icon: "15m", "1h30m".</summary>
	public static string convertTimeShorterString(int seconds) {
		return MSUtil.TimeStringShort(MSUtil.SecsToMilliseconds(seconds)).Replace(" ", string.Empty);
	}
}
