/*
 * Shows the terms popup only when the saved tutorial phase is DO_NOT_SHOW, and tracks in
 * isTermsOpen whether it is open. Accepting logs the terms of service event, hides the popup,
 * shows the loading object and saves the TERMS_ACCEPTED phase.
 */
using UnityEngine;

public class MSTermsViewPopup : MonoBehaviour
{

    public static MSTermsViewPopup Instance;

    [SerializeField]
    private GameObject MainPopup;
    [SerializeField]
    private GameObject LoadingParent;

    [HideInInspector]
    public bool isTermsOpen;

    #region MSMonoBehaviour

    void Awake()
    {
        Instance = this;
    }

    public void ShowTermsPopup()
    {
        if (MSTutorialSave.GetCurrentTutorialPhase() == MSTutorialSave.TUT_PHASE.DO_NOT_SHOW)
        {
            // The loading object stays hidden while the terms are up and is shown again on accept.
            LoadingParent.SetActive(false);
            isTermsOpen = true;
            MainPopup.SetActive(true);
        }
        else
        {
            isTermsOpen = false;
        }
    }

    #endregion

    #region Events

    public void OnPrivacyPolicyClicked()
    {
    }

    public void OnEULAClicked()
    {
        MSAnalyticsManager.instance.LogEULACompliance();
    }

    public void OnAcceptClicked()
    {
        MSAnalyticsManager.instance.LogTermsOfService();

        isTermsOpen = false;
        LoadingParent.SetActive(true);
        MainPopup.SetActive(false);
        MSTutorialSave.UpdateSavedPhase(MSTutorialSave.TUT_PHASE.TERMS_ACCEPTED);
    }
    #endregion
}
