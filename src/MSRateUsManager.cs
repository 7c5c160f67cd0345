/*
 * Decides when to show a rate-the-app popup and keeps that state in PlayerPrefs. Each application
 * pause counts as a session. After three sessions the first prompt may appear. Once it has, a
 * weekly prompt may appear on Sundays. Both paths go through DisplayRateUs, which shows the popup
 * only when a local player exists and no tutorial is running.
 */
using System;
using UnityEngine;

public class MSRateUsManager : MonoBehaviour
{
    public string reviewPageURL;

    public const string SESS_KEY = "sess_cnt_key";
    public const string DID_SHOW_FIRST_RATE = "did_shw_rate";

    public const string WEEKLY_RATE_DATE = "w_rate_dt";
    public const string DID_SHOW_W_RATE = "did_shw_w_rate";


    /// <summary>
    /// Assigned in Awake, so it stays null until this component has woken.
    /// </summary>
    public static MSRateUsManager instance;
    [SerializeField]
    private MSRateUsPopup rateUsPopup;

    void Awake()
    {
        instance = this;

    }

    void CreateRateUsPopup(string text, Action[] buttonActions)
    {
        rateUsPopup.Init(text, buttonActions);
        MSActionManager.Popup.OnPopup(rateUsPopup.gameObject.GetComponent<MSPopup>());
    }

    bool DisplayRateUs()
    {
        if (MSWhiteboard.localMup != null && !MSTutorialManager.instance.inTutorial)
        {
            // Setting this flag blocks the session prompt from repeating and unlocks the weekly
            // path.
            PlayerPrefs.SetInt(DID_SHOW_FIRST_RATE, 1);
            PlayerPrefs.Save();
            string detailString = string.Format("Hey {0} Are you enjoying \n Cartoon Squad?", MSWhiteboard.localMup.Name);
            // The callbacks are handed to Init in this order, and Init decides which button gets
            // which one.
            CreateRateUsPopup(detailString, new Action[] { GiveFeedback, RateApp });
                       

            return true;
        }
        return false;

    }

    void GiveFeedback()
    {
        MSHelpShiftHelper._instance.OpenHelpShiftWindow();
        rateUsPopup.gameObject.GetComponent<MSPopup>().Close();

    }

    void RateApp()
    {
        if (!string.IsNullOrEmpty(reviewPageURL))
        {
            Application.OpenURL(reviewPageURL);
        }
        rateUsPopup.gameObject.GetComponent<MSPopup>().Close();
    }
    void OnApplicationPause(bool pause)
    {
        if (pause)
        {
            // GetInt returns 0 for a missing key, so the first pause stores 1.
            int cur = PlayerPrefs.GetInt(SESS_KEY);
            PlayerPrefs.SetInt(SESS_KEY, cur + 1);
            PlayerPrefs.Save();

        }
    }
    public bool ShowSessionRateUs()
    {
        // For example, after the third pause the count is 3 and the prompt can show.
        if (PlayerPrefs.GetInt(DID_SHOW_FIRST_RATE, 0) == 0 && PlayerPrefs.GetInt(SESS_KEY, 0) >= 3)
        {
            return DisplayRateUs();
        }
        return false;
    }
    public bool ShowWeeklyRateUsDisplay()
    {
        if (PlayerPrefs.GetInt(DID_SHOW_FIRST_RATE, 0) == 0)
        {
            return false;
        }

        DateTime thisDate = DateTime.Now;
        if (PlayerPrefs.HasKey(WEEKLY_RATE_DATE))
        {
            thisDate = DateTime.Parse(PlayerPrefs.GetString(WEEKLY_RATE_DATE));

            // Clearing the flag whenever the stored date is not today lets a later Sunday prompt
            // again.
            if (thisDate.Date != DateTime.Now.Date)
            {
                //Not same day
                PlayerPrefs.SetInt(DID_SHOW_W_RATE, 0);
            }
        }
        int day = (int)(DateTime.Now.DayOfWeek);
        if (day==0 && PlayerPrefs.GetInt(DID_SHOW_W_RATE)==0)
        {
            // These values are saved before DisplayRateUs runs, so the Sunday counts as used even
            // if the popup cannot show.
            PlayerPrefs.SetInt(DID_SHOW_W_RATE, 1);
            PlayerPrefs.SetString(WEEKLY_RATE_DATE,DateTime.Now.ToString());
            PlayerPrefs.Save();
            return DisplayRateUs();
        }


        return false;

    }



    [ContextMenu("delete keys")]
    public void DeleteKeys()
    {
        PlayerPrefs.DeleteKey(SESS_KEY);
        PlayerPrefs.DeleteKey(DID_SHOW_FIRST_RATE);
        PlayerPrefs.DeleteKey(WEEKLY_RATE_DATE);
        PlayerPrefs.DeleteKey(DID_SHOW_W_RATE);
        // Storing 5 meets the session threshold of 3 at once.
        PlayerPrefs.SetInt(SESS_KEY, 5);
        PlayerPrefs.Save();
    }
}
