using UnityEngine;

/// <summary>
/// Settings button that toggles Google Play sign-in and keeps the achievement button's visibility
/// matched to it.
/// </summary>
public class MSGooglePlayConnectButton : MonoBehaviour
{
	public GameObject ConnectButton;
	public UISprite ConnectIcon;
    /// <summary>
    /// Static, so every instance shares it; the achievement button also sets it.
    /// </summary>
    public static bool IsShowingPlayGames = false;
    public System.Action<bool> OnGameHubConnected;

    public MSGooglePlayAchievementButton AchievementButton;

    [SerializeField]
    private MSLoadLock LoadingProgress;

    void Awake ()
	{
        Welnoren.Util.Log("GameHUBConnectScript Awake");
        UIEventListener.Get(ConnectButton).onClick += ConnectButtonTapped;
        GameHubManager.GooglePlay.OnLogin += HandleGCOnLogin;
        GameHubManager.GooglePlay.OnLogout += HandleGCOnLogout;

        // Restores a sign-in the player made earlier; HandleGCOnLogout clears this flag.
        if (PlayerProfile.IsGameHubConnected) {

            GameHubManager.GooglePlay.Login(null);
        
        }

        // Starts unlocked so the screen is usable until a tap locks it.
        LoadingProgress.Unlock();
    }
	

	void OnDestroy ()
	{
		UIEventListener.Get(ConnectButton).onClick -= ConnectButtonTapped;
        GameHubManager.GooglePlay.OnLogin -= HandleGCOnLogin;
        GameHubManager.GooglePlay.OnLogout -= HandleGCOnLogout;
    }

	void OnEnable()
	{
		UpdateGameCenterButtonInSettings();
	}

    void HandleGCOnLogout()
    {

        Welnoren.Util.LogError("HandleGCOnLogout ***");
        PlayerProfile.IsGameHubConnected = false;
        UpdateGameCenterButtonInSettings();
    }

    void UpdatedGameHubId() {
    }

    /// <summary>
    /// Runs for logins started anywhere, including the Awake auto-login, so the stored flag and
    /// button update without a tap.
    /// </summary>
    private void HandleGCOnLogin(bool arg1, string arg2)
    {
        Welnoren.Util.Log("GameHUBConnectScript ConnectButtonTapped**** arg1 " + arg1 + "arg2  " + arg2);
        UpdateGameCenterButtonInSettings();

        if (arg1) {

            PlayerProfile.IsGameHubConnected = true;
            
        }

        var state = GameHubManager.GooglePlay.State;


        switch (state)
        {
            // the player has successfully logged in, meaning they have a valid GameHub account
            // and the local user account matches the GameHub account
            case GameHubState.Success:
                UpdatedGameHubId();
                break;
            // we found a GameHUb account and local user account and their Id matches
            // the user will be able to play as this account, but it's not a successful login since
            // the user may not want to play on their GameHub account
            case GameHubState.Found:

                // Only the Found state copies the account id into the profile.
                PlayerProfile.GooglePlayId = GameHubManager.GooglePlay.Id;
                break;
            // New Account was created
            case GameHubState.NewUser:

                break;
            // the user had a GameHUb account, and it made it's way to the login prompt
            // so unlink the account to show that it was successful
            case GameHubState.Unlinked:


                break;
            // there is a mismatch between the local user acocunt and the GameHUb account
            case GameHubState.Mismatch:

                break;
            case GameHubState.LoggedOut:
            case GameHubState.LoggingIn:
            case GameHubState.LoginViewPresent:
            case GameHubState.Failed:
            case GameHubState.Disabled:


                break;
            case GameHubState.NoAccounts:

                break;
        }


	}

	void ConnectButtonTapped(GameObject btn)
	{
        Welnoren.Util.Log("GameHUBConnectScript ConnectButtonTapped**** ");


        if (Application.internetReachability == NetworkReachability.NotReachable) {

            Etcetera.ShowAlert("No Internet", "Please check the internet connection and try again.", "Ok");
            return;
        }

        UILabel gameCenterButtonLabel = ConnectButton.GetComponentInChildren<UILabel>();


        Welnoren.Util.Log("GameHUBConnectScript ConnectButtonTapped**** (GameHubManager.GooglePlay.IsLoggedIn)" + GameHubManager.GooglePlay.IsLoggedIn);

        if (!GameHubManager.GooglePlay.IsLoggedIn)
        {


            // Locks the screen while login is pending. The callback unlocks it and restores the
            // label on any result, not only on success.
            LoadingProgress.Lock(null);
            gameCenterButtonLabel.gameObject.SetActive(false);

            // log in 
            IsShowingPlayGames = true;
            GameHubManager.GooglePlay.Login((status) => {


                LoadingProgress.Unlock();
                gameCenterButtonLabel.gameObject.SetActive(true);
                IsShowingPlayGames = false;

                // state successful 
                if (status == GameHubState.Success)
                {
                    UpdatedGameHubId();

                }
            });


        } else {

            GameHubManager.GooglePlay.Logout();
            UpdatedGameHubId();
            // HandleGCOnLogout is also subscribed to OnLogout, so it may run twice. It only clears
            // a flag and refreshes the button, so a second run gives the same result.
            HandleGCOnLogout();

            gameCenterButtonLabel.text = "Login";
            AchievementButton.EnableConnectButton(false);
        
        }
	}

	void UpdateGameCenterButtonInSettings()
	{


        Welnoren.Util.Log("GameHUBConnectScript ConnectButtonTapped**** (GameHubManager.GooglePlay.IsLoggedIn)" + GameHubManager.GooglePlay.IsLoggedIn);
        if (null != ConnectButton) {

            // The connect button always stays visible; only its label reflects the login state.
            ConnectButton.SetActive(true);

			var label = ConnectButton.GetComponentInChildren<UILabel>();
			if (null != label)
			{
				label.text = GameHubManager.GooglePlay.IsLoggedIn ? "Logout" : "Login";
				if (null != ConnectIcon) {
					ConnectIcon.spriteName = "games_controller";
				}
			}
		}

        if (AchievementButton != null) {

            // The achievement button is shown only while logged in.
            AchievementButton.EnableConnectButton(GameHubManager.GooglePlay.IsLoggedIn);
            
        }
	}
}
