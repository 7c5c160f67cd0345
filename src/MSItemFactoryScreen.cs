/*
 * Drives the battle item factory screen by building one pooled tile per battle item proto,
 * filtered by the selected tab, and coloring the three tab labels to match. Each tab switch clears
 * the current tiles, sets the mode, turns off queue refresh and calls Init again, so changing tabs
 * leaves the queue as it is. Enabling the screen or closing all popups turns queue refresh back
 * on. The owned-items label is summed from the battle items manager on each Init and on every
 * discard or complete event.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using com.lorvolin.proto;

/// <summary>
/// Tab filter used by Init; any value other than POTION or PUZZLE shows every item.
/// </summary>
public enum ItemFactoryScreenMode
{
    ALL_ITEMS = 0,
    POTION = 1,
    PUZZLE = 2,
}

public class MSItemFactoryScreen : MSFunctionalScreen
{

    /// <summary>
    /// Set in Awake, so it holds whichever instance woke last.
    /// </summary>
    public static MSItemFactoryScreen Instance;

    public UILabel ownedItems;
    public UILabel title;
    public GameObject centralPanel;
    public UITable itemsGrid;

    public BattleItemQueue battleItemQueue;
    public MSUIHelper itemQueueHelper;

    public BattleItemTile battleItemPrefab;

    public ItemSelectionPopup itemSelectionPopop;

    List<BattleItemTile> battleItemTiles;
    public ItemFactoryScreenMode screenMode = ItemFactoryScreenMode.ALL_ITEMS;

    public UILabel potionModeButton;
    public UILabel allItemModeButton;
    public UILabel puzzleModeButton;

    public Color activeTabColor = new Color32(21, 139, 205, 255);
    public Color inActiveTabColor = new Color32(145, 145, 145, 255);

    List<BattleItemProto> battleItems;

    /// <summary>
    /// Init only calls battleItemQueue.Init while this is true.
    /// </summary>
    public bool refreshBattleItemQueue { get; set; }
    private void Awake()
    {
        Instance = this;
    }

    void OnEnable()
    {
        refreshBattleItemQueue = true;
        // Each subscription here is removed in OnDisable, so a disabled screen stops reacting to
        // these events.
        MSActionManager.Popup.CloseAllPopups += PopUpClose;
        MSActionManager.BattleItems.OnBattleItemsDiscard += OnBattleItemDiscard;
        MSActionManager.BattleItems.OnBattleItemsComplete += OnBattleItemUpdated;
    }

    void OnDisable()
    {
        MSActionManager.Popup.CloseAllPopups -= PopUpClose;

        MSActionManager.BattleItems.OnBattleItemsDiscard -= OnBattleItemDiscard;
        MSActionManager.BattleItems.OnBattleItemsComplete -= OnBattleItemUpdated;
    }

    public override bool IsAvailable()
    {
        return MSBuildingManager.instance.UserStructTypesUnlockedList.Contains(StructureInfoProto.Types.StructType.BATTLE_ITEM_FACTORY);
    }

    private bool initialized;
    /// <summary>
    /// Guarded by the initialized flag, so the proto list is fetched and the tile list created only
    /// on the first Init.
    /// </summary>
    private void Initialize()
    {
        if (initialized) return;
        battleItems = MSDataManager.instance.GetList<BattleItemProto>();
        battleItemTiles = new List<BattleItemTile>();
        initialized = true;
    }

    private void OnBattleItemDiscard()
    {
        UpdateBattleItemsCount();
    }

    private void OnBattleItemUpdated()
    {
        UpdateBattleItemsCount();
    }

    void PopUpClose()
    {
        // Goes back to the all-items tab and clears the tiles and the queue; this method does not
        // call Init again.
        screenMode = ItemFactoryScreenMode.ALL_ITEMS;
        refreshBattleItemQueue = true;
        Reset();
        battleItemQueue.UpdateBattleItemQueue();
    }

    public override void Reset()
    {
        ResetFactoryItems();
        battleItemQueue.Reset();
        screenMode = ItemFactoryScreenMode.ALL_ITEMS;
    }

    public void ResetFactoryItems()
    {
        if (battleItemTiles != null)
        {
            // Unity's overloaded == also reports destroyed objects as null, so dropping them first
            // keeps Pool from being called on a dead tile.
            battleItemTiles.RemoveAll(item => item == null);
            foreach (var item in battleItemTiles)
            {
                item.Pool();
            }
            battleItemTiles.Clear();
        }
    }


    public override void Init()
    {
        Initialize();

        List<BattleItemProto> battleItemList = null;

        if (screenMode == ItemFactoryScreenMode.POTION)
        {
            // FindAll builds a new filtered list, while ALL_ITEMS loops over the cached list
            // directly.
            battleItemList = battleItems.FindAll(item => item.BattleItemCategory == BattleItemCategory.POTION);
        }
        else if (screenMode == ItemFactoryScreenMode.PUZZLE)
        {
            battleItemList = battleItems.FindAll(item => item.BattleItemCategory == BattleItemCategory.PUZZLE);
        }
        else
        {
            battleItemList = battleItems;
        }


        // Exactly one label gets activeTabColor, because the mode can match only one of the three
        // checks.
        potionModeButton.color = screenMode == ItemFactoryScreenMode.POTION ? activeTabColor : inActiveTabColor;
        allItemModeButton.color = screenMode == ItemFactoryScreenMode.ALL_ITEMS ? activeTabColor : inActiveTabColor;
        puzzleModeButton.color = screenMode == ItemFactoryScreenMode.PUZZLE ? activeTabColor : inActiveTabColor;


        foreach (BattleItemProto protoToSpawn in battleItemList)
        {
            BattleItemTile tile = CreateBattleItemTile(protoToSpawn);
            tile.Init(protoToSpawn, null, 0);
            tile.itemSelectionPopup = itemSelectionPopop;
            battleItemTiles.Add(tile);
        }

        if (refreshBattleItemQueue)
        {
            battleItemQueue.Init();
        }

        UpdateBattleItemsCount();

        title.text = MSBattleItemsManager.Instance.powerLimitString;

        StartCoroutine("RepositionTable");

    }

    public void UpdateBattleItemsCount()
    {
        int count = 0;

        foreach (var item in MSBattleItemsManager.Instance.battleItemsOwned)
        {
            // Adds up quantities, not entries; owned stacks of 3 and 2 show "5".
            count += item.Quantity;
        }

        ownedItems.text = count.ToString();
    }

    public BattleItemTile CreateBattleItemTile(BattleItemProto battleItem, Transform parentGrid = null)
    {
        BattleItemTile tile = null;
        // Tiles go under itemsGrid unless the caller passes another parent.
        if (parentGrid == null)
        {
            tile = MSPoolManager.instance.Get(battleItemPrefab, Vector3.zero, itemsGrid.transform) as BattleItemTile;
        }
        else
        {
            tile = MSPoolManager.instance.Get(battleItemPrefab, Vector3.zero, parentGrid) as BattleItemTile;
        }


        // Forces unit scale whatever scale the pooled object comes back with.
        tile.transform.localScale = Vector3.one;
        return tile;
    }

    public IEnumerator RepositionTable()
    {
        // Calls Reposition on the table at the end of three frames in a row; it is started by name
        // in Init.
        yield return new WaitForEndOfFrame();
        itemsGrid.Reposition();
        yield return new WaitForEndOfFrame();
        itemsGrid.Reposition();
        yield return new WaitForEndOfFrame();
        itemsGrid.Reposition();
    }

    public void ActivatePotionMode()
    {
        // The old tiles are cleared before Init spawns the new mode's tiles, so they do not pile
        // up in the grid.
        ResetFactoryItems();

        screenMode = ItemFactoryScreenMode.POTION;
        refreshBattleItemQueue = false;
        Init();
    }

    public void ActivatePuzzleMode()
    {
        ResetFactoryItems();

        screenMode = ItemFactoryScreenMode.PUZZLE;
        refreshBattleItemQueue = false;
        Init();
    }


    public void ActivateAllItemsMode()
    {
        ResetFactoryItems();

        screenMode = ItemFactoryScreenMode.ALL_ITEMS;
        refreshBattleItemQueue = false;
        Init();
    }

    public void OpenItemsInventory()
    {
        itemSelectionPopop.InitWithBattleItems();
    }

    public override void OnFinishedAnimating()
    {

    }
}
