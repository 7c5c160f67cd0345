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
		get { throw new System.NotImplementedException(); }
	}

	public MSFullBuildingProto successor {
		get { throw new System.NotImplementedException(); }
	}

	public MSFullBuildingProto maxLevel {
		get { throw new System.NotImplementedException(); }
	}

	public bool isComplete {
		get { throw new System.NotImplementedException(); }
	}

	public List<PrereqProto> incompletePrereqList {
		get { throw new System.NotImplementedException(); }
	}

	public string GetPropertyString(Properties property) {
		throw new System.NotImplementedException();
	}

	public float PropertySumTillThisUpgrade(Properties property) {
		throw new System.NotImplementedException();
	}

	public float GetDifferenceToPredecessor(Properties property) {
		throw new System.NotImplementedException();
	}

	public int numResourcesAvailable(long lastRetrieved) {
		throw new System.NotImplementedException();
	}
}
