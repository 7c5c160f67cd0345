/*
 * Shows the player's total strength (building, toon and research strength added up) in the top bar
 * and a breakdown popup. StrengthUpdate runs on enable, on entering the city and on recalculation
 * events. When the total changes, UpdateStrengthBar sends it to the server and starts UpdateUI,
 * which counts the label from the old total to the new one. oldStrength is the state these steps
 * share, and it holds the previous total until the coroutine has read it. Level and avatar come
 * separately, from startup and from server user updates.
 */
using UnityEngine;
using System.Collections;
using com.lorvolin.proto;

public class MSExpBar : MonoBehaviour {
    /// <summary>
    /// Set in Awake, so it refers to the instance that woke last.
    /// </summary>
    public static MSExpBar Instance = null;

    [SerializeField]
    private GameObject strengthInfoClick;
    [SerializeField]
    private UILabel levelLabel;
    [SerializeField]
    private UILabel expLabel;
    [SerializeField]
    private MSChatAvatar avatar;
    [SerializeField]
    private GameObject InfoWidget;
    [SerializeField]
    private GameObject TapWall;
    [SerializeField]
    private MSPopup selfPopup;

    /// <summary>
    /// Label units added per frame while counting, not scaled by frame time.
    /// </summary>
    private float speed = 10000.0f;
    private bool needsToBeSet = true;
    private long target = 0;

    public int MyStrength { get { return MSWhiteboard.BuildingStrength() + MSWhiteboard.ToonStrength() + MSWhiteboard.ResearchStrength(); } }
    /// <summary>
    /// Set to the previous total before each counted change, and to the shown amount by SetAmount.
    /// </summary>
    public static long current = 0;

    private float time = 1;

    private string requestString;

    /// <summary>
    /// oldStrength starts at 0, so the first nonzero total always counts as a change and is shown
    /// without counting.
    /// </summary>
    private int oldStrength;
    private int newStrength;

    [Header("STRENGTH VALUES")]
    [SerializeField]
    private UILabel ToonsStatLabel;
    [SerializeField]
    private UILabel BuildingsStatLabel;
    [SerializeField]
    private UILabel ResearchStatLabel;

    private const string LOCAL_STRENGTH = "PlayerStrength";

    public void UpdateUserAvatar(int monsterId)
    {
        avatar.Init(monsterId);
    }

    void Awake()
    {
        Instance = this;
    }

    void OnEnable()
    {
        MSActionManager.Scene.OnCity += StrengthUpdate;
        MSActionManager.UI.OnStrengthRecalculate += StrengthUpdate;
        UIEventListener.Get(strengthInfoClick).onClick += StrengthLabelClicked;
        UIEventListener.Get(TapWall).onClick += TapWallClicked;
        MSActionManager.Popup.CloseAllPopups += ClosePopup;
        MSActionManager.Popup.CloseTopPopupLayer += ClosePopup;
        MSUpdateUserClientManager.Instance.Subscribe(OnUpdateUserClient);
        MSActionManager.Loading.OnStartup += OnStartup;
        StrengthUpdate();
        avatar.Refresh();
    }

    void OnDisable()
    {
        MSActionManager.Scene.OnCity -= StrengthUpdate;
        MSActionManager.UI.OnStrengthRecalculate -= StrengthUpdate;
        UIEventListener.Get(strengthInfoClick).onClick -= StrengthLabelClicked;
        UIEventListener.Get(TapWall).onClick -= TapWallClicked;
        MSActionManager.Popup.CloseAllPopups -= ClosePopup;
        MSActionManager.Popup.CloseTopPopupLayer -= ClosePopup;
        MSUpdateUserClientManager.Instance.Unscribe(OnUpdateUserClient);
        MSActionManager.Loading.OnStartup -= OnStartup;
    }

    /// <summary>The user as the start-up gave it, shown as a pushed one is.</summary>
    void OnStartup(StartupResponseProto response)
    {
        OnUpdateUserClient(response.Sender);
    }

    /// <summary>The user as the server pushed it: the level and the avatar.</summary>
    void OnUpdateUserClient(FullUserProto user)
    {
        levelLabel.text = user.Level.ToString();
        avatar.Init(user.AvatarMonsterId);
    }

    void UpdateStats()
    {
        // Same breakdown as StrengthUpdate, but skipped during the tutorial and with no change
        // check or request. It runs before the popup opens so the popup shows current values.
        if (MSTutorialManager.instance.inTutorial) return;
        if (MSMonsterManager.instance == null || MSBuildingManager.instance == null || MSResearchManager.Instance == null) return;

        int toonStrength = MSWhiteboard.ToonStrength();
        int buildingStrength = MSWhiteboard.BuildingStrength();
        int researchStrength = MSWhiteboard.ResearchStrength();
        ToonsStatLabel.text = MSUtil.CommafyNumber(toonStrength);
        BuildingsStatLabel.text = MSUtil.CommafyNumber(buildingStrength);
        ResearchStatLabel.text = MSUtil.CommafyNumber(researchStrength);
    }

    void StrengthLabelClicked (GameObject go)
    {
        UpdateStats();
        TapWall.gameObject.SetActive(true);
        MSActionManager.Popup.OnPopup.Invoke(selfPopup);
    }
    void TapWallClicked (GameObject go)
    {
    }
    public void StrengthUpdate()
    {
        if (MSMonsterManager.instance == null || MSBuildingManager.instance == null || MSResearchManager.Instance == null) return;
        int toonStrength = MSWhiteboard.ToonStrength();
        int buildingStrength = MSWhiteboard.BuildingStrength();
        int researchStrength = MSWhiteboard.ResearchStrength();
        newStrength = toonStrength + buildingStrength + researchStrength;

        ToonsStatLabel.text = MSUtil.CommafyNumber(toonStrength);
        BuildingsStatLabel.text = MSUtil.CommafyNumber(buildingStrength);
        ResearchStatLabel.text = MSUtil.CommafyNumber(researchStrength);

        // StartCoroutine needs an active object. While inactive, oldStrength is left as it is, so
        // the next OnEnable, which calls this method, still sees the change.
        if (this.isActiveAndEnabled) {
            if (oldStrength != newStrength) {
                current = oldStrength;
                
                UpdateStrengthBar();
                // Assigned after UpdateStrengthBar because the coroutine runs up to its first
                // yield inside StartCoroutine, and there it reads oldStrength as the old total.
                oldStrength = newStrength;
            }
        }
    }

    void UpdateStrengthBar()
    {
        // Without a local user, or during the tutorial, nothing is sent and the label is not
        // updated, though the caller still moves oldStrength to the new total.
        if (MSWhiteboard.localMup != null && !MSTutorialManager.instance.inTutorial) {
            avatar.Init(MSWhiteboard.localMup.AvatarMonsterId);

            UpdateUserStrengthRequestProto.Builder req = UpdateUserStrengthRequestProto.CreateBuilder();
            req.SetSender(MSWhiteboard.localMup);
            req.SetUpdatedStrength(newStrength);
            req.SetHighestToonAtk(MSMonsterManager.instance.maxToonAtk());
            req.SetHighestToonHp(MSMonsterManager.instance.maxToonHP());

            var responseData = req.Build().ToByteString();
            // The returned key is kept so the callback can pick out this request's response.
            requestString = UWSNetworkManager.Instance.SendRequest(responseData, (int)EventProtocolRequest.C_UPDATE_USER_STRENGTH_EVENT, OnUpdateUserStrengthEvent, false);

            StartCoroutine(UpdateUI(newStrength));
        }
    }

    void OnUpdateUserStrengthEvent(string response)
    {
        // Responses to an earlier request, whose key has since been replaced, are ignored; a
        // failure is only logged.
        if (response == requestString) {
            UpdateUserStrengthResponseProto resProto = UWSNetworkManager.GetResponse<UpdateUserStrengthResponseProto>(response);
            if (resProto.Status != ResponseStatus.SUCCESS) {
                MSUtil.LogError("problem updating strength");
            }
        }
    }

    private IEnumerator UpdateUI(int target)
    {
        int prev = oldStrength;
        
        // A previous total of 0 means nothing has been shown yet, so the target appears at once.
        if (prev == 0) {
            expLabel.text = string.Format("{0:#,##0}", target);
            yield break;
        }

        long change = target - prev;
        if (prev < target)
        {
            // Steps by speed each frame. For example, 20,000 to 50,000 shows 30,000, 40,000,
            // 50,000 and 60,000, and the label is then set to exactly 50,000.
            while (prev <= target) {
                prev += (int)(speed);
                expLabel.text = string.Format("{0:#,##0}", prev);
                yield return null;
            }
        }
        else if (prev > target)
        {
            while(prev >= target) {
                prev += (int)(speed) * -1;
                expLabel.text = string.Format("{0:#,##0}", prev);
                yield return null;
            }
        }
        // Writes the exact target whatever value the stepping ended on; equal totals come straight
        // here.
        string formatted = string.Format("{0:#,##0}", target);
        expLabel.text = formatted;
    }

    private void SetAmount(long amount)
    {
        current = amount;
        string formattedAmount = string.Format("{0:#,##0}", (int)amount);
        expLabel.text = formattedAmount;
    }

    private void ClosePopup()
    {
        // Hides the tap wall opened with the popup; runs on every close-all or close-top-layer
        // event.
        TapWall.gameObject.SetActive(false);
    }

    [ContextMenu("Test Up")]
    public void MoveTo1000()
    {
        StartCoroutine(UpdateUI(1000));
    }

    [ContextMenu("Test Down")]
    public void MoveTo10()
    {
        StartCoroutine(UpdateUI(10));
    }
}
