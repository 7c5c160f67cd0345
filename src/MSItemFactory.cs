/*
 * Shows a progress bar above this building for the first battle item in the shared queue. Awake
 * takes a pooled bar, places it and registers the building with the battle items manager. Init
 * subscribes to item, upgrade, loading and city events, which all redraw the bar through InitBar,
 * and OnDestroy removes those handlers. The queue and timer are read from the manager singleton on
 * every access, so this object keeps no copy of them.
 */
using com.lorvolin.proto;
using System.Collections.Generic;
using UnityEngine;

public class MSItemFactory : MSBuildingFrame
{
    public List<BattleItemQueueForUserProto> battleItemQueue
    {
        get
        {
            return MSBattleItemsManager.Instance.battleItemQueueForUser;
        }
    }
    public MSTimer queueTimer
    {
        get
        {
            return MSBattleItemsManager.Instance.currentQueueTimer;
        }
    }
    MSBuildingProgressBar buildingProgressBar;
    MSProgressBar bar;
    readonly Vector3 OFFSET = new Vector3(-0.1f, 3.75f, 0f);
    MSBuilding thisBuilding;
    public static MSItemFactory instance;

    bool initilazed;
    protected override void Awake()
    {
        base.Awake();
        Init();
        // The bar is parented to this transform and set to the building's angle and scale, then
        // hidden until InitBar decides to show it.
        bar = MSPoolManager.instance.Get<MSProgressBar>(MSPrefabList.instance.progressBar, transform);
        bar.transform.localPosition = OFFSET;
        bar.transform.localEulerAngles = buildingAngle;
        bar.transform.localScale = buildingScale;
        bar.gameObject.SetActive(false);
        thisBuilding = GetComponent<MSBuilding>();
        // The manager holds a single factory reference, so the last factory to wake replaces any
        // earlier one.
        MSBattleItemsManager.Instance.currentBattleItemFactory = thisBuilding;
    }
    public void Init()
    {
        MSActionManager.BattleItems.UpdateProgressBar += InitBar;
        MSActionManager.BattleItems.OnBattleItemsComplete += InitBar;
        MSActionManager.Building.OnBuildingUpgradeComplete += OnBuildingUpgradeComplete;
        // Upgrade start and upgrade finish both go through the same structUUID filter before
        // redrawing.
        MSActionManager.Building.OnBuildingUpgradeBegin += OnBuildingUpgradeComplete;
        MSActionManager.BattleItems.OnCompleteWithGems += CompleteBar;
        MSActionManager.Loading.OnBuildingsLoaded += InitBar; 
        MSActionManager.Scene.OnCity += InitBar;
        initilazed = true;
    }


    void OnEnable()
    {

    }

    void OnDestroy()
    {
        MSActionManager.BattleItems.UpdateProgressBar -= InitBar;
        MSActionManager.Loading.OnBuildingsLoaded -= InitBar;
        MSActionManager.Building.OnBuildingUpgradeComplete -= OnBuildingUpgradeComplete;
        MSActionManager.Building.OnBuildingUpgradeBegin -= OnBuildingUpgradeComplete;
        MSActionManager.BattleItems.OnBattleItemsComplete -= InitBar;
        MSActionManager.BattleItems.OnCompleteWithGems -= CompleteBar;
        MSActionManager.Scene.OnCity -= InitBar;
    }

    void OnBuildingUpgradeComplete(MSBuilding building)
    {
        // Upgrade events fire for every building, so only this building's own events redraw the
        // bar.
        if (building.structUUID.Equals(thisBuilding.structUUID))
        {
            InitBar();
        }
    }
    public void InitBar()
    {
        // The bar is shown only when the queue has at least one entry and the isComplete check
        // passes.
        if (battleItemQueue != null && battleItemQueue.Count > 0 && aka.combinedProto.isComplete)
        {
            bar.gameObject.SetActive(true);
            bar.init(queueTimer.startTime, MSBattleItemsManager.Instance.TimeLeft, true);
            // Only the head of the queue sets the icon.
            var battleItem = battleItemQueue[0];
            var battleItemData = MSDataManager.instance.Get<BattleItemProto>(battleItem.BattleItemId);
            bar.SetTaskIcon("waterteam", MSUtil.StripExtensions(battleItemData.ImgName), "researchtreeicons");
        }
        else
        {
            bar.gameObject.SetActive(false);
        }
        CheckTag();
    }
    public void CompleteBar()
    {
        bar.FastComplete();
    }
    public override void CheckTag()
    {
    }
}
