/*
 * Shows the player's active research in a tab: its icon, its name, a countdown, and either a
 * clan-help button or a gem speed-up button. Init reads the active research from MSResearchManager
 * and keeps it in userResearch. It then starts the TimeCheck coroutine, which refreshes the
 * countdown every frame and fades the tab out when time runs out. CheckForButtonStatus decides
 * which button is shown, and runs again once a help request finishes. GotoInfoScreen opens the
 * task info screen at that research's current level.
 */
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.fsm;
using com.lorvolin.proto;
using UnityEngine;


public class ActiveResearchTab : MonoBehaviour {

    [SerializeField] MSUIHelper helper;
    [SerializeField] UI2DSprite researchSprite;
    [SerializeField] UI2DSprite frame;
    [SerializeField] UILabel researchName;
    [SerializeField] GameObject timeLeftContainer;
    [SerializeField] UILabel timeLeft;
    [SerializeField] MSGetHelpButton getHelpButton;
    [SerializeField] MSSpeedUpButton speedUpButton;
    [SerializeField] TaskInfoScreen taskInfoScreen;
    UserResearchProto userResearch;

    public void Init() {
        
        // Stops any TimeCheck started by an earlier Init, so calling Init again never leaves two
        // loops writing the countdown label.
        StopAllCoroutines();

        userResearch = MSResearchManager.Instance.ActiveUserResearch;
        ResearchProto proto = MSResearchManager.Instance.GetResearchById(userResearch.ResearchId);
        
        MSSpriteUtil.instance.SetSprite("researchtreeicons", proto.IconImgName.StripExtensions(), researchSprite, 1, OnSetSprite);
        researchName.text = proto.Name;
        CheckForButtonStatus();

        StartCoroutine(TimeCheck());
    }

    IEnumerator TimeCheck() {

        // The loop ends when the manager's time left reaches zero or when userResearch is null; in
        // both cases the tab then fades out through helper.
        while (userResearch != null && MSResearchManager.Instance.timeLeft > 0) {

            timeLeft.text = MSUtil.TimeStringShort(MSResearchManager.Instance.timeLeft);

            // Yielding null resumes the loop on the next frame, so the label updates once per
            // frame.
            yield return null;
        }

        helper.FadeOutAndOff();
    }

    public void OnSetSprite() {
        MSSpriteUtil.instance.FitIn(researchSprite, frame);
    }

    public void OnResearchSpeedUp() {

        var timer = MSResearchManager.Instance.researchTimer;

        // Paying with gems finishes the research for the gems that the time left costs.
        MSItemManager.instance.Init(timer.timerType, timer, timer.UserDataUuid, null, () => {
            MSResearchManager.Instance.SpeedUpActiveResearchWithGems();
        });
    }

    public void GetHelpForResearch() {
        // CheckForButtonStatus is passed as the callback, so the two buttons are chosen again
        // after the help request completes.
        MSResearchManager.Instance.GetHelpForResearch(() => CheckForButtonStatus());
    }

    public void GotoInfoScreen() {
        
        if(userResearch != null) {

            MSPopupManager.instance.popups.goonScreen.TopFadeOut();

            var res = MSResearchManager.Instance.GetResearchById(userResearch.ResearchId);
            // Maps the stored research to the entry the manager treats as current for it before
            // the info screen is filled.
            res = MSResearchManager.Instance.GetCurrentResearchForResearchProto(res);
            taskInfoScreen.Init(res);
            MSResearchScreen.Instance.GotoResearchInfoScreen();
        }
    }

    public void CheckForButtonStatus() {

        var timer = MSResearchManager.Instance.researchTimer;
        
        // The help button appears only when a research is stored, the player is in a clan, and no
        // help has been requested yet for this research's uuid. In every other case the speed-up
        // button is shown, bound to the research timer.
        if(userResearch != null && !MSClanManager.instance.HelpAlreadyRequested(GameActionType.PERFORMING_RESEARCH, userResearch.UserResearchUuid) && MSClanManager.instance.isInClan) {

            getHelpButton.gameObject.SetActive(true);
            getHelpButton.Init(GetHelpForResearch);
            speedUpButton.gameObject.SetActive(false);
        }else { 

            getHelpButton.gameObject.SetActive(false);
            speedUpButton.gameObject.SetActive(true);
            speedUpButton.Init(timer, OnResearchSpeedUp);
        }
    }
}
