/*
 * Drives the research screen as a strip of four sub-screens on centralPanel, slid sideways in
 * 960-unit steps, with subScreenMode tracking which one is showing. Research start and complete
 * events swap between the active-research and select-research helpers. Init makes the same swap
 * based on whether MSResearchManager has an active research. Type entries are built from the
 * research tree once and reused on later Init calls. A back press on the first sub-screen closes
 * all popups, which calls Reset to send the child screens back and snap the panel home.
 */
using System;
using UnityEngine;
using com.lorvolin.proto;

public class MSResearchScreen : MSFunctionalScreen
{
    public static MSResearchScreen Instance;
    public GameObject centralPanel;
    public GameObject researchTypePrefab;
    public GameObject researchTreeNodePrefab;

    public TaskInfoScreen taskInfoScreen;
    public UIGrid researchGrid;

    public MSUIHelper activeResearchHelper;
    public ActiveResearchTab activeResearchTab;

    public MSUIHelper selectResearchHelper;

    public bool initialized;
    public GoonSubScreenMode subScreenMode = GoonSubScreenMode.SELECT_RESEARCH;

    void OnEnable()
    {
        MSActionManager.Controls.OnBackButton += OnBackButton;
    }

    void OnDisable()
    {
        MSActionManager.Controls.OnBackButton -= OnBackButton;
    }

    void Awake()
    {
        Instance = this;
        // These are subscribed in Awake and removed in OnDestroy, while the back button is heard
        // only while enabled, so research events still swap the helpers while the screen is
        // hidden.
        MSActionManager.Popup.CloseAllPopups += OnCloseAllPopup;
        MSActionManager.Research.OnResearchStart += OnResearchStart;
        MSActionManager.Research.OnResearchComplete += OnResearchComplete;
    }

    void OnResearchComplete(ResearchProto obj)
    {
        activeResearchHelper.FadeOutAndOff();
        selectResearchHelper.gameObject.SetActive(true);
        selectResearchHelper.FadeIn();
    }

    void OnResearchStart(ResearchProto obj)
    {
        selectResearchHelper.FadeOutAndOff();
        activeResearchHelper.gameObject.SetActive(true);
        activeResearchHelper.FadeIn();
        activeResearchTab.Init();
    }

    void OnDestroy()
    {
        MSActionManager.Popup.CloseAllPopups -= OnCloseAllPopup;
        MSActionManager.Research.OnResearchStart -= OnResearchStart;
        MSActionManager.Research.OnResearchComplete -= OnResearchComplete;
    }

    public override bool IsAvailable()
    {
        return MSBuildingManager.instance.UserStructTypesUnlockedList.Contains(StructureInfoProto.Types.StructType.RESEARCH_HOUSE);
    }

    public override void Init()
    {
        subScreenMode = GoonSubScreenMode.SELECT_RESEARCH;

        // initialized stops the type entries from being instantiated again on every Init; clearing
        // it would add duplicate grid rows.
        if (!initialized)
        {
            foreach (var nextType in MSResearchManager.Instance.ResearchTreeByType)
            {
                GameObject researchType = (GameObject) Instantiate(researchTypePrefab, researchGrid.transform);
                researchType.transform.localScale = Vector3.one;
                researchType.GetComponent<ResearchTypeEntry>().Init(nextType.Key);
            }
            initialized = true;
        }

        researchGrid.Reposition();

        RefreshActiveResearchTab();
    }

    private void RefreshActiveResearchTab()
    {
        // Null is passed because both handlers ignore their argument; the call only chooses which
        // helper is shown.
        if (MSResearchManager.Instance.ActiveUserResearch == null)
        {
            OnResearchComplete(null);
        }
        else
        {
            OnResearchStart(null);
        }
    }

    private void OnCloseAllPopup()
    {
        Reset();
    }

    #region Sub Screens

    public void GotoResearchDomainScreen()
    {
        subScreenMode = GoonSubScreenMode.SELECT_RESEARCH;
        TweenPosition.Begin(centralPanel, .3f, Vector3.zero);
        MSPopupManager.instance.popups.goonScreen.TopFadeIn();
        RefreshActiveResearchTab();
    }

    public void GotoResearchTreeScreen()
    {
        // Each deeper sub-screen sits 960 units further right, so the panel moves to -960, -1920
        // or -2880 to bring it into view.
        TweenPosition.Begin(centralPanel, .3f, new Vector3(-960, 0, 0));
        subScreenMode = GoonSubScreenMode.PICK_RESEARCH;
    }

    public void GotoResearchInfoScreen()
    {
        TweenPosition.Begin(centralPanel, .3f, new Vector3(-1920, 0, 0));
        subScreenMode = GoonSubScreenMode.DO_RESEARCH;
    }

    public void GotoResearchDetailsScreen()
    {
        TweenPosition.Begin(centralPanel, .3f, new Vector3(-2880, 0, 0));
        subScreenMode = GoonSubScreenMode.DETAILS_RESEARCH;
    }

    public override void Reset()
    {
        ResearchTree.Instance.BackButtonClicked();
        taskInfoScreen.BackButtonClicked();
        ResearchDetailScreen.Instance.OnBackButtonClicked();

        centralPanel.transform.localPosition = Vector3.zero;
        subScreenMode = GoonSubScreenMode.SELECT_RESEARCH;
    }
    #endregion

    private void OnBackButton()
    {
        // Only the first sub-screen closes everything; on deeper sub-screens this handler does
        // nothing. The null check avoids invoking an event that has no subscribers.
        if (subScreenMode == GoonSubScreenMode.SELECT_RESEARCH && MSActionManager.Popup.CloseAllPopups != null)
        {
            MSActionManager.Popup.CloseAllPopups();
        }
    }

    public override void OnFinishedAnimating()
    {
        
    }
}
