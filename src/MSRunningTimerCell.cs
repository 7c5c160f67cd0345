/*
 * Drives one row of the running-timers list: a heading, a progress bar, the remaining time, and
 * either a Help button or a Speed Up/Free button. MSAllRunningTimersList takes the row from the
 * pool, calls SetTimerInfo with its timer, then calls UpdateTimers on each refresh. When the timer
 * is done, the row asks the list to remove it. Button taps hand the work to the manager that
 * matches the timer's GameActionType, or to the clan manager. The MSPoolable members let
 * MSPoolManager create and reclaim instances.
 */
using UnityEngine;


public class MSRunningTimerCell : MonoBehaviour, MSPoolable
{
	#region Unity Exposed ViewComponents
	[SerializeField] private UILabel		HeadingLabel		= null;
	[SerializeField] private GameObject 	progressBar			= null;	
	private UIProgressBar progressBarValue;
	private UISprite progressBarValueSprite;
	[SerializeField] private UILabel		TimeRemainingLabel	= null;

	[SerializeField] private GameObject 	SpeedUpFreeButton	= null;
	[SerializeField] private UISprite 		SpeedUpIconSprite	= null;
	[SerializeField] private UILabel 		FreeLabel			= null;

	[SerializeField] private GameObject		HelpButton			= null;

	#endregion

	#region Instance Variables
	private MSAllRunningTimersList _allTimersList;
	/// <summary>
	/// Recorded by SetButtonType, which also sets the visible buttons directly.
	/// </summary>
	private ButtonType currentButtonType = ButtonType.ButtonTypeSpeedUpOrFree;
	private MSRunningTimerCell _prefab;
	/// <summary>
	/// Public so the list can compare remaining time when a hospital row may be replaced.
	/// </summary>
	public MSTimer Timer;
	#endregion
	
	#region MSPoolable
	public MSPoolable prefab
	{
		get
		{
			return _prefab;
		}
		set
		{
			// A value that is not an MSRunningTimerCell is stored as null.
			_prefab = value as MSRunningTimerCell;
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
		// Copies this object and records it as the copy's prefab.
		MSRunningTimerCell newObject = Instantiate(this, origin,  Quaternion.identity) as MSRunningTimerCell;
		newObject.prefab = this;
		return newObject;
	}
	
	public void Pool()
	{
		MSPoolManager.instance.Pool (this);
	}
	#endregion

	#region Unity MonoBehaviour
	void Awake ()
	{
		// Both components sit on the progressBar object and must be cached before
		// SetProgressBarColor runs.
		progressBarValue = progressBar.GetComponent<UIProgressBar>();
		progressBarValueSprite = progressBar.GetComponent<UISprite>();
	}
	#endregion
	
	#region Private Interface
	public void SetTimerInfo(MSTimer timer, string heading, MSAllRunningTimersList list, TimerProgressColor color = TimerProgressColor.TimerProgressColorGreen)
	{
		// Removing before adding keeps a reused cell from stacking handlers; removing a handler
		// that is not attached does nothing.
		UIEventListener.Get(SpeedUpFreeButton).onClick -= SpeedUpFreeButtonTapped;
		UIEventListener.Get(SpeedUpFreeButton).onClick += SpeedUpFreeButtonTapped;
		UIEventListener.Get(HelpButton).onClick -= HelpButtonTapped;
		UIEventListener.Get(HelpButton).onClick += HelpButtonTapped;
		_allTimersList = list;
		Timer = timer;
		SetHeading(heading);
		SetProgressBarColor(color);
	}
	
	private bool isTimerFree
	{
		get
		{
			return Timer.canBeFree && Timer.isFree;
		}
	}
	
	private void SetHeading(string text)
	{
		// Headings over 17 characters become the first 15 plus an ellipsis, so a 20-character name
		// shows as 18 characters.
		if (text.Length <= 17)
		{
			HeadingLabel.text = text;
		}
		else
		{
			string gtText = text.Substring(0, 15);
			HeadingLabel.text = gtText + "...";
		}
	}
	
	private void SetButtonType(ButtonType type)
	{
		currentButtonType = type;
		if (type == ButtonType.ButtonTypeSpeedUpOrFree)
		{
			HelpButton.SetActive(false);
			SpeedUpFreeButton.SetActive(true);
			// A free timer shows the Free label instead of the speed-up icon and turns the bar
			// purple.
			bool isFree = isTimerFree;
			FreeLabel.gameObject.SetActive(isFree);
			SpeedUpIconSprite.gameObject.SetActive(!isFree);
			if (isFree)
			{
				SetProgressBarColor(TimerProgressColor.TimerProgressColorPurple);
			}
		}
		else
		{
			HelpButton.SetActive(true);
			SpeedUpFreeButton.SetActive(false);
		}
	}

	private void SetProgressBarColor(TimerProgressColor color)
	{
		switch (color) 
		{
		case TimerProgressColor.TimerProgressColorGreen:
		{
			progressBarValueSprite.spriteName = "timersgreenbig";
		}
			break;
		case TimerProgressColor.TimerProgressColorPurple:
		{
			progressBarValueSprite.spriteName = "timerspurplebig";
		}
			break;
		case TimerProgressColor.TimerProgressColorYellow:
		{
			progressBarValueSprite.spriteName = "timersyellowbig";
		}
			break;
		}
	}
	
	private void HelpButtonTapped(GameObject go)
	{
		// In the callback, the row switches back to the speed-up button and the timer records that
		// help was asked.
		MSClanManager.instance.DoSolicitClanHelp(Timer.timerType, Timer.staticDataId, Timer.UserDataUuid, MSBuildingManager.currClanHouse.MaxHelpersPerSolicitation, () => 
		                                        {
			SetButtonType(ButtonType.ButtonTypeSpeedUpOrFree);
			Timer.SetHelpAsked(true);
		});
	}
	
	private void SpeedUpFreeButtonTapped(GameObject go)
	{
		// Building, obstacle, healing and combining speed-ups pass the timer's UserDataUuid, while
		// the other managers act on their current item. Persistent-event timers and unlisted types
		// do nothing.
		switch (Timer.timerType) 
		{
		case com.lorvolin.proto.GameActionType.UPGRADE_STRUCT:
		{
			MSBuildingManager.instance.SpeedUpBuilding(Timer.UserDataUuid);
		}
			break;
		case com.lorvolin.proto.GameActionType.REMOVE_OBSTACLE:
		{
			MSBuildingManager.instance.SpeedUpObstacle(Timer.UserDataUuid);
		}
			break;
		case com.lorvolin.proto.GameActionType.MINI_JOB:
		{	
			MSMiniJobManager.instance.SpeedUpActiveMinijob();
		}
			break;
		case com.lorvolin.proto.GameActionType.PERFORMING_RESEARCH:
		{
			MSResearchManager.Instance.SpeedUpActiveResearch();
		}
			break;
		case com.lorvolin.proto.GameActionType.HEAL:
		{
			MSHospitalManager.instance.SpeedUpHealQueueForHospital(Timer.UserDataUuid);
		}
			break;
		case com.lorvolin.proto.GameActionType.EVOLVE:
		{
			MSEvolutionManager.instance.SpeedUpCurrentEvolution();
		}			
			break;
		case com.lorvolin.proto.GameActionType.ENTER_PERSISTENT_EVENT:
			break;
		case com.lorvolin.proto.GameActionType.ENHANCE_TIME:
		{
			MSEnhancementManager.instance.SpeedUpCurrentEnhancement();
		}
			break;
		case com.lorvolin.proto.GameActionType.CREATE_BATTLE_ITEM:
		{
			MSBattleItemsManager.Instance.SpeedUpCurrentBattleItemQueue();
		}
			break;		
		case com.lorvolin.proto.GameActionType.COMBINE_MONSTER:
		{
			MSMonsterManager.instance.SpeedUpCombineMonster(Timer.UserDataUuid);
		}
			break;
		}
	}
	#endregion	
	#region MSRunningTimerCell
	public void UpdateTimers()
	{
		// A done timer removes its row through the list, which destroys this object, so nothing
		// else is updated.
		if (Timer == null || Timer.done)
		{
			if (null != _allTimersList && Timer != null)
			{
				_allTimersList.RemoveTimer(Timer.UserDataUuid);
			}
			return;
		}

		if (Timer != null)
		{
			TimeRemainingLabel.text = MSUtil.TimeStringShort(Timer.timeLeft);
			progressBarValue.value = Timer.progress;

	
			bool helpAlreadyRequested = MSClanManager.instance.HelpAlreadyRequested(Timer.timerType, Timer.UserDataUuid);
			// Free timers, obstacle removal and monster combining count as already requested, so
			// they never show the Help button.
			if (Timer.isFree || Timer.timerType == com.lorvolin.proto.GameActionType.REMOVE_OBSTACLE || Timer.timerType == com.lorvolin.proto.GameActionType.COMBINE_MONSTER)
			{
				helpAlreadyRequested = true;
			}

			bool isInClan = MSClanManager.instance.isInClan;
			// Help appears only inside a clan and only when help has not been requested for this
			// timer.
			if (isInClan && !helpAlreadyRequested)
			{
				SetButtonType(ButtonType.ButtonTypeHelp);
			}
			else
			{
				SetButtonType(ButtonType.ButtonTypeSpeedUpOrFree);
			}
		}
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}

	public void Show()
	{
		gameObject.SetActive(true);
	}
	
	#endregion

}
