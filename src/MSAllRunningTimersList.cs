/*
 * Gathers the in-progress timers that the game managers expose into rows inside a grid, keyed by
 * each timer's UserDataUuid. Those timers cover construction, obstacle removal, monster combining,
 * enhancement, evolution, healing, mini jobs, battle item creation and research. Rows are
 * MSRunningTimerCell instances taken from MSPoolManager. UpdateTimers is the entry point:
 * LoadTimers adds rows for timers not yet listed, each cell then refreshes itself, and UpdateUI
 * resizes the background and toggles the More button. A cell whose timer is done calls back into
 * RemoveTimer, which drops the row and lays the panel out again. Other code reaches the panel
 * through the static Instance set in Awake.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MSAllRunningTimersList : MonoBehaviour 
{
	#region Static Variable
	/// <summary>
	/// Set in Awake, so it is null until an instance has awoken, and a later instance overwrites
	/// it.
	/// </summary>
	private static MSAllRunningTimersList _instance = null;
	#endregion

	#region Unity Exposed ViewComponents
	[SerializeField] private MSRunningTimerCell	RunningTimerCellPrefab = null;
	[SerializeField] private UIScrollView 	TimersScrollView		= null;
	[SerializeField] private UIGrid 		TimersGrid				= null;
	[SerializeField] private GameObject 	MoreButton				= null;
	[SerializeField] private UILabel 		MoreButtonLabel			= null;
	[SerializeField] private UISprite 		moreButtonArrow			= null;
	[SerializeField] private UISprite		background				= null;
	[SerializeField] private UILabel		NoCurrentTimersLabel	= null;
	#endregion

	#region Private Variables
	/// <summary>
	/// Collapsed, Expanded or NoMore; UpdateUI can overwrite it from the number of rows.
	/// </summary>
	private TimersUIState currentState = TimersUIState.TimersUIStateCollapsed;
	/// <summary>
	/// Rows keyed by the timer's UserDataUuid; the dictionary is created on the first add, so every
	/// reader checks it for null first.
	/// </summary>
	private Dictionary<string, MSRunningTimerCell> timerCellPrefabsDict = null;
	#endregion

	/// <summary>
	/// Adds one row unless the tag already has one. Example with replaceExistingTimer: an existing
	/// row whose timer reports 120 seconds left meets a new timer reporting 90, so the old row is
	/// removed and rebuilt; equal values keep the old row.
	/// </summary>
	void createCell(MSTimer timer, string text, string tag, TimerProgressColor color = TimerProgressColor.TimerProgressColorGreen, bool replaceExistingTimer = false)
	{
		// A null timer for a tag that is already listed clears that row.
		if (timer == null && timerCellPrefabsDict != null && timerCellPrefabsDict.ContainsKey(tag))
		{
			RemoveTimer(tag);
		}

		// Timers with one second or less left never get a row.
		if (timer == null || timer.timeLeft <= 1)
		{
			return;
		}

		if (timerCellPrefabsDict != null && timerCellPrefabsDict.ContainsKey(tag))
		{
			if (replaceExistingTimer)
			{
				// Check to see if anything is different
				MSRunningTimerCell previousTimer = timerCellPrefabsDict[tag];

				if (previousTimer.Timer.timeLeft != timer.timeLeft)
				{
					RemoveTimer(tag);
				}
				else
				{
					return;
				}
			}
			else
			{
				return;
			}
		}
			

		// The cell is placed at the origin under the grid, and its scale is set to one afterwards.
		MSRunningTimerCell newTimerCell = MSPoolManager.instance.Get(RunningTimerCellPrefab, Vector3.zero, TimersGrid.transform) as MSRunningTimerCell;
		newTimerCell.SetTimerInfo(timer, text, this, color);
		newTimerCell.transf.localScale = Vector3.one;

		// The duplicate checks above return early or remove the old row, so Add never meets an
		// existing key.
		if(timerCellPrefabsDict == null) timerCellPrefabsDict = new Dictionary<string, MSRunningTimerCell>();
		timerCellPrefabsDict.Add(tag, newTimerCell);
	}
	
	#region Property
	public static MSAllRunningTimersList Instance
	{
		get
		{
			return _instance;
		}
	}
	#endregion

	#region Unity
	void Awake()
	{
		_instance = this;
	}

	// Use this for initialization
	void Start () 
	{
		UIEventListener.Get(MoreButton).onClick += MoreButtonTapped;
	}

	void LoadTimers()
	{
		IDictionary<string, MSBuilding> buildings = MSBuildingManager.instance.buildings;
		List<MSBuilding> obstacles = MSBuildingManager.instance.obstacles;

		foreach (MSBuilding building in buildings.Values)
		{
			// Only structures whose user record is not complete get a yellow construction row.
			if (!building.userStructProto.IsComplete)
			{
				createCell(building.upgrade.BuildTimer, building.name, building.upgrade.BuildTimer.UserDataUuid, TimerProgressColor.TimerProgressColorYellow);
			}
		}

		foreach (MSBuilding ob in obstacles)
		{
			if (ob.obstacle.isRemoving)
			{
				createCell(ob.obstacle.removeTimer, ob.obstacle.name, ob.obstacle.removeTimer.UserDataUuid, TimerProgressColor.TimerProgressColorYellow);
			}
		}

		List<PZMonster> userMonsters = MSMonsterManager.instance.userMonsters;
		foreach (PZMonster m in userMonsters)
		{
			if (m.isCombining)
			{
				string monsterCombiningString = "Combining";
				createCell(m.Timer, monsterCombiningString, m.Timer.UserDataUuid);
			}
		}

		// Each manager is null-checked before its timer is read; enhancement also needs an
		// enhancement that is not finished.
		if (null != MSEnhancementManager.instance && MSEnhancementManager.instance.hasEnhancement && !MSEnhancementManager.instance.finished && MSEnhancementManager.instance.enhanceQueueTimer != null)
		{
			createCell(MSEnhancementManager.instance.enhanceQueueTimer, "Enhancing", MSEnhancementManager.instance.enhanceQueueTimer.UserDataUuid);
		}

		if (null != MSEvolutionManager.instance && MSEvolutionManager.instance.hasEvolution && MSEvolutionManager.instance.evoTimer != null)
		{
			createCell(MSEvolutionManager.instance.evoTimer, "Evolving", MSEvolutionManager.instance.evoTimer.UserDataUuid);
		}

		if (null != MSHospitalManager.instance && MSHospitalManager.instance.hospitals != null)
		{
			foreach (MSHospital hosp in MSHospitalManager.instance.hospitals)
			{
				if (hosp.healQueueTimer != null)
				{
					// Hospitals pass replaceExistingTimer, so a changed remaining time rebuilds
					// their row.
					createCell(hosp.healQueueTimer, "Healing Toons", hosp.healQueueTimer.UserDataUuid, TimerProgressColor.TimerProgressColorGreen, true);
				}
			}
		}

		if (MSMiniJobManager.instance != null && MSMiniJobManager.instance.currActiveJob != null && MSMiniJobManager.instance.JobTimer != null)
		{
			createCell(MSMiniJobManager.instance.JobTimer, MSMiniJobManager.instance.name, MSMiniJobManager.instance.JobTimer.UserDataUuid);
		}
		
		// Battle items need a non-empty queue and a current timer that is not done.
		if (MSBattleItemsManager.Instance != null && MSBattleItemsManager.Instance.battleItemQueueForUser != null && MSBattleItemsManager.Instance.battleItemQueueForUser.Count > 0 && MSBattleItemsManager.Instance.currentQueueTimer != null && !MSBattleItemsManager.Instance.currentQueueTimer.done)
		{
			createCell(MSBattleItemsManager.Instance.currentQueueTimer, "Creating items", MSBattleItemsManager.Instance.currentQueueTimer.UserDataUuid);
		}

		if (null != MSResearchManager.Instance && MSResearchManager.Instance.researchTimer != null)
		{
			createCell(MSResearchManager.Instance.researchTimer, "Research", MSResearchManager.Instance.researchTimer.UserDataUuid);
		}
		
		// Rows are deactivated before the grid repositions and reactivated after it, with the keys
		// copied into a list before each loop.
		if (timerCellPrefabsDict != null && timerCellPrefabsDict.Count > 0)
		{
			List<string> keyList = new List<string>(timerCellPrefabsDict.Keys);
			foreach (string key in keyList)
			{
				timerCellPrefabsDict[key].Hide();
			}
		}
		TimersGrid.Reposition();
		if (timerCellPrefabsDict != null && timerCellPrefabsDict.Count > 0)
		{
			List<string> keyList = new List<string>(timerCellPrefabsDict.Keys);
			foreach (string key in keyList)
			{
				timerCellPrefabsDict[key].Show();
			}
		}
	}

	/// <summary>
	/// Toggles between Expanded and Collapsed; from NoMore it goes to Expanded.
	/// </summary>
	void MoreButtonTapped(GameObject go)
	{
		if (currentState == TimersUIState.TimersUIStateExpanded)
		{
			currentState = TimersUIState.TimersUIStateCollapsed;						
		}
		else
		{
			currentState = TimersUIState.TimersUIStateExpanded;	
		}

		UpdateUI();
	}

	void UpdateUI()
	{
		if (timerCellPrefabsDict != null && timerCellPrefabsDict.Count > 0)
		{
			NoCurrentTimersLabel.gameObject.SetActive(false);
			// Row height comes from the prefab's UIWidget. Example with height 50: two rows give
			// 50*2+14 = 114; five collapsed rows give "3 More" and 50*2+32 = 132; five expanded
			// rows give 50*3+32 = 182, because the expanded height is capped at three rows.
			int widgetHeight = RunningTimerCellPrefab.GetComponent<UIWidget>().height;
			int timerCount = timerCellPrefabsDict.Count;

			string spriteName = string.Empty;
			if (timerCount < 3)
			{
				spriteName = "topbarbg";
				MoreButton.SetActive(false);
				// Fewer than three rows hide the button and force NoMore. When the count later
				// reaches three, any state other than Collapsed, NoMore included, takes the
				// expanded branch.
				currentState = TimersUIState.TimersUIStateNoMore;
				background.height = (widgetHeight * timerCount) + 14;
			}
			else
			{
				spriteName = "timersBGWithMore";
				MoreButton.SetActive(true);
				if (currentState == TimersUIState.TimersUIStateCollapsed)
				{
					MoreButtonLabel.text = (timerCellPrefabsDict.Count - 2).ToString() + " More";
					// The arrow keeps its x and y angles and only z is set: -90 when collapsed, 90
					// when expanded.
					Quaternion rotation = moreButtonArrow.transform.localRotation;
					rotation = Quaternion.Euler(rotation.eulerAngles.x, rotation.eulerAngles.y, -90);
					moreButtonArrow.transform.localRotation = rotation;
					background.height = (widgetHeight * 2) + 32;
				}
				else
				{
					spriteName = "timersBGWithMore";
					MoreButtonLabel.text = "Close";
					Quaternion rotation = moreButtonArrow.transform.localRotation;
					rotation = Quaternion.Euler(rotation.eulerAngles.x, rotation.eulerAngles.y, 90);
					moreButtonArrow.transform.localRotation = rotation;
					currentState = TimersUIState.TimersUIStateExpanded;
					background.height = (widgetHeight * Mathf.Min(timerCount, 3)) + 32;
				}
			}

			background.spriteName = spriteName;
		}
		else
		{
			// With no rows, a fixed 40-unit background shows the empty label.
			NoCurrentTimersLabel.gameObject.SetActive(true);
			int widgetHeight = 40;
			background.height = widgetHeight;
			background.spriteName = "topbarbg";
			MoreButton.SetActive(false);
		}
	}
	#endregion

	#region Public Interface
	/// <summary>
	/// New rows are added first so they refresh at once, and cells that find their timer done
	/// remove themselves before UpdateUI reads the count.
	/// </summary>
	public void UpdateTimers()
	{
		LoadTimers();

		if (timerCellPrefabsDict != null && timerCellPrefabsDict.Count > 0)
		{
			// Keys are copied because a cell's UpdateTimers can call RemoveTimer, and removing
			// from the dictionary while enumerating it would throw.
			List<string> keyList = new List<string>(timerCellPrefabsDict.Keys);
			foreach (string key in keyList)
			{
				timerCellPrefabsDict[key].UpdateTimers();
			}
		}

		UpdateUI();
	}

	/// <summary>
	/// Unknown keys are ignored; otherwise the row's GameObject is destroyed and the grid and
	/// background are laid out again.
	/// </summary>
	public void RemoveTimer(string key)
	{
		if (timerCellPrefabsDict == null || !timerCellPrefabsDict.ContainsKey(key))
		{
			return;
		}

		MSRunningTimerCell runningTimerCell = timerCellPrefabsDict[key];

		timerCellPrefabsDict.Remove(key);

		Destroy(runningTimerCell.gameObject);

		TimersGrid.Reposition();

		UpdateUI();
	}
	#endregion
}
