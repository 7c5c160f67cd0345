/*
 * Shows the player's battle item crafting queue as a grid of tiles that mirrors
 * MSBattleItemsManager's queue list. Init reads that list and builds one tile per entry, and it
 * picks the help or speed-up button for the first entry. Initialize subscribes the add, remove,
 * update and close-popup handlers once. Adding or removing an entry changes the shared list, has
 * the manager readjust entries and reset its timer, and then rebuilds the panel through Reset
 * followed by Init. Update refreshes the countdown label each frame from the manager's current
 * queue timer.
 */
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

public class BattleItemQueue : MonoBehaviour
{
    /// <summary>
    /// This flag makes Initialize run its body once per instance, so the event handlers and button
    /// callbacks are not registered twice.
    /// </summary>
    private bool initialized = false;

    // for adding
    public GameObject battleItemTilePrefab;
    public List<BattleItemTile> itemsQueued;
    /// <summary>
    /// This holds a reference to the manager's own list, not a copy, so Add, RemoveAll and index
    /// writes here change the manager's queue directly.
    /// </summary>
    private List<BattleItemQueueForUserProto> battleItemQueueReference;

    public UIPanel queuePanel;
    public UILabel timeLabel;
    public GameObject getHelpButton;
    public GameObject speedUpButton;
    public UILabel itemsOwned;
    public UILabel topTitle; // WAR EFFORT GEAR
    public WelnorenWidgetContainer queuedItemGrid;
    public GameObject helper; // This is the arrow pointing to the currently queued item (if there is one)
    public MSUIHelper tribalGirlHelper; // This is the tribal girl who disappears when there is something in the queue.

    public MSTimer wholeQueueTimer;

    /// <summary>
    /// This is set by Init to the head of the queue, and its Priority string is the key used for
    /// clan help checks and requests.
    /// </summary>
    BattleItemQueueForUserProto activeBattleItem;
    BattleItemQueueForUserProto lastItemInBattleItemsQueue;
    BattleItemTile firstItemInQueue;

    /// <summary>
    /// Init adds tiles but does not clear existing ones, so a rebuild needs Reset first, which is
    /// the order BattleItemQueueUpdated uses.
    /// </summary>
    public void Init()
    {
        Initialize();

        battleItemQueueReference = MSBattleItemsManager.Instance.battleItemQueueForUser;

        int i = 0;

        // set up new whole queue timer.
        wholeQueueTimer = new MSTimer(GameActionType.NO_HELP, string.Empty, 0, 0L, 0L);

        // A non-empty queue shows the helper arrow and fades out the tribal girl helper, and an
        // empty queue does the reverse.
        if (battleItemQueueReference.Count > 0)
        {
            tribalGirlHelper.FadeOut();
            helper.SetActive(true);
        }
        else
        {
            tribalGirlHelper.FadeIn();
            helper.SetActive(false);
        }

        // spawn battle items in queue
        foreach (BattleItemQueueForUserProto battleItemQueueProto in
                 battleItemQueueReference)
        {
            BattleItemProto battleItemProto =  MSDataManager.instance.Get<BattleItemProto>(battleItemQueueProto.BattleItemId);
            BattleItemTile queueObject = null;
            // The first entry gets its tile in first-in-queue mode and becomes activeBattleItem.
            if (0 == i)
            {
                queueObject = CreateTileAndAddToQueue(battleItemProto, battleItemQueueProto, true);
                activeBattleItem = battleItemQueueProto;
                firstItemInQueue = queueObject;
                // Speed-up is offered when the player has no clan or help was already requested
                // for this priority, and otherwise Get Help is offered.
                if (!MSClanManager.instance.isInClan ||
                    MSClanManager.instance.HelpAlreadyRequested(GameActionType.CREATE_BATTLE_ITEM, activeBattleItem.Priority.ToString()))
                {
                    speedUpButton.SetActive(true);
                    getHelpButton.SetActive(false);
                }
                else
                {
                    speedUpButton.SetActive(false);
                    getHelpButton.SetActive(true);
                }
            }
            else
            {
                queueObject = CreateTileAndAddToQueue(battleItemProto, battleItemQueueProto);
            }
            i++;
            itemsQueued.Add(queueObject);
        }
        // The grid is laid out once, after every tile has been added to widgetList.
        queuedItemGrid.RepositionWidgets();

        MSActionManager.UI.UpdateTopIcon(GoonScreenMode.MAKE_ITEM);
    }

    /**
    * initialize necessary variables. it needs to be this way because awake can't be accessed
    * on the last minute (await has init for this reason)
    * 
    */
    private void Initialize()
    {
        if (initialized == true)
            return;

        if (itemsQueued == null)
        {
            itemsQueued = new List<BattleItemTile>();
        }

        initialized = true;

        // These four subscriptions are undone in OnDestroy.
        MSActionManager.BattleItems.OnBattleItemAdd += AddItemToQueue;
        MSActionManager.BattleItems.OnRemoveItemFromQueue += RemoveItemFromQueue;
        MSActionManager.BattleItems.OnBattleItemQueueUpdate += BattleItemQueueUpdated;
        MSActionManager.Popup.CloseAllPopups += PopUpClosed;

        getHelpButton.GetComponent<MSGetHelpButton>().Init(GetHelpClicked);
        speedUpButton.GetComponent<MSSpeedUpButton>().Init(SpeedUpClicked);
    }

    private void OnDestroy()
    {
        MSActionManager.BattleItems.OnBattleItemAdd -= AddItemToQueue;
        MSActionManager.BattleItems.OnRemoveItemFromQueue -= RemoveItemFromQueue;
        MSActionManager.BattleItems.OnBattleItemQueueUpdate -= BattleItemQueueUpdated;
        MSActionManager.Popup.CloseAllPopups -= PopUpClosed;
    }

    private void Update()
    {
        if (battleItemQueueReference != null && battleItemQueueReference.Count > 0)
        {
            // The label is only written while the queue has entries, so it keeps its last text
            // when the queue empties.
            timeLabel.text = MSUtil.TimeStringShort(MSBattleItemsManager.Instance.currentQueueTimer.timeLeft);
        }
    }

    public void PopUpClosed()
    {
        Reset();
    }

    /// <summary>
    /// Reset empties both lists and then calls RemoveFromQueue on every child of the grid, which
    /// expects each child to carry a BattleItemTile.
    /// </summary>
    public void Reset()
    {
        itemsQueued.Clear();
        queuedItemGrid.widgetList.Clear();
        foreach (Transform child in queuedItemGrid.transform)
        {
            child.GetComponent<BattleItemTile>().RemoveFromQueue();
        }
    }

    /**
        * function for queuing battle item
        **/
    public void AddItemToQueue(BattleItemTile battleItem,
                                           System.Action<BattleItemQueueForUserProto> battleItemAddedCallback)
    {
        Initialize();

        // When Init has never run, the list is null and nothing is queued, and the same happens
        // when the manager reports that the queue cannot take another item.
        if (battleItemQueueReference != null && MSBattleItemsManager.Instance.canAddItemToQueue)
        {
            BattleItemQueueForUserProto battleItemQueueObject = null;

            BattleItemQueueForUserProto.Builder builder = BattleItemQueueForUserProto.CreateBuilder();

            // need to check previous item in the queue to get the finish time and priority
            lastItemInBattleItemsQueue = null;
            // An empty queue gives priority 1 starting now. Otherwise the priority is one more
            // than the last entry's, starting at the current queue timer's finish time. For
            // example, a last priority of 3 gives the new entry priority 4.
            if (battleItemQueueReference.Count > 0)
            {
                lastItemInBattleItemsQueue = battleItemQueueReference[battleItemQueueReference.Count - 1];
            }

            builder.SetBattleItemId(battleItem.battleItemProto.BattleItemId);


            if (lastItemInBattleItemsQueue == null)
            {
                builder.SetExpectedStartTime(MSUtil.timeNowMillis);
                builder.SetPriority(1);
            }
            else
            {
                builder.SetExpectedStartTime(MSBattleItemsManager.Instance.currentQueueTimer.finishTime);
                builder.SetPriority(lastItemInBattleItemsQueue.Priority + 1);
            }

            builder.SetElapsedTime(0);
            builder.SetUserUuid(MSWhiteboard.localMup.UserUuid);

            battleItemQueueObject = builder.Build();

            // After the shared list grows, the manager readjusts entries and resets its timer
            // before the panel rebuilds from the updated list.
            battleItemQueueReference.Add(battleItemQueueObject);
            MSBattleItemsManager.Instance.ReadjustQueueObjects();
            MSBattleItemsManager.Instance.ResetCurrentQueueTimer();

            BattleItemQueueUpdated();
        }
    }

    private void BattleItemQueueUpdated()
    {
        Reset();
        Init();
    }

    // Need to create a tile to be placed in the queue, isQueued is the mode battle item tile is in
    public BattleItemTile CreateTileAndAddToQueue(BattleItemProto battleItem,
                                   BattleItemQueueForUserProto battleItemQueueObject = null, bool isFirstInQueue = false)
    {
        // The tile is made by the item factory screen, initialised at scale 1, shrunk to 0.6,
        // parented under the grid and registered in widgetList so that RepositionWidgets places
        // it.
        BattleItemTile battleItemObject = MSItemFactoryScreen.Instance.CreateBattleItemTile(
                               battleItem);

        // Set base scale
        battleItemObject.transform.localScale = Vector3.one;

        battleItemObject.Init(battleItem, battleItemQueueObject);

        //set it to 0.6 since the tile is set to 1 on instantiation
        battleItemObject.transform.localScale = Vector3.one * 0.6f;
        battleItemObject.transform.parent = queuedItemGrid.transform;

        queuedItemGrid.widgetList.Add(battleItemObject.GetComponent<UIWidget>());

        battleItemObject.ActivateQueuedMode(isFirstInQueue);

        return battleItemObject;
    }


    // can pass if rebuild is needed
    public void RemoveItemFromQueue(BattleItemTile battleItem, bool removeFromQueue = true)
    {
        Initialize();

        // The index is the tile's proto position in the shared list, or -1 if it is not found
        // there.
        int queueIndex = battleItemQueueReference.IndexOf(battleItem.battleItemQueueProto);

        // Need to reallocate time if first building is removed
        if (queueIndex == 0 && battleItemQueueReference.Count > 1)
        {
            BattleItemQueueForUserProto otherOld = battleItemQueueReference[queueIndex + 1];
            BattleItemQueueForUserProto.Builder o = otherOld.ToBuilder();
            o.ExpectedStartTime = MSUtil.timeNowMillis;


            battleItemQueueReference[queueIndex + 1] = o.Build();
        }

        // Running timers are keyed by the priority number as a string.
        MSAllRunningTimersList.Instance.RemoveTimer((battleItem.battleItemQueueProto.Priority).ToString());
        // remove item
        battleItemQueueReference.RemoveAll(item => item.Priority.Equals(battleItem.battleItemQueueProto.Priority));
        battleItem.RemoveFromQueue();

        // The refund is logged with the creation cost as the cash or the oil amount, depending on
        // CreateResourceType, and zero for the other.
        MSAnalyticsManager.instance.LogRefundItemTransaction(battleItem.battleItemProto.Name,
                                                             battleItem.battleItemProto.CreateResourceType == ResourceType.CASH ? battleItem.battleItemProto.CreateCost : 0,
                                                             battleItem.battleItemProto.CreateResourceType == ResourceType.OIL ? battleItem.battleItemProto.CreateCost : 0, 0);
        MSResourceManager.instance.ResourceStateUpdate(battleItem.battleItemProto.CreateResourceType, battleItem.battleItemProto.CreateCost, false, true);

        // After the related speed-ups and clan helps are cleaned up, the manager readjusts the
        // remaining entries and resets its timer, and then the panel rebuilds.
        MSItemManager.instance.CleanUpRougueSpeedUps();
        MSClanManager.clanHelpUtil.CleanupRogueClanHelps();
        MSBattleItemsManager.Instance.ReadjustQueueObjects();
        MSBattleItemsManager.Instance.ResetCurrentQueueTimer();

        BattleItemQueueUpdated();
    }

    /* Coroutine for updating item queue */
    public void UpdateBattleItemQueue()
    {
        // Unity runs the manager's coroutine on this component, so it stops if this GameObject is
        // deactivated or destroyed.
        StartCoroutine(MSBattleItemsManager.Instance.SequentialUpdateOfBattleItemQueue());
    }

    public void GetHelpClicked()
    {
        // This relies on activeBattleItem having been set by Init from a non-empty queue.
        if(!MSClanManager.instance.HelpAlreadyRequested(GameActionType.CREATE_BATTLE_ITEM, activeBattleItem.Priority.ToString()))
        {
            MSClanManager.instance.DoSolicitClanHelp(GameActionType.CREATE_BATTLE_ITEM, activeBattleItem.BattleItemId, activeBattleItem.Priority.ToString(),
                MSBuildingManager.currClanHouse.MaxHelpersPerSolicitation, () =>
            {
                // Once the help request completes, the buttons swap so that only speed-up remains.
                getHelpButton.SetActive(false);
                speedUpButton.SetActive(true);
            });
        }
    }

    public void SpeedUpClicked()
    {
        MSBattleItemsManager.Instance.SpeedUpCurrentBattleItemQueue();
    }
}
