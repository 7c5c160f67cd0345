/*
 * Represents one battle item in the creation list and its place in the build queue. Init fills the
 * tile from the static item data and unlock state and resets it to normal mode. A click checks the
 * power and unlock rules, spends the creation cost through MSResourceManager and raises
 * OnBattleItemAdd. In queued mode the first tile in line polls the manager's active timer each
 * frame for its progress bar and time label. The minus button raises the remove event, and
 * RemoveFromQueue destroys the tile.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.lorvolin.proto;

public class BattleItemTile : MonoBehaviour, MSPoolable
{
    public BattleItemTile myPrefab;
    public GameObject infoButtonContainer;
    public UILabel itemCreateCostLabel;
    //reference to the UI Container containing cost info( to disable when switched to queued mode)
    public GameObject itemCreateCostContainer;
    public UI2DSprite battleItemSprite;
    public UIButton battleItemBgSprite;
    public UILabel battleItemName;
    public GameObject timerContainer;
    public GameObject cancelButton;
    public UILabel timeRequiredtoCreate;
    public UIProgressBar progressBar;
    public MSTimer timer;
    public bool hastimer;

    public ItemSelectionPopup itemSelectionPopup { get; set; }

    public com.lorvolin.proto.BattleItemProto battleItemProto { get; private set; }
    /// <summary>
    /// Set from Init or OnAddedToQueue, and cleared by OnBattleItemComplete and RemoveFromQueue.
    /// </summary>
    public com.lorvolin.proto.BattleItemQueueForUserProto battleItemQueueProto { get; set; }
    public bool unlocked { get; private set; }

    public bool queued { get; private set; }
    /// <summary>
    /// Only the first queued tile shows the timer, and UpdateTimeLabel stops once this becomes
    /// false.
    /// </summary>
    public bool firstInQueue { get; private set; }

    /// <summary>
    /// Prerequisite kept from Init so that a click on a locked tile can name what must be
    /// researched.
    /// </summary>
    private com.lorvolin.proto.PrereqProto preReq;

    #region calculations
    //return cost for base model.
    public int createCost
    {
        get
        {
            // Both calculations return 0 until Init has set battleItemProto.
            int cost = 0;
            if (battleItemProto != null)
            {
                cost = MSWhiteboard.calculateCostToCreateBattleItem(battleItemProto);
            }
            return cost;
        }
    }

    public long totalMilliSecondsToCreate
    {
        get
        {
            long time = 0;
            if (battleItemProto != null)
            {
                time = MSWhiteboard.calculateMilliSecondsToCreateBattleItem(battleItemProto);
            }
            return time;
        }
    }
    #endregion


    #region MSPoolable implementation
    private BattleItemTile _prefab;
    public MSPoolable prefab
    {
        get { return _prefab; }
        set { _prefab = value as BattleItemTile; }
    }

    public GameObject gObj { get { return gameObject; } }
    /// <summary>
    /// Shortcut for GameObject.transform
    /// </summary>
    public Transform transf { get { return transform; } }

    public MSPoolable Make(Vector3 origin)
    {
        BattleItemTile newBattleItemtile = Instantiate(this, origin, Quaternion.identity) as BattleItemTile;
        newBattleItemtile.prefab = this;
        return newBattleItemtile;
    }

    public void Pool()
    {
        MSPoolManager.instance.Pool(this);
    }
    #endregion

    #region Parent method called externally
    public void Init(com.lorvolin.proto.BattleItemProto itemProto, com.lorvolin.proto.BattleItemQueueForUserProto battleItemQueueObject = null, long startTime = 0)
    {
        // Resets a pooled or reused tile out of queued mode before it is filled.
        ActivateNormalMode();
        timer.timerType = com.lorvolin.proto.GameActionType.CREATE_BATTLE_ITEM;
        battleItemProto = itemProto;

        //sprite
        MSSpriteUtil.instance.SetSprite("researchtreeicons", MSUtil.StripExtensions(itemProto.ImgName), battleItemSprite);

        //icon text
        battleItemName.text = itemProto.Name;

        //check if the unit is unlocked
        unlocked = MSBattleItemsManager.Instance.IsBattleItemUnlocked(itemProto.BattleItemId);
        preReq = MSBattleItemsManager.Instance.GetPrereq(itemProto.BattleItemId);

          // Locked tiles show LOCKED instead of a price. Unlocked ones show the resource's font
          // tag followed by createCost, e.g. the cash tag then 250.
          if (!unlocked)
          {
           itemCreateCostLabel.text = "LOCKED";
           battleItemBgSprite.normalSprite = "itemsquaregrey";
         }
        else
        {
            battleItemBgSprite.normalSprite = "itemsquare";
            itemCreateCostLabel.text = MSResourceManager.resourcesFontTags[itemProto.CreateResourceType] + createCost;

        }
        

        //is this item already queued
        if (battleItemQueueObject != null)
        {
            battleItemQueueProto = battleItemQueueObject;
            // The object is named after the queue priority, e.g. priority 3 gives "3".
            gameObject.name = battleItemQueueProto.Priority.ToString();
        }

        gameObject.SetActive(true);
    }
    #endregion


    /// <summary>
    /// Clears the queue record and then destroys the tile through RemoveFromQueue.
    /// </summary>
    void OnBattleItemComplete()
    {
        battleItemQueueProto = null;
        RemoveFromQueue();
    }

    IEnumerator UpdateTimeLabel()
    {
        // Runs once per frame while the manager has an unfinished active timer and this tile is
        // still first in line. When any condition fails, the loop ends without a final update.
        while (MSBattleItemsManager.Instance.activeBattleItemTimer != null &&
            !MSBattleItemsManager.Instance.activeBattleItemTimer.done && this.firstInQueue)
        {
            progressBar.value = MSBattleItemsManager.Instance.activeBattleItemTimer.progress;
            timeRequiredtoCreate.text = MSUtil.TimeStringShort(MSBattleItemsManager.Instance.activeBattleItemTimer.timeLeft);
            yield return null;
        }
    }

    #region Normal Mode / Queued Mode
    public void ActivateQueuedMode(bool isFirstInQueue = false)
    {
        infoButtonContainer.gameObject.SetActive(false);
        // Must be set before StartCoroutine, because UpdateTimeLabel checks it on its first pass.
        this.firstInQueue = isFirstInQueue;
        if (this.firstInQueue)
        {
            timerContainer.gameObject.SetActive(true);
            // Shows the full creation time first; the coroutine then replaces it with the live
            // time left.
            timeRequiredtoCreate.text = MSUtil.TimeStringShort(this.totalMilliSecondsToCreate);
            StartCoroutine(UpdateTimeLabel());
        }
        battleItemName.gameObject.SetActive(false);
        itemCreateCostContainer.SetActive(false);
        cancelButton.SetActive(true);
        this.queued = true;

        // Runs last, so widgets are told about the parent change after the visibility switches
        // above.
        ParentChanged();
    }

    IEnumerator UpdatedParent()
    {
        // Defers ParentChanged until the second end of frame after this coroutine starts.
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        ParentChanged();
    }

    void ParentChanged()
    {
        // Without the includeInactive argument only active child widgets are found, so widgets
        // hidden by the mode switch are skipped.
        var widgets = GetComponentsInChildren<UIWidget>();
        foreach (var widget in widgets)
            widget.ParentHasChanged();
    }

    public void ActivateNormalMode()
    {
        this.queued = false;
        infoButtonContainer.gameObject.SetActive(true);
        timerContainer.gameObject.SetActive(false);
        battleItemName.gameObject.SetActive(true);
        itemCreateCostContainer.SetActive(true);
        cancelButton.SetActive(false);
    }
    #endregion

    #region Tile button Callbacks
    public void OnTileClicked()
    {
        //fail safe for power limit, the call from popup will also check this but need to make sure incase this is called 
        // somewhere else
        int newQueuePowerLimit = MSBattleItemsManager.Instance.currentQueuePowerLimit + battleItemProto.PowerAmount; //updated limit

        bool hitIndividualtPowerLimit = (newQueuePowerLimit > MSBattleItemsManager.Instance.itemFactoryPowerLimit);

        // A tile that is unlocked and within the limit but already queued does nothing.
        if (this.unlocked && !this.queued && !hitIndividualtPowerLimit)
        {
            // Spend takes two callbacks. The first spends all remaining stock of the creation
            // resource, queues the tile, logs at full cost and starts the manager's
            // SetBattleItemQueueDirty coroutine. The second covers the shortfall with gems: e.g. a
            // cost of 500 with 300 owned leaves 200 to convert to a gem price, and the tile is
            // queued only if the gem spend succeeds.
            if (MSResourceManager.instance.Spend(battleItemProto.CreateResourceType, this.createCost,
                       () =>
                       {
                           MSResourceManager.instance.SpendAll(battleItemProto.CreateResourceType);

                           AddMetoQueue();
                           // The analytics call puts the cost in the cash or oil slot according to
                           // the resource type, and zero in the other.
                           MSAnalyticsManager.instance.LogQueueItemTransaction(battleItemProto.Name, battleItemProto.CreateResourceType == ResourceType.CASH ? battleItemProto.CreateCost : 0, battleItemProto.CreateResourceType == ResourceType.OIL ? battleItemProto.CreateCost : 0, 0);
                           MSBattleItemsManager.Instance.StartCoroutine(MSBattleItemsManager.Instance.SetBattleItemQueueDirty());
                       },
                       () =>  // meeded to buy items using gems
                       {
                           int gemRequired = MSResourceManager.instance.GetGemsForResource(battleItemProto.CreateResourceType, this.createCost - MSResourceManager.resources[battleItemProto.CreateResourceType]);
                           int netOffRequired = this.createCost - MSResourceManager.resources[battleItemProto.CreateResourceType];
                           bool success = MSResourceManager.instance.Spend(ResourceType.GEMS, gemRequired);
                           if (success)
                           {
                               AddMetoQueue();
                               // Reports the queue change together with the gems spent, instead of
                               // using the coroutine from the full-resource case.
                               MSBattleItemsManager.Instance.SetBattleItemQueueDirtyWithGems(gemRequired);
                               MSAnalyticsManager.instance.LogQueueItemTransaction(battleItemProto.Name, battleItemProto.CreateResourceType == ResourceType.CASH ? netOffRequired : 0, battleItemProto.CreateResourceType == ResourceType.OIL ? netOffRequired : 0, gemRequired);
                           }
                       }))
            {
                // When Spend returns true the cost was paid directly, so the tile is queued and
                // the plain cost is logged.
                AddMetoQueue();
                if (battleItemProto != null)
                {
                    MSAnalyticsManager.instance.LogQueueItemTransaction(battleItemProto.Name, battleItemProto.CreateResourceType == ResourceType.CASH ? battleItemProto.CreateCost : 0, battleItemProto.CreateResourceType == ResourceType.OIL ? battleItemProto.CreateCost : 0, 0);
                }
            }
        }
        else if (!unlocked)
        {
            // The locked message takes precedence over the power-limit message when both apply.
            MSActionManager.Popup.DisplayRedError(string.Format("Research {0} to unlock this Item!", MSWhiteboard.GetRequirementString(preReq)));
        }
        else if (hitIndividualtPowerLimit)
        {
            // Names the item and the current factory's structure so the player knows what to
            // upgrade.
            MSActionManager.Popup.DisplayRedError(string.Format("You need higher Power Limit to create {0} Upgrade your {1}!", battleItemProto.Name, MSBattleItemsManager.Instance.currentBattleItemFactory.combinedProto.structInfo.Name));
        }
    }

    public void AddMetoQueue()
    {
        // The null second argument is passed straight to the event. OnAddedToQueue is where a
        // queue record gets stored on the tile.
        MSActionManager.BattleItems.OnBattleItemAdd(this, null);
    }

    public void OnAddedToQueue(com.lorvolin.proto.BattleItemQueueForUserProto userQueueObject)
    {
        this.battleItemQueueProto = userQueueObject;
    }

    public void OnMinusClicked()
    {
        // queued is cleared before the event is raised, so handlers see the tile as no longer
        // queued.
        this.queued = false;
        MSActionManager.BattleItems.OnRemoveItemFromQueue(this, true);
    }

    public void RemoveFromQueue()
    {
        // The tile is destroyed rather than handed back through Pool.
        timer = null;
        battleItemQueueProto = null;
        Destroy(gameObject);
    }

    public void OnInfoButtonClicked()
    {
        itemSelectionPopup.InitWithInfoMode(battleItemProto, true);
    }
}
#endregion
