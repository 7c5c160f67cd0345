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

	protected virtual void Awake() {
		throw new System.NotImplementedException();
	}

	public virtual void CheckTag() {
		throw new System.NotImplementedException();
	}

	protected void FirstFrameCheck() {
		throw new System.NotImplementedException();
	}

	protected bool Precheck() {
		throw new System.NotImplementedException();
	}
}
