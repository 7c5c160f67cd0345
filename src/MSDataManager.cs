/*
 * Keeps the static data as one table per entry type, each mapping an int id to an entry.
 * LoadStaticData fills the tables: Add keys each entry by the id its selector picks. AddBuildings
 * wraps each kind of building in an MSFullBuildingProto keyed by its struct id, and the prereqs
 * are then joined onto each building. GetAll makes an empty table for a type the first time it is
 * asked for, so Get and GetList work for any type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The game's static data (buildings, monsters, items, research...) by type and id.</summary>
public class MSDataManager : MonoBehaviour {

	public static MSDataManager instance;

	/// <summary>
	/// Each value is the Dictionary&lt;int, T&gt; that GetAll made for that T, so the cast in
	/// GetAll holds.
	/// </summary>
	readonly Dictionary<Type, IDictionary> data = new Dictionary<Type, IDictionary>();

	void Awake() {
		instance = this;
	}

	/// <summary>Adds the static data to what is kept; an entry with an id already kept replaces it.</summary>
	public void LoadStaticData(StaticDataProto staticData) {
		Add(staticData.AllMonstersList, x => x.MonsterId);
		Add(staticData.ItemsList, x => x.ItemId);
		Add(staticData.StructureItemPricesList, x => x.ItemId);
		Add(staticData.BattleItemList, x => x.BattleItemId);
		Add(staticData.ResearchList, x => x.ResearchId);
		Add(staticData.PrereqsList, x => x.PrereqId);
		Add(staticData.PvpBoardObstacleProtosList, x => x.PvpBoardId);
		Add(staticData.GiftsList, x => x.GiftId);
		Add(staticData.LeaguesList, x => x.LeagueId);
		// Looked up by the task the player is on.
		Add(staticData.AllTaskMapElementsList, x => x.TaskId);
		Add(staticData.PersistentEventsList, x => x.EventId);
		Add(staticData.BoosterPacksList, x => x.BoosterPackId);
		// combat: tasks, skills and board layouts by id
		Add(staticData.AllTasksList, x => x.TaskId);
		Add(staticData.SkillsList, x => x.SkillId);
		Add(staticData.BoardsList, x => x.BoardId);
		// the user's level table, by level
		Add(staticData.SlipList, x => x.Level);

		// All kinds share one building table keyed by StructId; if two kinds share an id, the one
		// added later in this order replaces the earlier, with only its own kind field set.
		AddBuildings(staticData.AllGeneratorsList, x => x.StructInfo, (b, x) => b.generator = x);
		AddBuildings(staticData.AllStoragesList, x => x.StructInfo, (b, x) => b.storage = x);
		AddBuildings(staticData.AllHospitalsList, x => x.StructInfo, (b, x) => b.hospital = x);
		AddBuildings(staticData.AllResidencesList, x => x.StructInfo, (b, x) => b.residence = x);
		AddBuildings(staticData.AllTownHallsList, x => x.StructInfo, (b, x) => b.townHall = x);
		AddBuildings(staticData.AllLabsList, x => x.StructInfo, (b, x) => b.lab = x);
		AddBuildings(staticData.AllMiniJobCentersList, x => x.StructInfo, (b, x) => b.miniJobCenter = x);
		AddBuildings(staticData.AllEvoChambersList, x => x.StructInfo, (b, x) => b.evoChamber = x);
		AddBuildings(staticData.AllTeamCentersList, x => x.StructInfo, (b, x) => b.teamCenter = x);
		AddBuildings(staticData.AllClanHousesList, x => x.StructInfo, (b, x) => b.clanHouse = x);
		AddBuildings(staticData.AllMoneyTreesList, x => x.StructInfo, (b, x) => b.moneyTree = x);
		AddBuildings(staticData.AllPvpBoardHousesList, x => x.StructInfo, (b, x) => b.pvpBoardBuilder = x);
		AddBuildings(staticData.AllResearchHousesList, x => x.StructInfo, (b, x) => b.researchHouse = x);
		AddBuildings(staticData.AllBattleItemFactorysList, x => x.StructInfo, (b, x) => b.battleItemFactory = x);

		// A building level's own requirements.
		List<PrereqProto> prereqs = GetList<PrereqProto>();
		// This runs after every building and the prereqs table are in, so each building level gets
		// the STRUCTURE prereqs whose entity id is its struct id.
		foreach (MSFullBuildingProto building in GetAll<MSFullBuildingProto>().Values) {
			building.prereqs = prereqs.FindAll(p => p.GameType == GameType.STRUCTURE && p.GameEntityId == building.structInfo.StructId);
		}
	}

	/// <summary>The server's new static data replaces all that is kept.</summary>
	public void LoadStaticData(PurgeClientStaticDataResponseProto response) {
		// Add only overwrites ids, so without this clear, entries the new data lacks would stay.
		data.Clear();
		LoadStaticData(response.StaticDataStuffProto);
	}

	/// <summary>The entry of that type and id; null when there is none.</summary>
	public T Get<T>(int id) {
		T value;
		// On a miss, value keeps its default: null for class entries, 0 for value types.
		GetAll<T>().TryGetValue(id, out value);
		return value;
	}

	public Dictionary<int, T> GetAll<T>() {
		IDictionary all;
		// A type never loaded gets an empty table, stored and returned, so GetList gives an empty
		// list rather than failing.
		if (!data.TryGetValue(typeof(T), out all)) {
			all = new Dictionary<int, T>();
			data[typeof(T)] = all;
		}
		return (Dictionary<int, T>)all;
	}

	public List<T> GetList<T>() {
		// A new list, so changing it leaves the kept table as it is.
		return new List<T>(GetAll<T>().Values);
	}

	void Add<T>(IEnumerable<T> list, Func<T, int> id) {
		Dictionary<int, T> all = GetAll<T>();
		foreach (T item in list) {
			// An id seen twice keeps the later entry: with two monsters of id 5, the second is the
			// one kept.
			all[id(item)] = item;
		}
	}

	void AddBuildings<T>(IEnumerable<T> list, Func<T, StructureInfoProto> structInfo, Action<MSFullBuildingProto, T> kind) {
		Dictionary<int, MSFullBuildingProto> all = GetAll<MSFullBuildingProto>();
		foreach (T item in list) {
			MSFullBuildingProto building = new MSFullBuildingProto();
			building.structInfo = structInfo(item);
			kind(building, item);
			all[building.structInfo.StructId] = building;
		}
	}
}
