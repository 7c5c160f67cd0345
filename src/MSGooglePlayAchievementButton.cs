/*
 * Shows this button only while Google Play is logged in, and opens the achievements view when it
 * is tapped. A tap while logged out starts a login and sets ShowView, so HandleGCOnLogin opens the
 * view after a successful login. A tap while logged in opens the view at once.
 */
using UnityEngine;

public class MSGooglePlayAchievementButton : MonoBehaviour
{

    public GameObject ConnectButton;
    public UISprite ConnectIcon;
    public System.Action<bool> OnGameHubConnected;
    /// <summary>
    /// Set when a tap starts a login and cleared once the view opens, so only a login started from
    /// this button opens achievements.
    /// </summary>
    private bool ShowView;
    void Start()
    {
        Welnoren.Util.Log("AchievementConnectScript START****");
        UIEventListener.Get(ConnectButton).onClick += ConnectButtonTapped;
        GameHubManager.GooglePlay.OnLogin += HandleGCOnLogin;
    }

    void OnDestroy()
    {
        UIEventListener.Get(ConnectButton).onClick -= ConnectButtonTapped;
        GameHubManager.GooglePlay.OnLogin -= HandleGCOnLogin;
    }

    void OnEnable()
    {
        UpdateGameCenterButtonInSettings();
    }

    private void HandleGCOnLogin(bool arg1, string arg2)
    {
        UpdateGameCenterButtonInSettings();

        // arg1 is the login success flag; on success the connection is also recorded in
        // PlayerProfile.
        if (arg1)
        {

            PlayerProfile.IsGameHubConnected = true;

            if (ShowView) {

                ShowAchievementsView();
            }
        }

        var state = GameHubManager.GooglePlay.State;

    }

    void ShowAchievementsView()
    {

        GameHubManager.GooglePlay.ShowAchievementsView();
        ShowView = false;
    }

    void ConnectButtonTapped(GameObject btn)
    {
        Welnoren.Util.Log("AchievementConnectScript ConnectButtonTapped****");


        // With no network, the player gets an alert and no login or view is attempted.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {

            Etcetera.ShowAlert("No Internet", "Please check the internet connection and try again.", "Ok");
            return;
        }

        Welnoren.Util.Log("AchievementConnectScript ConnectButtonTapped**** (GameHubManager.GooglePlay.IsLoggedIn)" + GameHubManager.GooglePlay.IsLoggedIn);

        if (!GameHubManager.GooglePlay.IsLoggedIn)
        {


            // log in 
            GameHubManager.GooglePlay.Login(null);
            ShowView = true;
            MSGooglePlayConnectButton.IsShowingPlayGames = true;

        }
        else
        {
            MSGooglePlayConnectButton.IsShowingPlayGames = true;
            GameHubManager.GooglePlay.ShowAchievementsView(); 
        }
    }

    void UpdateGameCenterButtonInSettings()
    {

        var isConnected = true;

        Welnoren.Util.Log("AchievementConnectScript UpdateGameCenterButtonInSettings****");
        if (null != ConnectButton) {

            // The button is active only while IsLoggedIn is true.
            EnableConnectButton(GameHubManager.GooglePlay.IsLoggedIn == isConnected);
        }
    }

    public void EnableConnectButton(bool value) {

        // This deactivates this component's own GameObject, not ConnectButton; the OnLogin handler
        // stays subscribed, so a later login can show the button again.
        this.gameObject.SetActive(value);

        Welnoren.Util.Log("AchievementConnectScript EnableConnectButton**** (value)" + value);
    
    }
}
