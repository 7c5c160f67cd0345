/*
 * Pairs a building's combined static proto with the user's structure proto and exposes its
 * construction state.
 */
using UnityEngine;
using com.lorvolin.proto;

public class MSUserBuildingData {
	public MSFullBuildingProto combinedProto;
	public com.lorvolin.proto.FullUserStructureProto userStructProto;

	public MSUserBuildingData ()
	{
	}

	public bool underConstruction {
		get {
			return !userStructProto.IsComplete;
		}

		set {
			// Rebuilds the proto with the inverted flag and replaces the stored reference.
			userStructProto = userStructProto.ToBuilder().SetIsComplete(!value).Build();
		}
	}
}
