using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;
using Google.ProtocolBuffers;

/// <summary>
/// Two buildings count as duplicates when id, level, predecessor and successor all match; every
/// other field is ignored.
/// </summary>
internal class DistinctBuildingComparer:EqualityComparer<MSFullBuildingProto>{
	
	public DistinctBuildingComparer(){}

	public override bool Equals(MSFullBuildingProto x, MSFullBuildingProto y){
		return x.structInfo.StructId == y.structInfo.StructId &&
			x.structInfo.Level == y.structInfo.Level &&
			x.structInfo.PredecessorStructId == y.structInfo.PredecessorStructId &&
			x.structInfo.SuccessorStructId == y.structInfo.SuccessorStructId;
	}

	/// <summary>
	/// Hashes exactly the fields Equals compares, so items treated as equal always get the same
	/// hash.
	/// </summary>
	public override int GetHashCode(MSFullBuildingProto obj){
		return 
			obj.structInfo.StructId.GetHashCode()^
			obj.structInfo.Level.GetHashCode()^
			obj.structInfo.PredecessorStructId.GetHashCode()^
			obj.structInfo.SuccessorStructId.GetHashCode();
	}
}



/// <summary>
/// Same duplicate rule as the building comparer, applied to the structure info directly.
/// </summary>
internal class DistinctStructInfoComparer:EqualityComparer<StructureInfoProto>{
	public DistinctStructInfoComparer(){}

	public override bool Equals(StructureInfoProto x, StructureInfoProto y){
		return x.StructId == y.StructId &&
			x.Level == y.Level &&
			x.PredecessorStructId == y.PredecessorStructId &&
			x.SuccessorStructId == y.SuccessorStructId;
	}

	public override int GetHashCode(StructureInfoProto obj){
		return 
			obj.StructId.GetHashCode()^
			obj.Level.GetHashCode()^
			obj.PredecessorStructId.GetHashCode()^
			obj.SuccessorStructId.GetHashCode();
	}
}

/// <summary>
/// One level of a building (its data in BuildingProto) with its prerequisites, linked to its other
/// levels, and the per-property values that the upgrade screens compare.
/// </summary>
public class MSFullBuildingProto : BuildingProto {

	/// <summary>The per-kind values that the upgrade screens compare between levels.</summary>
	public enum Properties {
		ProductionRate,
		Capacity,
		QueueSize,
		SecsToFullyHealMultiplier,
		PointsMultiplier,
		NumMonsterSlots,
		PvpQueueCashCost,
		ResourceCapacity,
		GeneratedJobLimit,
		TeamCostLimit,
		MaxHelpersPerSolicitation,
		TeamDonationPowerLimit,
		QualityUnlocked,
		ResearchSpeedMultiplier,
		PowerLimit
	}

	public List<PrereqProto> prereqs = new List<PrereqProto>();

	public MSFullBuildingProto predecessor {
		get { return structInfo.PredecessorStructId > 0 ? MSDataManager.instance.Get<MSFullBuildingProto>(structInfo.PredecessorStructId) : null; }
	}

	public MSFullBuildingProto successor {
		get { return structInfo.SuccessorStructId > 0 ? MSDataManager.instance.Get<MSFullBuildingProto>(structInfo.SuccessorStructId) : null; }
	}

	/// <summary>The last level that this level's successors lead to (this level itself at the top).</summary>
	public MSFullBuildingProto maxLevel {
		get {
			MSFullBuildingProto level = this;
			while (level.successor != null) {
				level = level.successor;
			}
			return level;
		}
	}

	/// <summary>False while a building of the city at this level is still being built.</summary>
	public bool isComplete {
		get {
			foreach (MSBuilding building in MSBuildingManager.instance.buildings.Values) {
				if (building.combinedProto == this && !building.userStructProto.IsComplete) {
					return false;
				}
			}
			return true;
		}
	}

	public List<PrereqProto> incompletePrereqList {
		get { return prereqs.FindAll(prereq => !MSWhiteboard.isPrerequisiteComplete(prereq)); }
	}

	/// <summary>This level's value of the property as the level lists show it, e.g. "60 Per Hour".</summary>
	public string GetPropertyString(Properties property) {
		switch (property) {
			case Properties.ProductionRate:
				return PropertyValue(property) + " Per Hour";
			case Properties.SecsToFullyHealMultiplier:
			case Properties.PointsMultiplier:
			case Properties.ResearchSpeedMultiplier:
				return PropertyValue(property) + "%";
			case Properties.QualityUnlocked:
				return evoChamber.QualityUnlocked + " Evo " + evoChamber.EvoTierUnlocked;
			default:
				return PropertyValue(property).ToString();
		}
	}

	/// <summary>What the levels up to this one add up to: the value at this level.</summary>
	public float PropertySumTillThisUpgrade(Properties property) {
		return PropertyValue(property);
	}

	/// <summary>What this level adds to the one before it (the whole value at the first level).</summary>
	public float GetDifferenceToPredecessor(Properties property) {
		MSFullBuildingProto before = predecessor;
		return PropertyValue(property) - (before != null ? before.PropertyValue(property) : 0);
	}

	/// <summary>What a generator (or money tree) has made since it was last emptied: its hourly
	/// rate for the time passed, up to its capacity.</summary>
	public int numResourcesAvailable(long lastRetrieved) {
		float rate = generator != null ? generator.ProductionRate : moneyTree != null ? moneyTree.ProductionRate : 0;
		int capacity = generator != null ? generator.Capacity : moneyTree != null ? moneyTree.Capacity : 0;
		double hours = (MSUtil.timeNowMillis - lastRetrieved) / 3600000.0;
		return (int)Mathf.Clamp((float)(rate * hours), 0, capacity);
	}

	float PropertyValue(Properties property) {
		switch (property) {
			case Properties.ProductionRate: return generator != null ? generator.ProductionRate : moneyTree != null ? moneyTree.ProductionRate : 0;
			case Properties.Capacity: return generator != null ? generator.Capacity : storage != null ? storage.Capacity : moneyTree != null ? moneyTree.Capacity : 0;
			case Properties.QueueSize: return hospital != null ? hospital.QueueSize : lab != null ? lab.QueueSize : 0;
			case Properties.SecsToFullyHealMultiplier: return hospital != null ? hospital.SecsToFullyHealMultiplier : 0;
			case Properties.PointsMultiplier: return lab != null ? lab.PointsMultiplier : 0;
			case Properties.NumMonsterSlots: return residence != null ? residence.NumMonsterSlots : townHall != null ? townHall.NumMonsterSlots : 0;
			case Properties.PvpQueueCashCost: return townHall != null ? townHall.PvpQueueCashCost : 0;
			case Properties.ResourceCapacity: return townHall != null ? townHall.ResourceCapacity : 0;
			case Properties.GeneratedJobLimit: return miniJobCenter != null ? miniJobCenter.GeneratedJobLimit : 0;
			case Properties.TeamCostLimit: return teamCenter != null ? teamCenter.TeamCostLimit : 0;
			case Properties.MaxHelpersPerSolicitation: return clanHouse != null ? clanHouse.MaxHelpersPerSolicitation : 0;
			case Properties.TeamDonationPowerLimit: return clanHouse != null ? clanHouse.TeamDonationPowerLimit : 0;
			case Properties.QualityUnlocked: return evoChamber != null ? (float)evoChamber.QualityUnlocked : 0;
			case Properties.ResearchSpeedMultiplier: return researchHouse != null ? researchHouse.ResearchSpeedMultiplier : 0;
			case Properties.PowerLimit: return battleItemFactory != null ? battleItemFactory.PowerLimit : pvpBoardBuilder != null ? pvpBoardBuilder.PvpBoardPowerLimit : 0;
			default: return 0;
		}
	}
}
