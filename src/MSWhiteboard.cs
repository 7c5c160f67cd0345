using System.Collections.Generic;
using com.lorvolin.proto;

/// <summary>The game's shared state: the local user, start-up constants, scene and tutorial state,
/// and the rules computed from them.</summary>
public static class MSWhiteboard {

	public enum SceneType {
		HOME,
		CITY,
		PUZZLE,
		TRESAURE_CITY_MAP
	}

	public enum CityType {
		NEUTRAL
	}

	public static FullUserProto localUser;
	public static MinimumUserProto localMup;
	public static MinimumUserProtoWithMaxResources localMupWithResources;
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

	public static int NumberOfBuilders;
	public static bool hasMoneyTree;

	public static void Init(StartupResponseProto response) {
		throw new System.NotImplementedException();
	}

	public static void UpdateUser(FullUserProto user, long timeOfUpdate) {
		throw new System.NotImplementedException();
	}

	public static int BuildingStrength() {
		throw new System.NotImplementedException();
	}

	public static int ToonStrength() {
		throw new System.NotImplementedException();
	}

	public static int ResearchStrength() {
		throw new System.NotImplementedException();
	}

	public static int calculateStrengthForMonster(PZMonster monster) {
		throw new System.NotImplementedException();
	}

	public static int calculateCostToCreateBattleItem(BattleItemProto battleItem) {
		throw new System.NotImplementedException();
	}

	public static int calculateSecondsToCreateBattleItem(BattleItemProto battleItem) {
		throw new System.NotImplementedException();
	}

	public static long calculateMilliSecondsToCreateBattleItem(BattleItemProto battleItem) {
		throw new System.NotImplementedException();
	}

	public static int calculateSecondsToResearch(ResearchProto research) {
		throw new System.NotImplementedException();
	}

	public static long calculateMilliSecondsBuild(StructureInfoProto structure) {
		throw new System.NotImplementedException();
	}

	public static int calculateGemConversionForResourceType(ResourceType type, int amount) {
		throw new System.NotImplementedException();
	}

	public static int calculateCurrentQuntityOfStructId(int structId) {
		throw new System.NotImplementedException();
	}

	public static int calculateMaxQuantityOfStructId(int structId, TownHallProto townHall) {
		throw new System.NotImplementedException();
	}

	public static void fillListOfChangedBuildingsWithCurrentTH(TownHallProto currentTownHall, TownHallProto nextTownHall, List<StructureInfoProto> quantityChanged, List<StructureInfoProto> newUnlocks, List<StructureInfoProto> levelChanged) {
		throw new System.NotImplementedException();
	}

	public static List<MSFullBuildingProto> getAllUpgradesForBuilding(MSFullBuildingProto building) {
		throw new System.NotImplementedException();
	}

	public static List<PrereqProto> prerequsiteForGameType(GameType gameType) {
		throw new System.NotImplementedException();
	}

	public static bool isPrerequisiteComplete(PrereqProto prereq) {
		throw new System.NotImplementedException();
	}

	public static int MissingRequirements(List<PrereqProto> prereqs) {
		throw new System.NotImplementedException();
	}

	public static string GetRequirementString(PrereqProto prereq) {
		throw new System.NotImplementedException();
	}

	public static ResearchProto GetResearchById(int researchId) {
		throw new System.NotImplementedException();
	}

	public static int priceForItemId(int itemId) {
		throw new System.NotImplementedException();
	}

	public static string shortenNumber(int number) {
		throw new System.NotImplementedException();
	}

	public static string convertTimeShorterString(int seconds) {
		throw new System.NotImplementedException();
	}
}
