using UnityEngine;

/// <summary>Base of the buildings that show a progress bar or a bubble over themselves.</summary>
public class MSBuildingFrame : MonoBehaviour {

	protected const int MILISECONDS_IN_MINUTE = 60000;

	public UISprite bubbleIcon;

	[HideInInspector]
	public MSBuilding aka;
	[HideInInspector]
	public Vector3 buildingAngle;
	[HideInInspector]
	public Vector3 buildingScale;

	/// <summary>The building this frame sits on, and its turn and size for what is hung over it.</summary>
	protected virtual void Awake() {
		aka = GetComponent<MSBuilding>();
		buildingAngle = transform.localEulerAngles;
		buildingScale = transform.localScale;
	}

	/// <summary>Shows or hides the bubble over the building; each kind of building decides.</summary>
	public virtual void CheckTag() {
	}

	/// <summary>Checks the bubble once the first frame has set the building up.</summary>
	protected void FirstFrameCheck() {
		Invoke("CheckTag", 0f);
	}

	/// <summary>A bubble shows only over a finished building.</summary>
	protected bool Precheck() {
		return aka != null && aka.userStructProto != null && aka.userStructProto.IsComplete;
	}
}
