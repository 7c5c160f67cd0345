/*
 * A single-instance screen that lists every level of one research line. Init turns the screen on
 * and fills in the name, icon, title and a "current/max" level label. It then takes one pooled
 * TaskLevelEntry per level, parents it under the grid, and calls Reposition on the grid. The
 * control back event is subscribed only while the screen is enabled. It acts only when the
 * research screen is in DETAILS_RESEARCH mode: it hides the back button, switches to the info
 * screen, returns the rows to the pool and fades this screen out.
 */
using UnityEngine;
using System.Collections.Generic;
using com.lorvolin.proto;

public class ResearchDetailScreen : MonoBehaviour {
	public static ResearchDetailScreen Instance;

	public MSUIHelper backButton;
	public MSUIHelper helper;
	public UI2DSprite researchIconFrame;
	public UI2DSprite reseachIcon;
	public UILabel researchName;
	public UILabel reseachLevel;

	public UILabel detailScreenTitle;

	public UIGrid levelEntryGrid;
	public TaskLevelEntry levelEntryPrefab;

	private List<ResearchProto> allLevelsInResearch;
	List<TaskLevelEntry> entrysList;

	bool initialized;

	void OnEnable() {
		MSActionManager.Controls.OnBackButton += OnBackButton;
	}

	void OnDisable() {
		MSActionManager.Controls.OnBackButton -= OnBackButton;
	}
	
	void Awake ()
	{
		Instance = this;
	}

	/// <summary>
	/// Repeat calls do nothing. entrysList is created only here, which is why OnBackButtonClicked
	/// checks it for null.
	/// </summary>
	public void InitInstance () {
		if (initialized)
			return;
		entrysList = new List<TaskLevelEntry> ();
		Instance = this;
		initialized = true;
	}

	

	public void Init (com.lorvolin.proto.ResearchProto proto)
	{
		ActivateScreen ();
		if (!initialized)
			InitInstance ();

		// Holds every level whose research shares the proto's Name. Each one becomes a row below.
		allLevelsInResearch = MSResearchManager.Instance.ResearchListForResearchName (proto.Name);

		researchName.text = proto.Name;
		MSSpriteUtil.instance.SetSprite ("researchtreeicons", MSUtil.StripExtensions (proto.IconImgName), reseachIcon, 1f, 
                                        () => {
		});

		ResearchProto currentLevel = MSResearchManager.Instance.GetCurrentResearchForResearchProto (proto);
		ResearchProto maxLevel = MSResearchManager.Instance.GetMaxLevelResearch (proto);

		detailScreenTitle.text = MSResearchManager.Instance.GetBenefitName (currentLevel) + " Details";
		// For example, current Level 2 with a max Level 5 shows "2/5".
		reseachLevel.text = currentLevel.Level + "/" + maxLevel.Level;

		foreach (com.lorvolin.proto.ResearchProto relevantProto in allLevelsInResearch) {
			TaskLevelEntry entry = MSPoolManager.instance.Get(levelEntryPrefab, Vector3.zero, levelEntryGrid.transform) as TaskLevelEntry;
			// Local position and scale are reset so each row starts at the grid origin at unit
			// size before Reposition places it.
			entry.transf.localPosition = Vector3.zero;
			entry.transf.localScale = Vector3.one;
			// Each row receives both the current level and its own level.
			entry.Init(currentLevel, relevantProto);
			entrysList.Add (entry);
		}
		levelEntryGrid.Reposition ();
	}
	

	public void Init (MSFullBuildingProto building)
	{
	}

	/// <summary>
	/// Rows are pooled and the list is cleared. Without the Clear, the next Init would append to
	/// references already returned to the pool.
	/// </summary>
	public void OnBackButtonClicked ()
	{
		if (entrysList != null) {
			foreach(TaskLevelEntry entry in entrysList) {
				entry.Pool();
			}
			entrysList.Clear ();
		}
		DeactivateScreen ();
	}
	
	public void DeactivateScreen() {
		helper.FadeOutAndOff ();
	}
	
	public void ActivateScreen() {
		helper.TurnOn ();
		helper.FadeIn ();
		backButton.TurnOn();
		backButton.FadeIn ();
	}

	void OnBackButton ()
	{
		if (MSResearchScreen.Instance.subScreenMode == GoonSubScreenMode.DETAILS_RESEARCH) {
			backButton.FadeOutAndOff();
			MSResearchScreen.Instance.GotoResearchInfoScreen ();
			OnBackButtonClicked();
		}
	}
}
