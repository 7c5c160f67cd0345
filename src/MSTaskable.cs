/*
 * Lets a map object, either a building or a city unit, start a puzzle dungeon for its task. `Init`
 * or `OnEnable` sets the object's lock and arrow state from the quest manager's task dictionary.
 * `OnClick` does nothing while `locked` is set. Otherwise it calls `EngageTask`, which resolves
 * the event id and validates the team through `CheckTeamNew`; a failed check shows a guidance
 * message and moves the camera. If an event is on cooldown it first offers a gem payment.
 * `BeginDungeonRequest` then builds and sends the request, stores it on `MSWhiteboard`, warms up
 * puzzle prefabs and polls for the response, after which it either enters the puzzle scene or
 * shows a reconnect popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

public class MSTaskable : MonoBehaviour
{
  [SerializeField]
  MSLoadingScreen loadingScreen;
  
  /// <summary>
  /// Supplies the prerequisite and task ids for the hover icon and the task id sent in the dungeon
  /// request, so it must be set before `EngageTask` runs.
  /// </summary>
  public FullTaskProto task;
  public MinimumUserTaskProto userTask;

  [SerializeField]
	bool isEvent;
	/// <summary>
	/// Comes from `Init`; `EngageTask` overwrites it when `isEvent` is set, and the request carries
	/// it only for events.
	/// </summary>
	int persistentEventId;
	/// <summary>
	/// Read by `OnClick` as a gate; nothing in this class assigns it.
	/// </summary>
	public bool locked;

    public void Init( FullTaskProto proto , int eventId = 0)
    {
      task = proto;
      persistentEventId = eventId;
      DetermineHoverIcon();
    }

  void OnEnable()
  {
    DetermineHoverIcon();
  }

  /// <summary>
  /// Acts only when the task has a prerequisite id above zero. A missing prerequisite in `taskDict`
  /// locks the object. A present one unlocks it and adds an arrow if the task's own id is absent.
  /// `MSBuilding` and `MSCityUnit` are both optional and checked separately.
  /// </summary>
  void DetermineHoverIcon()
  {
    if (task != null && task.PrerequisiteTaskId > 0) 
    {
      MSBuilding building = GetComponent<MSBuilding>();
      MSCityUnit cityUnit = GetComponent<MSCityUnit>();
      
      if(!MSQuestManager.instance.taskDict.ContainsKey(task.PrerequisiteTaskId))
      {
        if (building != null)
          building.SetLocked();

        if (cityUnit != null)
          cityUnit.SetLocked();
      } 
      else 
      {
        if (building != null)
          building.SetUnlocked();

        if (cityUnit != null)
          cityUnit.SetUnlocked();

        if (!MSQuestManager.instance.taskDict.ContainsKey(task.TaskId))
        {
          if (building != null)
            building.SetArrow(false);

          if (cityUnit != null)
            cityUnit.SetArrow();
        }
      }
    }
  }
  
  /// <summary>
  /// The event id is resolved before the team check, so a failing check still leaves
  /// `persistentEventId` updated.
  /// </summary>
  public void EngageTask()
  {
    //*** get event by taskId
    PersistentEventProto proto = MSEventManager.instance.GetActiveEvents().Find(x => x.TaskId == task.TaskId);

    //** get event id
    if (isEvent)
    {
      persistentEventId = proto.EventId;
    }
    
    //*** Check Team
    if (!CheckTeamNew())
      return;

    // On cooldown, the gem price comes from the remaining milliseconds. The popup action starts
    // the dungeon only if that many gems are available, and the popup stays open because
    // `autoClose` is false.
    if (isEvent && MSEventManager.instance.IsOnCooldown(task))
    {
		long cooldownMillis = MSEventManager.instance.GetRemainingCoolDown(proto);
		int gemCost = MSMath.GemsForTime(cooldownMillis, false);

		string title = string.Format ("Enter {0}?", task.Name);

		string message = string.Format ("Would you like to enter {0} for {1} gems?", task.Name, gemCost);

		MSPopupManager.instance.CreatePopup (
			title: title, 
			message: message, 
			labels: new string[]{"(g)" + gemCost}, 
			colors: new string[]{"purplemenuoption"}, 
			actions: new System.Action[]{() => 
			{
				if(MSResourceManager.instance.IsGemsAvaialable(gemCost)) 
				{
					// The coroutine runs on the combat manager, so its lifetime is tied to that
					// object rather than to this one.
					PZCombatManager.instance.StartCoroutine(BeginDungeonRequest(gemCost));
				}
			}}, 
			background: "purple", 
			autoClose: false,
			forceImmediate: true);
    }
    else
    {
		PZCombatManager.instance.StartCoroutine(BeginDungeonRequest());
    }
  }

    //city flow functions
  public void OpenFunctionalMenuInSellMode()
  {
    //*** open goon popup
    MSActionManager.Popup.OnPopup(MSPopupManager.instance.popups.goonScreen.gameObject.GetComponent<MSPopup>());
    // The goon screen popup is opened first and then initialised with the sell mode.
    MSPopupManager.instance.popups.goonScreen.Init(GoonScreenMode.SELL);
  }

  public void OpenFunctionalMenuInManageTeamMode()
  {
    //*** open goon popup
    MSActionManager.Popup.OnPopup(MSPopupManager.instance.popups.goonScreen.gameObject.GetComponent<MSPopup>());
    // Same sequence as the sell menu, but the screen is initialised with the team mode.
    MSPopupManager.instance.popups.goonScreen.Init(GoonScreenMode.TEAM);
  }

  /// <summary>
  /// Each player unit is handled in turn, with a one second wait between units. If this object has
  /// an `MSBuilding`, the unit is placed at a door offset from the building, made transparent, sent
  /// to walk back to the building's row, faded in over 0.2 s and then out over 0.8 s. For example,
  /// `groundPos` (10,10) gives door (11,6) and target (11,10).
  /// </summary>
  private IEnumerator EnterDungeon()
  {
    //move into dungeon
    foreach (KeyValuePair<string, MSUnit> monster in MSBuildingManager.instance.playerUnits)
    {
      if (GetComponent<MSBuilding>() != null)
      {
        MSBuilding building = GetComponent<MSBuilding>();
        Vector2 doorPosition = new Vector2(building.groundPos.x + 1, building.groundPos.y - 4);

        monster.Value.transf.position = MSGridManager.instance.GridToWorld(doorPosition, true);
        Color newColor = new Color(monster.Value.sprite.color.r, monster.Value.sprite.color.g, monster.Value.sprite.color.b, 0f);
        monster.Value.sprite.color = newColor;

        // The node is built facing `SOUTH` and then immediately set to `NORTH`, so the unit ends
        // up facing north.
        MSGridNode node = new MSGridNode( new Vector2(doorPosition.x, doorPosition.y + 4), MSValues.Direction.SOUTH);
        node.direction = MSValues.Direction.NORTH;
        monster.Value.GetComponent<MSCityUnit>().SetTarget(node);

        StartCoroutine(TweenAlpha(0,1,.2f, monster.Value));
        yield return new WaitForSeconds(.2f);
        StartCoroutine(TweenAlpha(1,0,.8f, monster.Value));
      }
      yield return new WaitForSeconds(1.0f);
    }
  }

  /// <summary>
  /// Only the direction between `from` and `to` matters: alpha ramps from 0 to 1 or from 1 to 0
  /// with elapsed time over `fadeTime`. With `fadeTime` 0.2 and 0.05 s frames it steps 0.25, 0.5,
  /// 0.75 and so on. After the loop it snaps to exactly 1 or 0, and the shadow gets the same colour
  /// as the sprite.
  /// </summary>
  private IEnumerator TweenAlpha(float from, float to, float fadeTime, MSUnit unit)
  {
    Color newColor = new Color(unit.sprite.color.r, unit.sprite.color.g, unit.sprite.color.b, from);
    unit.sprite.color = newColor;
    unit.shadow.color = newColor;
    
    float currTime = 0;
    float alpha;
    while(currTime <= fadeTime)
    {
      currTime += Time.deltaTime;
      
      if (to > from)
        alpha = currTime / fadeTime;
      else
        alpha = 1 - currTime / fadeTime;

      newColor = new Color(unit.sprite.color.r, unit.sprite.color.g, unit.sprite.color.b, alpha);
      unit.sprite.color = newColor;
      unit.shadow.color = newColor;

      yield return new WaitForEndOfFrame();
    }
    
    if (to > from)
      alpha = 1;
    else
      alpha = 0;
    
    newColor = new Color(unit.sprite.color.r, unit.sprite.color.g, unit.sprite.color.b, alpha);
    unit.sprite.color = newColor;
    unit.shadow.color = newColor;
  }

  /// <summary>
  /// `gems` stays 0 on the normal path and carries the popup price on the cooldown path.
  /// </summary>
  IEnumerator BeginDungeonRequest(int gems = 0)
  {
    loadingScreen.Init();
    
	PZPuzzleManager.instance.setUpBoard = false;

    BeginDungeonRequestProto.Builder builder = BeginDungeonRequestProto.CreateBuilder();
    builder.SetSender( MSWhiteboard.localMup );
    builder.SetClientTime( MSUtil.timeNowMillis );
    builder.SetTaskId( task.TaskId );
    builder.SetIsEvent( isEvent );
    builder.SetGemsSpent( gems );

    // `HasBeatenTaskBefore` is true exactly when the local completed-task list holds this task id.
    UserTaskCompletedProto taskCompleted = MSWhiteboard.UserTasksCompletedList.Find(x => x.TaskId == task.TaskId);

    if(taskCompleted == null)
      builder.SetHasBeatenTaskBefore(false);

    else
      builder.SetHasBeatenTaskBefore(true);

    builder.SetAlreadyCompletedMiniTutorialTask(true);

	// Event-only fields: fire element, enemy element not forced, and the persistent event id.
	if(isEvent)
		{
		builder.Elem = Element.FIRE;
		builder.ForceEnemyElem = false;
		builder.SetPersistentEventId(persistentEventId);
	}
    
    BeginDungeonRequestProto request = builder.Build();

    // The scene type and pending request are recorded on the whiteboard before the request is
    // sent.
    MSWhiteboard.currSceneType = MSWhiteboard.SceneType.PUZZLE;
    MSWhiteboard.dungeonToLoad = request;
    
	// The returned tag is the key later polled in `responseDict`.
	string tagString = UWSNetworkManager.Instance.SendRequest( request.ToByteString(), (int)EventProtocolRequest.C_BEGIN_DUNGEON_EVENT,null,false);
    
    PZCombatManager.instance.CurrentBattleMode = BATTLE_MODE.PVE;

	//warm up puzzle while waiting for response

	yield return PZPuzzleManager.instance.WarmUpPuzzlePrefabs();




    // Polling starts only after the prefab warm-up finishes, so loading overlaps the network wait.
    // The dictionary is then checked once per frame.
    while (!UWSNetworkManager.responseDict.ContainsKey(tagString))
    {
      yield return null;
    }

    MSWhiteboard.loadedDungeon = UWSNetworkManager.GetResponse<BeginDungeonResponseProto>( tagString );

    // On success the puzzle board is initialised before the combat manager, and `PreInitTask` runs
    // before `InitTask`.
    if(MSWhiteboard.loadedDungeon.Status == ResponseStatus.SUCCESS) {
      loadingScreen.StopManualWaitScreen();
      MSActionManager.Popup.CloseAllPopups();
      MSActionManager.Scene.OnPuzzle();
      
      PZPuzzleManager.instance.InitBoard(task, string.Empty);
      PZCombatManager.instance.PreInitTask();
      PZCombatManager.instance.InitTask();
    } else {
      loadingScreen.StopManualWaitScreen();
      // One frame passes between stopping the wait screen and showing the reconnect popup.
      yield return null;
      MSSceneManager.instance.ReconnectPopup();
    }
  }

  public void OnClick()
  {
    if (!locked)
    {
      EngageTask();
    }

  }

  /// <summary>
  /// Three checks run in order, and the first failure shows its guidance and returns false. First,
  /// no usable member (valid id, HP above 0, available) fails. Second, a team that is not full and
  /// under the power limit fails if any owned monster off the team is alive, complete and fits the
  /// remaining power. Third, owning more monsters than residence slots fails.
  /// </summary>
  public bool CheckTeamNew()
  {
    int numTeam = 0;
    int currTeamPower = MSMonsterManager.instance.currTeamPower;
    // 100 is used only when there is no current team center.
    int teamPowerLimit = 100;
    
    if(MSBuildingManager.currTeamCenter != null)
      teamPowerLimit = MSBuildingManager.currTeamCenter.TeamCostLimit;
    
    foreach (PZMonster monster in MSMonsterManager.instance.userTeam)
    {
      if (monster != null && monster.monster != null && monster.monster.MonsterId > 0 && monster.currHP > 0 && monster.isAvailable)
        numTeam ++;
    }

    if (numTeam == 0)
    {
      NoTeamFail();
      return false;
    }

    if (numTeam < MSMonsterManager.instance.userTeam.Length && currTeamPower < teamPowerLimit)
    {
      int numOwned = MSMonsterManager.instance.userMonsters.Count;
      foreach (PZMonster monster in MSMonsterManager.instance.userMonsters)
      {
        // For example, power 80 and limit 100 leave 20, so a benched monster costing 15 fails the
        // check. This case is skipped when only one monster is owned.
        if (monster.userMonster.TeamSlotNum == 0 && monster.currHP > 0 && monster.userMonster.IsComplete && monster.teamCost <= teamPowerLimit - currTeamPower && numOwned > 1)
        {

          CouldHaveMoreOnTeamFail();
          return false;
        }
      }
    }

    if(MSMonsterManager.instance.userMonsters.Count > MSMonsterManager.instance.totalResidenceSlots)
    {
      ResidenceFullFail();
      return false;
    }

    return true;
  }


  /// <summary>
  /// Centres the camera on the team center, marks it with an arrow, and flags the task bar's
  /// manage-team arrow.
  /// </summary>
  private void NoTeamFail()
  {
    MSActionManager.Popup.CloseAllPopups();
    MSTownCamera.instance.DoCenterOnGroundPos(MSBuildingManager.teamCenter.trans.position, .4f);
    MSBuildingManager.teamCenter.SetArrow(true);
    MSActionManager.Popup.DisplayRedError("You have no toons on your team. Manage your team now.");
    MSTaskBar.instance.manageTeamNeedsArrow = true;
  }
  
  private void CouldHaveMoreOnTeamFail()
  {
    MSActionManager.Popup.CloseAllPopups();
    MSTownCamera.instance.DoCenterOnGroundPos(MSBuildingManager.teamCenter.trans.position, .4f);
    MSBuildingManager.teamCenter.SetArrow(true);
    MSActionManager.Popup.DisplayGreenError("You have healthy toons available! Manage your team now.");
    MSTaskBar.instance.manageTeamNeedsArrow = true;
  }

  /// <summary>
  /// Same steps as the other team failures, but it leaves the task bar flag untouched.
  /// </summary>
  private void TooMuchPowerFail()
  {
    MSActionManager.Popup.CloseAllPopups();
    MSTownCamera.instance.DoCenterOnGroundPos(MSBuildingManager.teamCenter.trans.position, .4f);
    MSBuildingManager.teamCenter.SetArrow(true);
    MSActionManager.Popup.DisplayRedError("Your team is over the power limit! Manage your team now.");
  }

  /// <summary>
  /// Suggestions are tried in priority order. An eligible enhancement lab comes first. Next,
  /// building another residence if a builder is free and the count is below the town hall's
  /// maximum. Then, upgrading the lowest-level residence if its level is 3 or below with no
  /// incomplete prerequisites. Otherwise it falls back to selling.
  /// </summary>
  private void ResidenceFullFail()
  {
    MSActionManager.Popup.CloseAllPopups();
    MSBuilding enhancementLab = MSEnhancementManager.instance.currLabBuilding;

    if (enhancementLab != null)
    {
      // `&&` binds tighter than `||`, so the lab qualifies when it is complete at level above 0,
      // or at level above 1, and in both cases no enhancement may be in progress.
      if ((enhancementLab.userStructProto.IsComplete && enhancementLab.combinedProto.structInfo.Level > 0 || enhancementLab.combinedProto.structInfo.Level > 1) && !MSEnhancementManager.instance.hasEnhancement)
      {
        MSTownCamera.instance.DoCenterOnGroundPos(MSBuildingManager.enhanceLabs[0].trans.position, .4f);
        MSBuildingManager.enhanceLabs[0].SetArrow(true);

        MSActionManager.Popup.DisplayRedError("Your residences are full. Enhance " + MSValues.monsterName + "s to free up space.");
        return;
      }
    }

    MSBuilding worst = null;
    bool canBuildMore = MSBuildingManager.instance.buildersAvailable > 0;

    if (MSBuildingManager.residences != null)
    {
      foreach (MSBuilding building in MSBuildingManager.residences)
      {
        // Keeps the lowest-level residence; on a tie the earlier one stays.
        if (worst == null || building.combinedProto.structInfo.Level < worst.combinedProto.structInfo.Level)
        {
          worst = building;
        }
      }
    }

    if (canBuildMore && MSBuildingManager.currTownHall != null && worst != null)
    {
      int num = MSWhiteboard.calculateCurrentQuntityOfStructId(worst.baseStructId);
      int max = MSWhiteboard.calculateMaxQuantityOfStructId(worst.baseStructId, MSBuildingManager.currTownHall);

      if (num < max)
      {
        MSActionManager.Popup.DisplayRedError("Your residences are full. Build another one now");
        MSBuildingManager.instance.PointArrowToUpgradeStructId(worst.baseStructId, max);
        return;
      } else if (worst.combinedProto.structInfo.Level <= 3 && worst.combinedProto.incompletePrereqList.Count <= 0)
      {
        MSActionManager.Popup.DisplayRedError("Your residences are full. Upgrade one now");
        MSBuildingManager.instance.MoveToStruct(worst.baseStructId, max);
        return;
      }
    }

    // Reached whenever no earlier branch returned.
    MSTownCamera.instance.DoCenterOnGroundPos(MSBuildingManager.residences[0].trans.position, .4f);
    MSBuildingManager.residences[0].SetArrow(true);
    MSActionManager.Popup.DisplayRedError("Your residences are full. Sell " + MSValues.monsterName + "s to free up space.");
  }

}
