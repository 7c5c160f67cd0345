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

	public void SetArrow(bool on) {
		throw new System.NotImplementedException();
	}

	public void SetLocked() {
		throw new System.NotImplementedException();
	}

	public void SetUnlocked() {
		throw new System.NotImplementedException();
	}
}
