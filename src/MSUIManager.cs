/*
 * Acts as a scene singleton that drives UI timers and the startup notifications. Awake registers
 * the instance and listens for the startup response and for buildings loaded. After buildings
 * load, each Update refreshes the countdowns on the active screens while this component is
 * enabled. During the tutorial, a quit popup pauses time and holds the tutorial's current UI until
 * the player resumes. ShowAppLaunchPopups queues the rate-us, sale, attack and private-message
 * notifications in a fixed order.
 */
using UnityEngine;
using com.lorvolin.proto;
using System.Collections.Generic;
using System;

public class MSUIManager : MonoBehaviour
{
    /// <summary>
    /// This is assigned in Awake, so the most recently awakened instance is the one stored.
    /// </summary>
    public static MSUIManager instance;
    public List<MSChatClanAvengeCell> clanAvengeCells = new List<MSChatClanAvengeCell>();
    /// <summary>
    /// The running timers list is only updated after the startup response has arrived.
    /// </summary>
    private bool startupResponseReceived;
    private GameObject attackedAlertPopup;
    private bool updateTimers;
    private bool cityLoaded;

    [SerializeField]
    private Transform uiCenterTransform;
    [SerializeField]
    private MSSoloSalePackAlertPopup soloSalesPackPopup;

    public bool dontShowStartupPopups;
    private const string LAST_SHOWN_SALE_TIME = "LastShownSaleTime";
    private const string LAST_SHOWN_SALE_ID = "LastShownSaleId";

    void Awake()
    {
        instance = this;
        MSActionManager.Loading.OnStartup += OnStartupcallback;
        MSActionManager.Loading.OnBuildingsLoaded += CityLoaded;
    }

    void CityLoaded()
    {
        cityLoaded = true;
    }

    void OnStartupcallback(StartupResponseProto response)
    {
        startupResponseReceived = true;
    }

    void Start()
    {
    }

    void OnEnable()
    {
        updateTimers = true;
    }

    void OnDisable()
    {
        updateTimers = false;
    }

    void OnDestroy()
    {
        MSActionManager.Loading.OnStartup -= OnStartupcallback;
        MSActionManager.Loading.OnBuildingsLoaded -= CityLoaded;
    }

    void Update()
    {
        if (updateTimers && cityLoaded)
        {
            UpdateTimers();
        }
    }

    /// <summary>
    /// This holds the tutorial UI while the quit popup is open, and a non-null value blocks a
    /// second popup.
    /// </summary>
    private GameObject currUI;

    public void ShowCloseGamePopupInTutorial()
    {
        if (currUI == null)
        {
            // A time scale of 0 pauses scaled time, and clearing the tutorial's currUi detaches it
            // until ResumeTutorial gives it back.
            Time.timeScale = 0f;
            currUI = MSTutorialManager.instance.currUi;
            MSTutorialManager.instance.currUi = null;

            // The button labels, sprites and actions pair up by index, so No runs ResumeTutorial
            // and Yes runs CloseGame.
            MSPopupManager.instance.CreatePopup(
                "Quit Game?",
                "Are you Sure?",
                new string[]{"No", "Yes"},
                new string[]{"greymenuoption", "greenmenuoption"},
                new Action[]{ResumeTutorial, CloseGame},
                "green");
        }
    }

    private void ResumeTutorial()
    {
        Time.timeScale = 1f;
        MSActionManager.Popup.CloseTopPopupLayer();
        MSTutorialManager.instance.currUi = currUI;
        currUI = null;
    }

    private void CloseGame()
    {
        Debug.LogError("app quit called from ui manager");

        // This calls moveTaskToBack(true) on the current Android activity, which sends the app to
        // the background without ending the process.
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
            activity.Call<bool>("moveTaskToBack", true);
        }
    }

    private void UpdateTimers()
    {
        // Each screen is refreshed only while it is active in the hierarchy.
        if (null != MSMiniEventButton.instance && MSMiniEventButton.instance.gameObject.activeInHierarchy)
        {
            MSMiniEventButton.instance.UpdateTimer();
        }

        if (null != MSTeamScreen.instance && MSTeamScreen.instance.gameObject.activeInHierarchy)
        {
            MSTeamScreen.instance.UpdateTeamSlotViews(false);
        }   
        
        if (startupResponseReceived && null != MSAllRunningTimersList.Instance && MSAllRunningTimersList.Instance.gameObject.activeInHierarchy)
        {
            MSAllRunningTimersList.Instance.UpdateTimers();
        }

        if (clanAvengeCells.Count > 0)
        {
            bool reload = false;
            // Using |= lets every active avenge cell update its time even after one asks for a
            // reload, and the chat is then reloaded at most once.
            for (int i = 0; i < clanAvengeCells.Count; i++)
            {
                if (null != clanAvengeCells[i] && clanAvengeCells[i].gameObject.activeInHierarchy)
                {
                    reload |= clanAvengeCells[i].UpdateTimeForClanAvenging();
                }
            }

            if (reload)
            {
                MSChatManager.instance.ReloadChat(string.Empty);
            }
        }

        // The event is null when it has no subscribers, so it is only invoked when at least one
        // handler is attached.
        if (MSActionManager.UI.OnTimerUpdate != null)
        {
            MSActionManager.UI.OnTimerUpdate();
        }
    }

    public void ShowAppLaunchPopups()
    {
        // Nothing is shown during the tutorial, while input is disabled, or while HUD
        // notifications are paused.
        if (MSTutorialManager.instance.inTutorial || MSTutorialManager.instance.disableInput ||
            MSHudNotificationManager.Instance.IsPaused)
        {
            return;
        }

        //load the strength at start of the game.
        if (MSWhiteboard.currentTutorial != CURRENT_TUTORIAL.BUILDING)
        {
            MSExpBar.Instance.StrengthUpdate();
        }

        if (dontShowStartupPopups)
        {
            return;
        }

        bool shownPopups = false;
        // Rate us
        if (MSRateUsManager.instance != null)
        {
            // The session rate-us prompt is tried first, and the weekly one is tried only if it
            // was not shown. If either is shown, the remaining notifications are skipped.
            shownPopups = MSRateUsManager.instance.ShowSessionRateUs();
            if (!shownPopups)
            {
                shownPopups = MSRateUsManager.instance.ShowWeeklyRateUsDisplay();
            }
        }

        // If rate us shown, don't display the others.
        if (shownPopups)
            return;

        // Limited sales alert
        SalesPackageProto salesPack = MSWhiteboard.SalesPackageList != null && MSWhiteboard.SalesPackageList.Count > 0 ? MSWhiteboard.SalesPackageList[0] : null;
        if (salesPack != null)
        {
            // The bundle name is the lowercased package name with its spaces removed, so "Starter
            // Pack" becomes "starterpack".
            string assetBundleName = salesPack.Name.ToLower().Replace(" ", string.Empty);
            string backgroundAssetName = string.Empty;
            // The background asset is the image of the first custom menu entry whose key is
            // "background", with its extensions stripped, and it stays empty when there is no such
            // entry.
            foreach (CustomMenuProto cmp in salesPack.CmpList)
            {
                if (cmp.Key == "background")
                {
                    backgroundAssetName = MSUtil.StripExtensions(cmp.ImageName);
                    break;
                }
            }

            if(!AssetBundles.AssetBundleManager.isAssetBundleDownloaded(assetBundleName))
            {
                // The popup is queued in the download callback whatever status the callback
                // reports.
                MSSpriteUtil.instance.DownloadAssetBundle(assetBundleName, backgroundAssetName, (bool status) => 
                {
                    soloSalesPackPopup.salesPackProto = salesPack;
                    MSHudNotificationManager.Instance.AddNotification(soloSalesPackPopup);
                    MSAnalyticsManager.instance.requestInGameMessage();
                });
            }
            else
            {
                soloSalesPackPopup.salesPackProto = salesPack;
                MSHudNotificationManager.Instance.AddNotification(soloSalesPackPopup);
                MSAnalyticsManager.instance.requestInGameMessage();
            }
        }
        else
        {
            // An in-game message is requested on every path, whether or not there is a sale.
            MSAnalyticsManager.instance.requestInGameMessage();
        }

        // Attacked alert
        List<PvpHistoryProto> allUnreadAttacks = MSChatManager.instance.AllUnreadDefenseHistorySinceLastLogin;
        if (allUnreadAttacks.Count > 0)
        {
            shownPopups = true;
            // The attack alert is instantiated once from Resources and reused, and it is placed at
            // the centre anchor with zero position and unit scale.
            if (null == attackedAlertPopup)
            {
                GameObject prefab = Resources.Load("Prefabs/AttackedAlert") as GameObject;
                attackedAlertPopup = GameObject.Instantiate(prefab, Vector3.zero, Quaternion.identity) as GameObject;
                attackedAlertPopup.transform.parent = uiCenterTransform;
                attackedAlertPopup.transform.localPosition = Vector3.zero;
                attackedAlertPopup.transform.localScale = Vector3.one;
            }

            MSAttackAlertPopup popup = attackedAlertPopup.GetComponent<MSAttackAlertPopup>();
            MSHudNotificationManager.Instance.AddNotification(popup);
        }

        // private messages alert
        List<MSChatObject> chatHistory = MSChatManager.instance.AllUnreadPrivateChats;
        // Unread private chats are handed to the chat manager to turn into a notification.
        if (chatHistory.Count > 0)
        {
            MSChatManager.instance.AddPrivateMessageNotification(chatHistory);
        }
    }
}
