/*
 * Pooled row for one improvement. It shows a property name, the change text, and an ImprovementBar
 * with the current and improved values. The research Init takes its values from the research
 * manager, and the building Init takes them as arguments. Each Init sets screenType, which
 * OnDetailsClicked uses to choose the detail screen. Make and Pool implement MSPoolable in the
 * same way as the other pooled rows.
 */
using com.lorvolin.proto;
using UnityEngine;

public class ImprovementsField : MonoBehaviour, MSPoolable {

	public MSFullBuildingProto.Properties thisProperty { get; set; }


	public ImprovementBar improvementBar;
	public UILabel propertyName;
	public UILabel improvementLabel;
	public GameObject detailsButton;

	public int CompletedLevel{get;set;}
	public int MaxLevel{get;set;}

	bool initialized;

	ResearchNodeEntry activeResearchNode;
	ResearchProto activeResearchProto;

	MSFullBuildingProto associatedBuilding;

	public BuildingDetailScreen buildingDetailScreen;
	public TaskInfoScreenType screenType;

	string Name;

	public void Init(ResearchProto node) {
		
		activeResearchProto = node;

		screenType = TaskInfoScreenType.RESEARCH;
		propertyName.text = MSResearchManager.Instance.GetBenefitName(node);
		improvementLabel.text = MSResearchManager.Instance.GetImprovementString(node);

		// bars[0] fills the current bar and bars[1] fills the improvement bar, so the returned
		// array must have at least two entries.
		var bars = MSResearchManager.Instance.GetProgressBarFor(node);

		improvementBar.SetCurrentBar(bars[0]);
		improvementBar.SetImprovementBar(bars[1]);
	}

	public void Init(string name, string improvementString, float current, float improvement, MSFullBuildingProto building) {

		screenType = TaskInfoScreenType.BUILDING;

		associatedBuilding = building;

		Name = name;
		// The label gets a trailing colon. Name keeps the plain text for the building detail
		// screen.
		propertyName.text = name + ":";
		improvementLabel.text = improvementString;
		improvementBar.SetCurrentBar(current);
		improvementBar.SetImprovementBar(improvement);
	}


	public void OnDetailsClicked(GameObject go) {

		// BUILDING and RESEARCH open their detail screens, as the two Init overloads set them.
		if(screenType == TaskInfoScreenType.BUILDING) {

			// thisProperty, CompletedLevel and MaxLevel are not set by either Init, so the caller
			// must assign them before a building row is clicked.
			BuildingDetailScreen.Instance.Init(associatedBuilding, thisProperty, Name, CompletedLevel, MaxLevel);

		}else if (screenType == TaskInfoScreenType.RESEARCH) {

			ResearchDetailScreen.Instance.Init(activeResearchProto);
			// The detail screen is filled first, then the research screen switches to it.
			MSResearchScreen.Instance.GotoResearchDetailsScreen();
		}
	}

	#region MSPoolable implementation

	ImprovementsField _prefab;

	public MSPoolable prefab
	{
		get
		{
			return _prefab;
		}

		set
		{
			_prefab = value as ImprovementsField;
		}
	}

	public GameObject gObj
	{
		get
		{
			return this.gameObject;
		}
	}

	public Transform transf
	{
		get
		{
			return this.transform;
		}
	}

	public MSPoolable Make(Vector3 origin)
	{
		// The clone records this object as its prefab, and Pool later hands it back to
		// MSPoolManager.
		var entry = Instantiate(this, origin, Quaternion.identity) as ImprovementsField;
		entry.prefab = this;

		return entry;
	}


	public void Pool()
	{
		MSPoolManager.instance.Pool(this);
	}
	#endregion
}
