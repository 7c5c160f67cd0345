/*
 * Builds the shop from MSWhiteboard data using pooled prefabs. It makes one sales card per sales
 * package, plus a pooled container whose inner grid holds one gem card per gem pack. A static flag
 * controls rebuilding: Awake sets it, RefreshShop runs Init only while it is set and then clears
 * it, and Reset pools every tracked card and sets it again. Cards are tracked in a Uuid-keyed
 * dictionary and a list so that Reset can return them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;
using UnityEngine;

public class MSShopManager:MonoBehaviour
{
    public static MSShopManager Instance;

    public GameObject gemPackContainer;
    public MSGemsIAPCard gemsPackPrefab;
    public MSSalesPackCard salesPackPrefab;
    public List<GameObject> activeSalesPackList;
    public Transform gemPackGrid,salesPackGrid;
    public UIScrollView gemScrollView, saleScrollView;

    private Dictionary<string, MSSalesPackCard> salesPackList;
    private List<MSGemsIAPCard> gemsPackList;
    public MSSimplePoolable gemPackContainerObject;

    /// <summary>
    /// Static, so every instance shares the flag.
    /// </summary>
    static bool _refreshShop;
    public bool initialized;

    public static bool refreshShop
    {
        set{ _refreshShop = value;}
        get{ return _refreshShop;}
    }

    void Awake()
    {
        if (!initialized)
        {
            Instance = this;
            salesPackList = new Dictionary<string, MSSalesPackCard >();
            gemsPackList = new List<MSGemsIAPCard>();
            initialized = true;
            refreshShop = true;
        }
    }

    public void RefreshShop()
    {
        if (refreshShop)
        {
            Init();
            refreshShop = false;
        }
    }

    public void Init()
    {
        // This only clears the tracking collections and does not pool the cards already placed, so
        // Reset must run first to return them.
        salesPackList.Clear();
        gemsPackList.Clear();

        var list = MSWhiteboard.SalesPackageList;
        list.Sort(SortDelegate);
       
        //init Sales cards
        foreach (var item in MSWhiteboard.SalesPackageList)
        {
            //init prefab
            MSSalesPackCard obj = MSPoolManager.instance.Get(salesPackPrefab, Vector3.zero, salesPackGrid) as MSSalesPackCard;

            obj.transform.localScale = Vector3.one;

            obj.InitSalesPackCardWithProto(item, true);

            //Add to Dictionary
            salesPackList.Add(item.Uuid, obj);

        }

        //init gem cards
         
        gemPackContainerObject = MSPoolManager.instance.Get(gemPackContainer.GetComponent<MSSimplePoolable>(), salesPackGrid);
        // The container sits under the sales grid, so that grid lays it out as one more entry.
        gemPackContainerObject.gameObject.SetActive(true);
        gemPackContainerObject.transform.localScale = Vector3.one;
        // Gem cards go into the container's own child UIGrid, which replaces any grid assigned
        // earlier.
        gemPackGrid = gemPackContainerObject.GetComponentInChildren<UIGrid>().transform;
        foreach (var item in MSWhiteboard.GemPackList.Values)
        {
            MSGemsIAPCard obj = MSPoolManager.instance.Get(gemsPackPrefab, Vector3.zero, gemPackGrid) as MSGemsIAPCard;
          
            obj.transform.localScale = Vector3.one;
         
            obj.Init(item);

            //Add to list
            gemsPackList.Add(obj);
        }


        // Both grids are repositioned after all their children are added, so the new cards get
        // laid out.
        gemPackGrid.GetComponent<UIGrid>().Reposition();
        salesPackGrid.GetComponent<UIGrid>().Reposition();
    }

    /// <summary>
    /// Higher Priority sorts first, then higher Price: priorities 5 and 2 put 5 first, and equal
    /// priorities with prices 9.99 and 4.99 put 9.99 first.
    /// </summary>
    int SortDelegate(SalesPackageProto x1, SalesPackageProto x2)
    {
        if (x1.Priority != x2.Priority)
        {
            return x2.Priority.CompareTo(x1.Priority);
        }
        else
        {
            return x2.Price.CompareTo(x1.Price);
        }
    }

    public void Reset()
    {
        foreach (var obj in salesPackList.Values)
        {
            obj.Pool();
        }
        salesPackList.Clear();

        foreach (var obj in gemsPackList)
        {
            obj.Pool();
        }
        gemsPackList.Clear();

        // The check is there because a container may not have been taken yet.
        if (gemPackContainerObject != null) gemPackContainerObject.Pool();
     

        refreshShop = true;
    }
    /// <summary>
    /// Closes open popups, arms the building shortcut on the shop button, then yields one frame.
    /// </summary>
    public static IEnumerator ShowArrowOnShopForBuilding(Action onNextClick=null)
    {
        MSActionManager.Popup.CloseAllPopups();
        MSTriggerShopPopupButton.Instance.SetShortCutOnNextClick(MSTriggerShopPopupButton.Button.BUILDING, onNextClick);
        yield return null;
    }
    public void OpenHelpShiftWindow()
    {
        if (null != MSHelpShiftHelper._instance)
        {
            MSHelpShiftHelper._instance.OpenHelpShiftWindow();
        }
    }
}
