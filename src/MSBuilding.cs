using UnityEngine;
using com.lorvolin.proto;

/// <summary>A building or obstacle of the player's city, with its data, sprite and upgrade.</summary>
public class MSBuilding : MonoBehaviour {

	public SpriteRenderer sprite;

	[HideInInspector]
	public MSFullBuildingProto combinedProto;
	[HideInInspector]
	public FullUserStructureProto userStructProto;
	[HideInInspector]
	public MSBuildingUpgrade upgrade;
	[HideInInspector]
	public MSObstacle obstacle;
	[HideInInspector]
	public MSBuildingSpinner spinner;
	[HideInInspector]
	public string structUUID;
	[HideInInspector]
	public int baseStructId;
	[HideInInspector]
	public Vector2 groundPos;

	public GameObject gameObj {
		get { return gameObject; }
	}

	public Transform trans {
		get { return transform; }
	}

	/// <summary>Takes the user's structure: its level's data, place on the grid and build timer.</summary>
	public void Init(FullUserStructureProto proto) {
		userStructProto = proto;
		structUUID = proto.UserStructUuid;
		combinedProto = MSDataManager.instance.Get<MSFullBuildingProto>(proto.StructId);
		MSFullBuildingProto first = combinedProto;
		while (first.predecessor != null) {
			first = first.predecessor;
		}
		baseStructId = first.structInfo.StructId;
		name = combinedProto.structInfo.Name;
		groundPos = new Vector2(proto.Coordinates.X, proto.Coordinates.Y);
		trans.position = MSGridManager.instance.GridToWorld(groundPos, false);
		if (upgrade == null) {
			upgrade = gameObject.AddComponent<MSBuildingUpgrade>();
		}
		upgrade.BuildTimer = new MSTimer(GameActionType.UPGRADE_STRUCT, structUUID, proto.StructId, proto.PurchaseTime, MSWhiteboard.calculateMilliSecondsBuild(combinedProto.structInfo));
	}

	/// <summary>A tap collects what the building has made, or else selects it.</summary>
	void OnClick() {
		MSResourceCollector collector = GetComponent<MSResourceCollector>();
		if (collector != null && collector.Collect()) {
			return;
		}
		MSBuildingManager.instance.SelectBuilding(this);
	}

	/// <summary>Points the arrow at the building (the flag does not hide it).</summary>
	public void SetArrow(bool on) {
		MSTutorialArrow.instance.Init(sprite.transform, 200f, MSValues.Direction.NORTH, 0.03f, true);
	}

	/// <summary>Greys the building out; its task cannot start.</summary>
	public void SetLocked() {
		sprite.color = MSColors.grey;
		MSTaskable taskable = GetComponent<MSTaskable>();
		if (taskable != null) {
			taskable.locked = true;
		}
	}

	public void SetUnlocked() {
		sprite.color = Color.white;
		MSTaskable taskable = GetComponent<MSTaskable>();
		if (taskable != null) {
			taskable.locked = false;
		}
	}
}
