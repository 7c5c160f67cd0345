/*
 * Shows one info panel for either the next rank of a research node or the next level of a building
 * (or a building already at its max level). The panel fills a header, an icon, a duration,
 * requirement rows, improvement bars and a bottom action tab. The first init path that runs fixes
 * the mode, allocates the row lists and subscribes to that mode's global events, and it runs only
 * once. Rows come from a shared pool and are appended to the lists, so PoolPrefabs (through Reset)
 * must empty them before the panel is filled again. Reset runs on disable, on close-all-popups and
 * before a research refresh. Research start, help and completion events rebuild the bottom tab or
 * the whole panel, and the back button acts differently in each mode.
 */
using System;
using System.Collections.Generic;
using com.lorvolin.proto;
using UnityEngine;

public class TaskInfoScreen : MonoBehaviour
{
    /// <summary>
    /// Set by InitInstanceForResearch or InitInstanceForBuilding. OnDestroy reads it to pick which
    /// events to unsubscribe, and OnBackButton reads it to pick its branch.
    /// </summary>
    public TaskInfoScreenType screenType;	

	public MSUIHelper backButton;
	public MSUIHelper helper;
	public UILabel researchTitle;
	public UILabel researchName;
	public UILabel researchTime;
	public UI2DSprite researchIcon;
	public UILabel detailButton;
	public UIScrollView propertiesScrollView;
	public UIScrollView propertiesGrid;
	public UIGrid improvementsGrid;
	public UIGrid requirementsGrid;
	public RequirementsField requirementsPrefab;
	public ImprovementsField improvementsPrefab;
	public StrengthField strength;
	public TaskStateTab bottomTab;
	public WelnorenWidgetContainer widgetContainer;

	public GameObject improvementContainer;
	public GameObject requirementsContainer;
	public GameObject strengthContainer;
	public UILabel screenTitle;
	public BuildingDetailScreen propertyDetailScreen;

	//Unlock grid items
	public MSUnlockBuildingTile buildingTile;
	public UIGrid buildingUnlockGrid;
	public GameObject unlocksContainer;

	public GameObject centralPanel;
    public UIWidget frame;

	/// <summary>
	/// Once true, neither init path runs again, so a screen cannot switch between research and
	/// building mode after its first Init, and event handlers are never added twice.
	/// </summary>
	private bool initialized;
	/// <summary>
	/// The research shown in the header, strength and bottom tab. It is the successor of
	/// activeNode, and buying, the detail screen, the tree jump and the completion check all use
	/// it.
	/// </summary>
	private ResearchProto proto;
	private List<RequirementsField> requirementList;
	private List<ImprovementsField> improvementsList;
	/// <summary>
	/// The node passed to the research Init, the rank already owned. The improvements row is built
	/// from it, and OnHelpRequested rebuilds the tab from it.
	/// </summary>
	private ResearchProto activeNode;
	private Action<ResourceType,int> assignedBuyTrigger;
	private Action assignedGetHelpTrigger;
	private Action assignedSpeedUpTrigger;
	/// <summary>
	/// The last building passed to either building Init overload.
	/// </summary>
	public MSBuilding currentBuilding;


    /// <summary>
    /// The back handler is attached only while the screen is enabled, and OnDisable detaches it
    /// again.
    /// </summary>
    private void OnEnable()
    {
        MSActionManager.Controls.OnBackButton += OnBackButton;
    }

    private void OnDisable()
    {
        MSActionManager.Controls.OnBackButton -= OnBackButton;
        // Pools all rows on disable. Both Init paths append to the lists, so without this the next
        // Init would show the new rows after the old ones.
        Reset();
    }	

	void OnDestroy()
	{
		// Removes only the handlers that the matching init method added. The building upgrade
		// begin/complete handlers added in the building Init overloads are not removed here.
		if(screenType == TaskInfoScreenType.RESEARCH)
		{
			MSActionManager.Research.OnResearchStart -= OnResearchStart;
			MSActionManager.Research.OnResearchComplete -= OnResearchComplete;
		}
		else
		{
			MSActionManager.Popup.CloseAllPopups -= OnCloseAllPopup;
		}
	}

	/// <summary>
	/// One-time research setup that allocates both row lists and listens for research start and
	/// completion. It returns at once if either init path has already run.
	/// </summary>
	public void InitInstanceForResearch ()
    {
		if(initialized)
		{
			return;
		}
		improvementsList = new List<ImprovementsField>();
		requirementList = new List<RequirementsField>();
        screenType = TaskInfoScreenType.RESEARCH;
        MSActionManager.Research.OnResearchStart += OnResearchStart;
        MSActionManager.Research.OnResearchComplete += OnResearchComplete;
		initialized = true;
    }

	/// <summary>
	/// One-time building setup that allocates both row lists and listens for the close-all-popups
	/// broadcast so that OnBackButton can reset this screen through it.
	/// </summary>
	public void InitInstanceForBuilding()
	{
		if(initialized)
		{
			return;
		}
		screenType = TaskInfoScreenType.UPGRADE;
		improvementsList = new List<ImprovementsField>();
		requirementList = new List<RequirementsField>();
		MSActionManager.Popup.CloseAllPopups += OnCloseAllPopup;
		initialized = true;
	}

   void ArrangeAllAnchor()
   {
   }

	/// <summary>
	/// This resets the screen contents if the close all popups command is called
	/// </summary>
	void OnCloseAllPopup()
	{
		// An inactive screen was already pooled by OnDisable, so only a visible one needs
		// resetting here.
		if(gameObject.activeInHierarchy)
		{
			Reset();
		}
	}

	/// <summary>
	/// node is the research already owned. The header, strength, requirements and the bottom tab
	/// (which buys it) show its successor (proto), while the improvements row is built from node itself. Rows are
	/// added to the existing lists, so the previous contents must have been pooled first, either by
	/// OnDisable or by Reset.
	/// </summary>
	public void Init(ResearchProto node, Action<ResourceType,int> buyTrigger = null, Action getHelpTrigger = null, Action speedUpTrigger = null)
    {	
		// Turns the panel on and starts its fade-in before the content is filled.
		ActivateScreen();
		activeNode = node;
		if(!initialized)
		{
			InitInstanceForResearch();
		}
        // Everything below describes the next rank, not the owned node. For example, an owned
        // rank-2 node gives a header and time for the rank-3 research.
        proto = MSResearchManager.Instance.GetSuccessor(node);
		researchName.text = proto.Name;
		// The duration is stored in minutes and converted to milliseconds because the formatter
		// takes milliseconds.
		researchTime.text = MSUtil.TimeStringMed(MSUtil.MinToMilliseconds(proto.DurationMin));
		// The sprite is loaded with a callback, and FitIn runs inside it so the icon is scaled
		// into the frame only after the loaded sprite has been set.
		MSSpriteUtil.instance.SetSprite("researchtreeicons", MSUtil.StripExtensions(proto.IconImgName), researchIcon, 1.0f, () =>
		{
            MSSpriteUtil.instance.FitIn( researchIcon, frame);
		}
		);
        // When the owned rank is already the highest level, the title shows "is at Max" instead of
        // a rank.
        if(MSResearchManager.Instance.GetMaxLevel(proto) == node.Level)
        {
            screenTitle.text = proto.Name + " is at Max";
        }
        else
        {
            screenTitle.text = "Research for Rank " + proto.Level;
        }
		// The tab gets this screen's own buy, help and speed-up handlers. The trigger parameters
		// of this overload are not passed on.
		bottomTab.InitForResearch(proto, OnBuyResearchTap,GetHelpForResearch,OnResearchSpeedUp);
		// Pooled rows are parented under the grid and their scale set to one before use. Every row
		// is recorded in a list so PoolPrefabs can return it.
		ImprovementsField field = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
		field.transform.localScale = Vector3.one;
		field.Init(node);
		improvementsList.Add(field);
		improvementsGrid.Reposition();
		strength.Init(proto);
		
		// One requirement row is added for each prerequisite of the next rank. Each row is
		// initialised with the prerequisite research and a null second argument.
		List <ResearchProto> prereqList = MSResearchManager.Instance.GetPrereqResearchProto(proto);
		
		foreach(ResearchProto prereq in prereqList)
		{
			RequirementsField requirement = MSPoolManager.instance.Get(requirementsPrefab, Vector3.zero, requirementsGrid.transform) as RequirementsField;
			requirement.transform.localScale = Vector3.one;
			requirement.Init(prereq, null);
			requirementList.Add(requirement);
		}
		//Research have prereq ?
		if(prereqList.Count == 0)
		{
			requirementsContainer.SetActive(false);
		}
		else
		{
			requirementsContainer.SetActive(true);
			requirementsGrid.Reposition();
		}
		// Runs last so the container lays out its widgets from their final sizes after all rows
		// were added.
		widgetContainer.RepositionWidgets();
    }
	
	/// <summary>
	/// Returns the rows to the pool first, then fades the panel out and turns it off.
	/// </summary>
	public void BackButtonClicked()
	{
		PoolPrefabs();
		DeactivateScreen();
	}
	
	/// <summary>
	/// Acts only in research mode. It rebuilds the research tree and switches to the tree screen
	/// only when the tree shows a different domain than proto. With the same domain it does
	/// nothing.
	/// </summary>
	public void InitResearchTreeFromInfoScreen()
	{	
		if(screenType == TaskInfoScreenType.RESEARCH)
		{			
	        if(!ResearchTree.Instance.currentDomain.Equals(proto.ResearchDomain))
	        {
	            ResearchTree.Instance.Init(proto.ResearchDomain, MSResearchManager.Instance.GetTitleForResearchDomain(proto.ResearchDomain));
	            MSResearchScreen.Instance.GotoResearchTreeScreen();
	        }
		}
	}
	
	/// <summary>
	/// Returns every requirement and improvement row to the pool and empties both lists. The null
	/// checks cover a screen that was never initialised. Town-hall unlock tiles are destroyed
	/// instead, and the title is cleared.
	/// </summary>
	public void PoolPrefabs()
	{		
		if(requirementList != null)
		{
			foreach (RequirementsField requirement in requirementList)
			{
				requirement.Pool();
			}
			requirementList.Clear();
		}
		if(improvementsList != null)
		{
			foreach (ImprovementsField improvement in improvementsList)
			{
				improvement.Pool();
			}
			improvementsList.Clear();
		}
        if(buildingUnlockGrid != null)
        {
            foreach(Transform t in buildingUnlockGrid.transform)
            {
                if(t.Equals(buildingUnlockGrid.transform))
                {
                    continue;
                }
                Destroy( t.gameObject);
            }
        }
		if(screenTitle != null )
		{
			screenTitle.text = string.Empty;
		}
	}	
	
	/// <summary>
	/// Opens the detail screen for the next rank (proto), not the owned node.
	/// </summary>
	public void OnDetailClicked()
	{
		ResearchDetailScreen.Instance.Init(proto);
		MSResearchScreen.Instance.GotoResearchDetailsScreen();
	}

	public void DeactivateScreen()
	{
		helper.FadeOutAndOff();
	}
	
	/// <summary>
	/// Turns the panel helper on before fading it in, and also shows and fades in the back button.
	/// </summary>
	public void ActivateScreen()
	{		
		helper.TurnOn();
		
		backButton.TurnOn();
		backButton.FadeIn();
		helper.FadeIn();
	}
	
	#region Buy Research
	
	/// <summary>
	/// This is actually the function to buy NEW! research
	/// </summary>
	public void OnBuyResearchTap(ResourceType type, int amount)
	{
		// The resource type and amount are ignored. The purchase is made for proto, the next rank.
		MSResearchManager.Instance.BuyResearch(proto);
	}

	#endregion

   
	#region Start Research
	/// <summary>
	/// After a research starts, the tab is rebuilt with the get-help and speed-up actions. The buy
	/// action is removed, so it cannot be triggered a second time.
	/// </summary>
	public void OnResearchStart(ResearchProto proto)
	{
        MSUtil.Log(" [TaskInfoScreen] Research Progress Started");

		// The parameter shadows the field. The tab is rebuilt from this.proto, so any research
		// start event rebuilds this tab, whichever research started.
		bottomTab.InitForResearch(this.proto,null, GetHelpForResearch,OnResearchSpeedUp);
	}
	public void OnResearchSpeedUp()
	{
		// Opens the item manager on the shared research timer. Its callback finishes the active
		// research with gems.
		MSTimer timer = MSResearchManager.Instance.researchTimer;
		MSItemManager.instance.Init(timer.timerType, timer, timer.UserDataUuid, null,
			() =>
			{
				MSResearchManager.Instance.SpeedUpActiveResearchWithGems();
			});
	}
	public void GetHelpForResearch()
	{
		// OnHelpRequested is passed as the callback, so the tab changes only after the help
		// request has been made.
		MSResearchManager.Instance.GetHelpForResearch(OnHelpRequested);
	}	
	/// <summary>
	/// Once help has been asked for, the tab keeps only the speed-up action, so help cannot be
	/// requested twice; the active research tab swaps its help button for its speed-up too.
	/// </summary>
	public void OnHelpRequested()
	{
		bottomTab.InitForResearch(this.activeNode, null, null, OnResearchSpeedUp);
		MSResearchScreen.Instance.activeResearchTab.CheckForButtonStatus();
	}
	
	public void OnResearchComplete(ResearchProto completedProto)
	{
		// Only a visible screen reacts, and only when the completed research is the one shown.
		// Example: showing rank 3 when rank 3 completes, the panel is pooled and
		// Init(completedProto) then shows rank 4 with a rank-3 improvements row.
		if(gameObject.activeInHierarchy)
		{
	        if(completedProto.ResearchId == proto.ResearchId)
	        {
	        	Reset();
				Init(completedProto);	
	        }
		}
	}
	
	
	
	#endregion
	
	#region Construct Building	
	/// <summary>
	/// Fills the panel for a building that has no next level. The current proto is used as both the
	/// old and the next building, the tab is set to its max state and requirements stay hidden. The
	/// upgrade handlers are added only on the first Init, together with the one-time building
	/// setup.
	/// </summary>
	public void Init(MSBuilding building)
	{
		currentBuilding = building;
		if(!initialized)
		{
			MSActionManager.Building.OnBuildingUpgradeBegin += HandleBuildingUpgradeStart;
			MSActionManager.Building.OnBuildingUpgradeComplete += HandleBuildingUpgradeComplete;
			InitInstanceForBuilding();
		}
		unlocksContainer.SetActive(false);
		improvementContainer.SetActive(true);
		requirementsContainer.SetActive(false);
		// The title and the time text are localized strings, not values taken from the building.
		screenTitle.text = MSLocalizationManager.Instance.Get("Building at Max");
		researchName.text = building.combinedProto.structInfo.Name;
		researchTime.text = MSLocalizationManager.Instance.Get("N/A");
		bottomTab.InitMax();
		Sprite sprite =	MSSpriteUtil.instance.GetBuildingSprite(building.combinedProto.structInfo.ImgName);
		researchIcon.sprite2D = sprite;
		researchIcon.MakePixelPerfect();
        MSSpriteUtil.instance.FitIn(researchIcon, frame);
		requirementsGrid.Reposition();	
		// Passing the same proto as old and next gives bars whose two values are equal, so no
		// growth is drawn.
		SetBuildingBarInfo(building, building.combinedProto, building.combinedProto);

		strength.Init(building.combinedProto);
		widgetContainer.RepositionWidgets();
	}
	
	/// <summary>
	/// Fills the panel for an upgrade from oldBuilding to nextBuilding. The header, time,
	/// requirements and strength describe nextBuilding, the bars compare old with next, and the
	/// optional triggers go straight to the bottom tab.
	/// </summary>
	public void Init(MSBuilding building, MSFullBuildingProto oldBuilding, MSFullBuildingProto nextBuilding, Action<ResourceType,int> buyTrigger = null, Action getHelpTrigger = null, Action speedUpTrigger = null)
	{
		currentBuilding = building;
		if(!initialized)
		{
			MSActionManager.Building.OnBuildingUpgradeBegin += HandleBuildingUpgradeStart;
			MSActionManager.Building.OnBuildingUpgradeComplete += HandleBuildingUpgradeComplete;
			InitInstanceForBuilding();
		}
		unlocksContainer.SetActive(false);
		improvementContainer.SetActive(true);
		// Example: a next level of 4 gives the localized "Upgrade to Level" text followed by "
		// 4?".
		screenTitle.text = MSLocalizationManager.Instance.Get("Upgrade to Level")  + " " +nextBuilding.structInfo.Level + "?";			
		researchName.text = nextBuilding.structInfo.Name;
		// The build time is computed in milliseconds from the next level's info and formatted in
		// the long form.
		researchTime.text = MSUtil.TimeStringLong(MSWhiteboard.calculateMilliSecondsBuild(nextBuilding.structInfo), false);
		if(nextBuilding.prereqs.Count <= 0)
		{
			requirementsContainer.SetActive(false);
		}
		else
		{
			requirementsContainer.SetActive(true);
		}
		// The tab's first argument is true only when no prerequisite is missing. Any missing one
		// gives false.
		if(MSWhiteboard.MissingRequirements(nextBuilding.prereqs) <= 0)
		{
			bottomTab.InitForBuilding(true, nextBuilding, buyTrigger, getHelpTrigger, speedUpTrigger);
		}
		else
		{
			bottomTab.InitForBuilding(false, nextBuilding, buyTrigger, getHelpTrigger, speedUpTrigger);
		}

		//Go over all the prereqs
		foreach(PrereqProto prereq in nextBuilding.prereqs)
		{
			RequirementsField requirement = MSPoolManager.instance.Get(requirementsPrefab, Vector3.zero, requirementsGrid.transform) as RequirementsField;
			requirement.transform.localScale = Vector3.one;	
			requirement.Init(MSWhiteboard.GetRequirementString(prereq), MSWhiteboard.isPrerequisiteComplete(prereq), prereq, building);
			requirementList.Add(requirement);
		}

		// MakePixelPerfect sizes the widget to the sprite, then FitIn scales it into the frame.
		// Reversing the two calls would undo the fit.
		Sprite sprite =	MSSpriteUtil.instance.GetBuildingSprite(nextBuilding.structInfo.ImgName);
		researchIcon.sprite2D = sprite;
		researchIcon.MakePixelPerfect();
		MSSpriteUtil.instance.FitIn( researchIcon, frame);
		requirementsGrid.Reposition();

		SetBuildingBarInfo(building, oldBuilding, nextBuilding);
		strength.Init(nextBuilding);
		widgetContainer.RepositionWidgets();
	}
	
	void HandleBuildingUpgradeComplete (MSBuilding obj)
	{
	}
	
	void HandleBuildingUpgradeStart (MSBuilding obj)
	{
		
	}
	
	/// <summary>
	/// Shows the unlock block and fills it from the town-hall unlock lists: structures whose
	/// allowed count changes, structures whose level changes, and new structures. The tiles are
	/// added in that order, and the grid is laid out once at the end.
	/// </summary>
	void InitTownHallGrid(MSFullBuildingProto oldBuilding, MSFullBuildingProto newBuilding)
	{
		unlocksContainer.SetActive(true);
		TownHallProto newTownHall = newBuilding.townHall;
		TownHallProto oldTownHall = oldBuilding.townHall;
		foreach(StructureInfoProto allUnlocks in MSBuildingManager.townHallUnlocks.quntityChanged)
		{
			// The tile shows the gain in allowed count. Example: 2 allowed at the old town hall
			// and 3 at the new one gives quantity 1, shown as "1x".
			int maxQuantity = MSWhiteboard.calculateMaxQuantityOfStructId(allUnlocks.StructId, oldTownHall);
			int maxQuantityNewLevel = MSWhiteboard.calculateMaxQuantityOfStructId(allUnlocks.StructId, newTownHall);
			AddTileToGrid(allUnlocks, false, maxQuantityNewLevel - maxQuantity);	
		}
		foreach(StructureInfoProto allUnlocks in MSBuildingManager.townHallUnlocks.levelChanged)
		{			
			AddTileToGrid(allUnlocks, false, 0);
		}
		
		foreach(StructureInfoProto allUnlocks in MSBuildingManager.townHallUnlocks.newUnlockList)
		{
			AddTileToGrid(allUnlocks, true, 0);
		}	
		
		buildingUnlockGrid.Reposition();
	}
		
	/// <summary>
	/// Picks the tile label. A positive quantity gives "Nx". Otherwise a level above 1 on a tile
	/// not marked new gives "LVL n". Everything else gives "NEW!". Example: quantity 0, level 1,
	/// not new shows "NEW!". A zero or negative count gain from the quantity list falls through to
	/// these level rules.
	/// </summary>
	void AddTileToGrid(StructureInfoProto building, bool isNew, int quantity = 0)
	{
		int level = building.Level;
		MSUnlockBuildingTile tile = MSPoolManager.instance.Get<MSUnlockBuildingTile>(buildingTile, buildingUnlockGrid.transform);
		tile.transform.localScale = Vector3.one;	
		tile.gameObject.name = building.Name;
		if(quantity > 0)
		{
			tile.Init(quantity + "x", building);
		}
		else if (level > 1 && isNew == false)
		{
			tile.Init("LVL " + level, building);
		}
		else
		{
			tile.Init("NEW!", building);
		}
	}
	/// <summary>
	/// Adds one or two bar rows chosen by the current building's structure type. Text rows usually
	/// read as "total up to old level + gain at next level", and bars hold old/max and next/max,
	/// where max is nextBuilding's max level. Example: storage capacity 1000, 1500 and 5000 gives
	/// bars of 0.2 and 0.3. A type with no case adds no rows.
	/// </summary>
	private void SetBuildingBarInfo(MSBuilding building, MSFullBuildingProto oldBuilding, MSFullBuildingProto nextBuilding)
	{
		MSFullBuildingProto maxBuilding = nextBuilding.maxLevel;
		ImprovementsField field = null;
		ImprovementsField field2 = null;
		//Set the bar graph values
		switch(building.combinedProto.structInfo.StructType)
		{
				case StructureInfoProto.Types.StructType.RESOURCE_GENERATOR:						
				field = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
		        field2 = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
				field.transform.localScale = Vector3.one;	
				field2.transform.localScale = Vector3.one;				
				// The rate text ends in "Per Hour". The capacity text has no unit.
				string maxRate1 = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.ProductionRate) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.ProductionRate) + " Per Hour";
				string maxRate2 = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.Capacity) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.Capacity);
				float mathRate1 = (oldBuilding.generator.ProductionRate / maxBuilding.generator.ProductionRate);
				float mathRate2 = (nextBuilding.generator.ProductionRate / maxBuilding.generator.ProductionRate);
				float mathCap1 = ((float)oldBuilding.generator.Capacity / (float)maxBuilding.generator.Capacity);
				float mathCap2 = ((float)nextBuilding.generator.Capacity / (float)maxBuilding.generator.Capacity);
				field.Init("Rate", maxRate1, mathRate1, mathRate2, nextBuilding);
				field2.Init("Capacity", maxRate2, mathCap1, mathCap2, nextBuilding);
				field.thisProperty = MSFullBuildingProto.Properties.ProductionRate;
				field2.thisProperty = MSFullBuildingProto.Properties.Capacity;
				improvementsList.Add(field);
				improvementsList.Add(field2);
				break;
				
			case StructureInfoProto.Types.StructType.RESOURCE_STORAGE:				
				field2 = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
				field2.transform.localScale = Vector3.one;
				string maxCap3 = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.Capacity) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.Capacity);				
				float mathmaxCap3 = ((float)oldBuilding.storage.Capacity / (float)maxBuilding.storage.Capacity);
				float mathmaxCap4 = ((float)nextBuilding.storage.Capacity / (float)maxBuilding.storage.Capacity);				
				field2.Init("Capacity", maxCap3, mathmaxCap3, mathmaxCap4, nextBuilding);
				field2.thisProperty = MSFullBuildingProto.Properties.Capacity;
				improvementsList.Add(field2);
			
				break;
				
			case StructureInfoProto.Types.StructType.HOSPITAL:
				
				field = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
				field2 = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
				field.transform.localScale = Vector3.one;	
				field2.transform.localScale = Vector3.one;
				float mathmaxqueueSize2 = ((float)oldBuilding.hospital.QueueSize / (float)maxBuilding.hospital.QueueSize);
				float mathmaxqueueSize3 = ((float)nextBuilding.hospital.QueueSize / (float)maxBuilding.hospital.QueueSize);			
				float mathspeed1 = oldBuilding.hospital.SecsToFullyHealMultiplier / maxBuilding.hospital.SecsToFullyHealMultiplier;
				float mathspeed2 = nextBuilding.hospital.SecsToFullyHealMultiplier / maxBuilding.hospital.SecsToFullyHealMultiplier;
				string maxmaxqueueSize = string.Empty;
				string maxspeed = string.Empty;
				
				// The queue text shows "old + gain" only when the queue grows. Otherwise it shows
				// just the next queue size, with no plus sign.
				if(nextBuilding.hospital.QueueSize > oldBuilding.hospital.QueueSize)
				{
					maxmaxqueueSize = oldBuilding.hospital.QueueSize + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.QueueSize);
				}
				else
				{
					maxmaxqueueSize = nextBuilding.hospital.QueueSize.ToString();
				}
				// The heal-speed text gets a "%" suffix. Its bars still compare the raw
				// multipliers with the max level's multiplier.
				maxspeed = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.SecsToFullyHealMultiplier) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.SecsToFullyHealMultiplier) + "%";
				field.Init("Queue Size", maxmaxqueueSize, mathmaxqueueSize2, mathmaxqueueSize3, nextBuilding);
				field2.Init("Heal Speed", maxspeed, mathspeed1, mathspeed2, nextBuilding);
				field.thisProperty = MSFullBuildingProto.Properties.QueueSize;
				field2.thisProperty = MSFullBuildingProto.Properties.SecsToFullyHealMultiplier;
				improvementsList.Add(field);
				improvementsList.Add(field2);
			
				break;
				
			case StructureInfoProto.Types.StructType.LAB:							
				field = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;		        
				field2 = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
				field.transform.localScale = Vector3.one;	
				field2.transform.localScale = Vector3.one;	
				
				// The values are divided as doubles and then narrowed to float for the bars.
				float maxqueueSize4 =(float)((double)oldBuilding.lab.QueueSize / (double)maxBuilding.lab.QueueSize);
				float maxqueueSize5 = (float)((double)nextBuilding.lab.QueueSize / (double)maxBuilding.lab.QueueSize);
				float maxpoint = (float)((double)oldBuilding.lab.PointsMultiplier / (double)maxBuilding.lab.PointsMultiplier);
				float maxpoint2 = (float)((double)nextBuilding.lab.PointsMultiplier / (double)maxBuilding.lab.PointsMultiplier);
				string maxmaxqueueSize2 = string.Empty;
				string maxpoint3 = string.Empty;
				// Same rule as the hospital, except the left number is the summed property up to
				// the old level, not the old queue size.
				if(nextBuilding.lab.QueueSize > oldBuilding.lab.QueueSize)
				{
					maxmaxqueueSize2 = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.QueueSize) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.QueueSize);
				}
				else
				{
					maxmaxqueueSize2 = nextBuilding.lab.QueueSize.ToString();
				}
				maxpoint3 = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.PointsMultiplier) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.PointsMultiplier) + "%";
				field.Init("Queue Size", maxmaxqueueSize2, maxqueueSize4, maxqueueSize5, nextBuilding);
				field2.Init("XP Multiplier", maxpoint3, maxpoint, maxpoint2, nextBuilding);
				field.thisProperty = MSFullBuildingProto.Properties.QueueSize;
				field2.thisProperty = MSFullBuildingProto.Properties.PointsMultiplier;
				improvementsList.Add(field);
				improvementsList.Add(field2);
				break;
				
			case StructureInfoProto.Types.StructType.RESIDENCE:
				field = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;		        
                field.transform.localScale = Vector3.one;	
                string maxResidence = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.NumMonsterSlots) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.NumMonsterSlots);
				float maxResidence1 = (float)oldBuilding.residence.NumMonsterSlots / (float)maxBuilding.residence.NumMonsterSlots;
				float maxResidence2 = (float)nextBuilding.residence.NumMonsterSlots / (float)maxBuilding.residence.NumMonsterSlots;
				
				field.Init("Slots", maxResidence, maxResidence1, maxResidence2, nextBuilding);
				field.thisProperty = MSFullBuildingProto.Properties.NumMonsterSlots;
				improvementsList.Add(field);
				break;

				// The town hall also fills the unlock grid before its two bar rows are created.
				case StructureInfoProto.Types.StructType.TOWN_HALL:
				InitTownHallGrid(oldBuilding, nextBuilding);	
				field = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;		        
		        field2 = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
				field.transform.localScale = Vector3.one;	
				field2.transform.localScale = Vector3.one;				
				string pvpQueueCashCost = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.PvpQueueCashCost) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.PvpQueueCashCost);
				string resourceCapacity = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.ResourceCapacity) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.ResourceCapacity);
				float pvpQueueCashCost1 = ((float)oldBuilding.townHall.PvpQueueCashCost / (float)maxBuilding.townHall.PvpQueueCashCost);
				float pvpQueueCashCost2 = ((float)nextBuilding.townHall.PvpQueueCashCost / (float)maxBuilding.townHall.PvpQueueCashCost);
				float resourceCapacity1 = ((float)oldBuilding.townHall.ResourceCapacity / (float)maxBuilding.townHall.ResourceCapacity);
				float resourceCapacity2 = ((float)nextBuilding.townHall.ResourceCapacity / (float)maxBuilding.townHall.ResourceCapacity);							
				field.Init("Pvp Cost", pvpQueueCashCost, pvpQueueCashCost1, pvpQueueCashCost2, nextBuilding);
                field.thisProperty = MSFullBuildingProto.Properties.PvpQueueCashCost;
				field2.Init("Resource Capacity", resourceCapacity, resourceCapacity1, resourceCapacity2, nextBuilding);
				field2.thisProperty = MSFullBuildingProto.Properties.ResourceCapacity;
				improvementsList.Add(field);
				improvementsList.Add(field2);
				
				break;
			
			case StructureInfoProto.Types.StructType.MINI_JOB:
				field2 = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
				field2.transform.localScale = Vector3.one;				
				string quantity = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.GeneratedJobLimit) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.GeneratedJobLimit);
				float quantity1 = ((float)oldBuilding.miniJobCenter.GeneratedJobLimit / (float)maxBuilding.miniJobCenter.GeneratedJobLimit);
				float quantity2 = ((float)nextBuilding.miniJobCenter.GeneratedJobLimit / (float)maxBuilding.miniJobCenter.GeneratedJobLimit);

		        field2.Init("Reward Tiers", quantity, quantity1, quantity2, nextBuilding);
				field2.thisProperty = MSFullBuildingProto.Properties.GeneratedJobLimit;
				improvementsList.Add(field2);

				break;
				
				case StructureInfoProto.Types.StructType.TEAM_CENTER:
					field2 = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
					field2.transform.localScale = Vector3.one;				
					string powercap = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.TeamCostLimit) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.TeamCostLimit);
					float powercap1 = ((float)oldBuilding.teamCenter.TeamCostLimit / (float)maxBuilding.teamCenter.TeamCostLimit);
					float powercap2 = ((float)nextBuilding.teamCenter.TeamCostLimit / (float)maxBuilding.teamCenter.TeamCostLimit);
			
		        	field2.Init("Power Limit", powercap, powercap1, powercap2, nextBuilding);
					field2.thisProperty = MSFullBuildingProto.Properties.TeamCostLimit;
					improvementsList.Add(field2);
				
				break;
				
				case StructureInfoProto.Types.StructType.CLAN:
					field = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;		        
		        	field2 = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
					field.transform.localScale = Vector3.one;	
					field2.transform.localScale = Vector3.one;				
					string donatePower = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.TeamDonationPowerLimit) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.TeamDonationPowerLimit);
					string helpLimit = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.MaxHelpersPerSolicitation) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.MaxHelpersPerSolicitation);
					float helpLimit1 = ((float)oldBuilding.clanHouse.MaxHelpersPerSolicitation / (float)maxBuilding.clanHouse.MaxHelpersPerSolicitation);
					float helpLimit2 = ((float)nextBuilding.clanHouse.MaxHelpersPerSolicitation / (float)maxBuilding.clanHouse.MaxHelpersPerSolicitation);
					float donatePower1 = ((float)oldBuilding.clanHouse.TeamDonationPowerLimit / (float)maxBuilding.clanHouse.TeamDonationPowerLimit);
					float donatePower2 = ((float)nextBuilding.clanHouse.TeamDonationPowerLimit / (float)maxBuilding.clanHouse.TeamDonationPowerLimit);
					
			
		        	field2.Init("Donate Power", donatePower, donatePower1, donatePower2, nextBuilding);
					field2.thisProperty = MSFullBuildingProto.Properties.TeamDonationPowerLimit;
					field.Init("Help Limit", helpLimit, helpLimit1, helpLimit2, nextBuilding);
					field.thisProperty = MSFullBuildingProto.Properties.MaxHelpersPerSolicitation;
					improvementsList.Add(field);
					improvementsList.Add(field2);
				
				break;
				
				case StructureInfoProto.Types.StructType.EVO:
					field2 = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
					field2.transform.localScale = Vector3.one;				
					// The text names the quality and evolution tier unlocked at the next level.
					// The bars use level ratios. Example: old level 2, next level 3, max level 5
					// gives 0.4 and 0.6.
					string quality = nextBuilding.evoChamber.QualityUnlocked.ToString().Normalize() + " Evo " + nextBuilding.evoChamber.EvoTierUnlocked; 
					float quality1 = ((float)oldBuilding.structInfo.Level / (float)maxBuilding.structInfo.Level);
					float quality2 = ((float)nextBuilding.structInfo.Level / (float)maxBuilding.structInfo.Level);
			
		        	field2.Init("Unlocks", quality, quality1, quality2, nextBuilding);
					field2.thisProperty = MSFullBuildingProto.Properties.QualityUnlocked;
					improvementsList.Add(field2);
				
				break;
				
				case StructureInfoProto.Types.StructType.BATTLE_ITEM_FACTORY:
					field2 = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
					field2.transform.localScale = Vector3.one;				
					string powerlimit = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.PowerLimit) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.PowerLimit);
					float powerlimit1 = ((float)oldBuilding.battleItemFactory.PowerLimit / (float)maxBuilding.battleItemFactory.PowerLimit);
					float powerlimit2 = ((float)nextBuilding.battleItemFactory.PowerLimit / (float)maxBuilding.battleItemFactory.PowerLimit);
			
		        	field2.Init("Power Limit", powerlimit, powerlimit1, powerlimit2, nextBuilding);
					field2.thisProperty = MSFullBuildingProto.Properties.PowerLimit;
					improvementsList.Add(field2);
				
				break;
				
				case StructureInfoProto.Types.StructType.RESEARCH_HOUSE:
					field2 = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
					field2.transform.localScale = Vector3.one;				
					string researchspeed = oldBuilding.PropertySumTillThisUpgrade(MSFullBuildingProto.Properties.ResearchSpeedMultiplier) + " + " + nextBuilding.GetDifferenceToPredecessor(MSFullBuildingProto.Properties.ResearchSpeedMultiplier) + "%";
					float researchspeed1 = ((float)oldBuilding.researchHouse.ResearchSpeedMultiplier / (float)maxBuilding.researchHouse.ResearchSpeedMultiplier);
					float researchspeed2 = ((float)nextBuilding.researchHouse.ResearchSpeedMultiplier / (float)maxBuilding.researchHouse.ResearchSpeedMultiplier);
			
		        	field2.Init("Research Speed", researchspeed, researchspeed1, researchspeed2, nextBuilding);
					field2.thisProperty = MSFullBuildingProto.Properties.ResearchSpeedMultiplier;
					improvementsList.Add(field2);
				
				break;
				
				case StructureInfoProto.Types.StructType.MONEY_TREE:
					field = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
		        	field2 = MSPoolManager.instance.Get(improvementsPrefab, Vector3.zero, improvementsGrid.transform) as ImprovementsField;
					field.transform.localScale = Vector3.one;	
					field2.transform.localScale = Vector3.one;
					// The hourly rate is multiplied by 24 for a per-day figure. Convert.ToInt32
					// rounds to the nearest integer, with halves going to even. Example: 12.5 per
					// hour gives "300 Per Day".
					int mathmaxRate1 = System.Convert.ToInt32(nextBuilding.moneyTree.ProductionRate*24);
					string maxRate3 = string.Format("{0} Per Day", mathmaxRate1);
					string maxRate4 = string.Format("{0}", nextBuilding.moneyTree.Capacity);
					// Both bar values are the same raw rate or capacity, not fractions of a max
					// level, so money-tree bars show no change between levels.
					field.Init("Rate", maxRate3, nextBuilding.moneyTree.ProductionRate, nextBuilding.moneyTree.ProductionRate, nextBuilding);
					field2.Init("Capacity", maxRate4 , nextBuilding.moneyTree.Capacity, nextBuilding.moneyTree.Capacity, nextBuilding);
					field.thisProperty = MSFullBuildingProto.Properties.ProductionRate;
					field2.thisProperty = MSFullBuildingProto.Properties.Capacity;
					improvementsList.Add(field);
					improvementsList.Add(field2);
				break;
		}

		// Hides the improvements block when nothing was added. The count covers the whole list,
		// not just this call's rows.
		if(improvementsList.Count <= 0)
		{
			improvementContainer.SetActive (false);
		}
		//Allow user to see entire list of info
		if(field != null)
		{
			field.buildingDetailScreen = propertyDetailScreen;
			field.CompletedLevel = oldBuilding.structInfo.Level;
			field.MaxLevel = oldBuilding.maxLevel.structInfo.Level;
			
		}
		if(field2 != null)
		{
			field2.buildingDetailScreen = propertyDetailScreen;
			field2.CompletedLevel = oldBuilding.structInfo.Level;
			field2.MaxLevel = oldBuilding.maxLevel.structInfo.Level;
			
		}
        improvementsGrid.Reposition();
	}
	
	void OnUpgradeDetailsClicked(GameObject go)
	{
	}
	#endregion
	
	/// <summary>
	/// Kept as a separate entry point that currently just pools everything.
	/// </summary>
	public void Reset()
	{
		PoolPrefabs();
	}
	
    /// <summary>
    /// Ignored during the tutorial. In upgrade mode it broadcasts close-all-popups only when the
    /// property detail screen exists but is not active. The null check is needed because a delegate
    /// with no subscribers is null. In research mode it acts only in the do-research sub-screen: it
    /// hides the back button, returns to the tree, pools and fades this panel, and rebuilds the
    /// tree if proto belongs to another domain.
    /// </summary>
    void OnBackButton ()
    {
		if(MSTutorialManager.instance.inTutorial)
		{
			return;
		}
		if(screenType == TaskInfoScreenType.UPGRADE)
		{
			if (propertyDetailScreen == null)
			{
				return;
			}
			if(!propertyDetailScreen.isActiveAndEnabled)
			{
				if (MSActionManager.Popup.CloseAllPopups != null)
				{
					MSActionManager.Popup.CloseAllPopups();
				}
			}
		}
        else if(screenType == TaskInfoScreenType.RESEARCH)
        {
            if (MSResearchScreen.Instance.subScreenMode == GoonSubScreenMode.DO_RESEARCH)
            {
                backButton.FadeOutAndOff(); 
                MSResearchScreen.Instance.GotoResearchTreeScreen();
                BackButtonClicked();
                InitResearchTreeFromInfoScreen();
            }
        }
    }
}
