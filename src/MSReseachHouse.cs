/*
 * Drives the research progress bar above the research building. Awake takes a bar from the pool,
 * positions it with the building's angle and scale, and hides it. Research start, research
 * completion, upgrade begin/complete and building-load events all call InitBar. InitBar shows the
 * bar from the research manager's active research and timer, or hides it. Current research and
 * timer are read live from the MSResearchManager singleton, not stored here.
 */
using System;
using UnityEngine;
using com.lorvolin.proto;
using DarkTonic.MasterAudio;

public class MSReseachHouse : MSBuildingFrame
{
	/// <summary>
	/// Local offset that places the bar above the building model.
	/// </summary>
	private readonly Vector3 OFFSET = new Vector3(-0.1f, 3.75f, 0f);

	private MSBuildingProgressBar buildingProgressBar;
	private MSProgressBar bar;
	private MSBuilding thisBuilding;

	public UserResearchProto currentResearch {
		get {
			return MSResearchManager.Instance.ActiveUserResearch;
		}
	}

	public MSTimer researchTimer {
		get {
			return MSResearchManager.Instance.researchTimer;
		}
	}

	protected override void Awake ()
	{
		base.Awake ();
		bar = MSPoolManager.instance.Get<MSProgressBar> (MSPrefabList.instance.progressBar, transform);
		bar.transform.localPosition = OFFSET;
		bar.transform.localEulerAngles = buildingAngle;
		bar.transform.localScale = buildingScale;
		bar.gameObject.SetActive (false);

		thisBuilding = this.GetComponent<MSBuilding> ();
	}

	void OnEnable ()
	{
		MSActionManager.Research.OnResearchStart += OnResearch;
		MSActionManager.Research.OnResearchComplete += OnResearch;
		MSActionManager.Building.OnBuildingUpgradeComplete += OnBuildingUpgradeComplete;
		// Upgrade begin and completion both go to the same handler, so the bar is rebuilt at
		// either point.
		MSActionManager.Building.OnBuildingUpgradeBegin += OnBuildingUpgradeComplete;
		MSActionManager.Loading.OnBuildingsLoaded += InitBar;
		MSActionManager.Scene.OnCity += CheckTag;
	}

	void OnDisable ()
	{
		MSActionManager.Research.OnResearchStart -= OnResearch;
		MSActionManager.Research.OnResearchComplete -= OnResearch;
		MSActionManager.Building.OnBuildingUpgradeComplete -= OnBuildingUpgradeComplete;
		MSActionManager.Building.OnBuildingUpgradeBegin -= OnBuildingUpgradeComplete;
		MSActionManager.Loading.OnBuildingsLoaded -= InitBar;
		MSActionManager.Scene.OnCity -= CheckTag;
	}

	void OnBuildingUpgradeComplete (MSBuilding obj)
	{
		// Only refreshes when the upgraded building's structUUID matches this building's.
		if (aka.structUUID.Equals (thisBuilding.structUUID)) {
			InitBar ();
		}
	}

	void OnResearch (ResearchProto proto)
	{
		InitBar ();
	}

	void OnResearchComplete (ResearchProto proto)
	{
		CompleteBar ();
	}

	public void InitBar ()
	{
		// The bar shows only while a research is active and aka.combinedProto reports complete.
		// Otherwise it is hidden, for example while this building itself is still under
		// construction.
		if (currentResearch != null && aka.combinedProto.isComplete) {
			// Starts the bar from the research timer's start time and the manager's remaining
			// time.
			bar.init (researchTimer.startTime, MSResearchManager.Instance.TimeLeft, true);
			ResearchProto proto = MSDataManager.instance.Get<ResearchProto> (currentResearch.ResearchId);
			bar.SetTaskIcon (null, MSUtil.StripExtensions (proto.IconImgName), "researchtreeicons");
		} else {
			bar.gameObject.SetActive (false);
		}
		// Runs on both branches, after the bar state is settled.
		CheckTag ();
	}

	public void CompleteBar ()
	{
		bar.FastComplete ();
	}


	public override void CheckTag ()
	{
	}
}
