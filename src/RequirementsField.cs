/*
 * A pooled UI row that shows one requirement as a label, a met or failed icon with a matching text
 * colour, and a button that leads to the unmet requirement. Make clones the prefab and Pool hands
 * the row back to MSPoolManager. One Init overload asks MSResearchManager whether a research level
 * is done. The other takes a ready-made text and flag, and shows the go-to button only when the
 * requirement is not met. Go reads the stored PrereqProto. For structure prerequisites it
 * deselects buildings and points an arrow at the structure to upgrade.
 */
using UnityEngine;
using com.lorvolin.proto;

public class RequirementsField : MonoBehaviour, MSPoolable {
	/// <summary>
	/// Sprite names written to requirementComleteIcon for the two states.
	/// </summary>
	public const string REQUIREMENT_MET = "requirementmet";
	public const string REQUIREMENT_FAILED = "requirementfailed";
	Color REQUIREMENT_FAILED_COLOR = new Color32(220, 0, 5, 255);
	Color REQUIREMENT_MET_COLOR = new Color32(86, 159, 41, 255);

	public UISprite requirementComleteIcon;
	public UILabel requirementName;
	public GameObject goToRequirementButton;
	public MSPoolable prf;
	
	/// <summary>
	/// Filled in Awake so gObj and transf return cached references instead of querying the
	/// component each call.
	/// </summary>
	private Transform cachedTransform;
	private GameObject cachedGameObject;
	
	void Awake ()
	{
		cachedGameObject = gameObject;
		cachedTransform = transform;	
	}
	
	private com.lorvolin.proto.PrereqProto preReqProto; 
	int currentCount;
	int reqCount;
	
	private RequirementsField _prefab;
	public MSPoolable prefab {
		set { _prefab = value as RequirementsField; }
		get { return this;}
	}

	public GameObject gObj {
		get { return cachedGameObject;}
	}

	public Transform transf {
		get { return cachedTransform;}
	}

	/// <summary>
	/// Clones this component at origin with identity rotation and records this object as the
	/// clone's prefab.
	/// </summary>
	public MSPoolable Make (Vector3 origin) {
		RequirementsField field = Instantiate (this, origin, Quaternion.identity) as RequirementsField;
		field.prefab = this;
		return field;
	}

	public void Pool () {
		MSPoolManager.instance.Pool (this);
	}

	bool clicked = false;

	/// <summary>
	/// Completion is decided by MSResearchManager. This overload leaves goToRequirementButton in
	/// whatever state it already had.
	/// </summary>
	public void Init(com.lorvolin.proto.ResearchProto proto, com.lorvolin.proto.PrereqProto preReq = null){
		// Kept so Go can later read the prerequisite's game type, entity id and quantity.
		preReqProto = preReq;
		// For example, a proto named "Armor" at Level 3 gives "Armor Rank 3".
		string copy = proto.Name + " Rank " + proto.Level;
		requirementName.text  = copy;
		bool reqComplete = MSResearchManager.Instance.IsResearchComplete (proto);
		if (reqComplete) {
			requirementComleteIcon.spriteName = REQUIREMENT_MET;
			requirementName.color = REQUIREMENT_MET_COLOR;
		}
		else {
			requirementComleteIcon.spriteName = REQUIREMENT_FAILED;
			requirementName.color = REQUIREMENT_FAILED_COLOR;
		}
	}
	
	MSBuilding building;
	public void Init(string requirementString, bool requirementComplete, com.lorvolin.proto.PrereqProto preReq = null, MSBuilding parameterBuilding = null){
		preReqProto = preReq;
		requirementName.text  = requirementString;
		building = parameterBuilding;
		if(requirementComplete){
			requirementComleteIcon.spriteName = REQUIREMENT_MET;
			requirementName.color = REQUIREMENT_MET_COLOR;
			goToRequirementButton.SetActive(false);
		}
		else{
			requirementComleteIcon.spriteName = REQUIREMENT_FAILED;
			requirementName.color = REQUIREMENT_FAILED_COLOR;
			goToRequirementButton.SetActive(true);
		}
	}    

	void OnGoToClicked(GameObject go) {
		Go ();
	}
	
	/// <summary>
	/// Popups are closed before navigating. The task bar is closed only when the manager reports
	/// that the arrow could be placed.
	/// </summary>
	public void Go () {
		MSActionManager.Popup.CloseAllPopups ();
		if(preReqProto.PrereqGameType == GameType.STRUCTURE){
			MSBuildingManager.instance.FullDeselect();
			bool worked = MSBuildingManager.instance.PointArrowToUpgradeStructId(preReqProto.PrereqGameEntityId, preReqProto.Quantity);
			if(worked)
				MSTaskBar.instance.CloseTaskBar();
		}
	}
}
