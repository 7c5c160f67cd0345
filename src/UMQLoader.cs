/*
 * Runs the game's startup and reconnect flow. SendStartupRequest waits for the terms popup and the
 * socket connection, then sends a startup request while TownScene loads additively, and waits for
 * both. The response then leads to a maintenance or ban popup, or to the update check.
 * ContinueStartupAfterUpdateCheck gives the response to the game managers through StartUp and
 * loads the player city. fillBar shows progress in three bands: up to 0.3 while connecting, 0.3 to
 * 0.9 while waiting for the response, then 0.9 and 1. When the app resumes after being
 * backgrounded, it logs out and reloads unless an external overlay caused the pause.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using com.lorvolin.utility;
using com.lorvolin.proto;
using System.Xml.Serialization;
using System;

public class UMQLoader : MonoBehaviour 
{
	/// <summary>
	/// Assigned in Awake, so it is null until a loader has awoken, and a later loader's Awake
	/// replaces it.
	/// </summary>
	public static UMQLoader instance;

	public const string STATIC_DATA_FILE_NAME = "/chfsk";
	/// <summary>
	/// True from Awake until ContinueStartupAfterUpdateCheck finishes, either at the tutorial
	/// branch or after the city loads.
	/// </summary>
	public bool is_Loading { get; set; }
	/// <summary>
	/// Set to true by ApplicationBecameActive and LogoutAndReload; nothing in this class sets it
	/// back to false.
	/// </summary>
	public bool is_Reloading { get; set; }

	[SerializeField] public MSFillBar fillBar;
	[SerializeField] public GameObject loadingScreen;
	[SerializeField] public GameObject loaders;
	[SerializeField] public UIPanel loadingPanel;
	public GameObject uiCamera;
	/// <summary>
	/// Tells ApplicationBecameActive to skip one reload; that method clears it when it is consumed.
	/// </summary>
	public bool is_showingWebView = false;

	private const int GAME_RELOAD_TIMEOUT = 15;
	private AsyncOperation sceneLoadingOperation;
	private float actionTime;

	/// <summary>
	/// MinValue means the app has never gone to the background, so the first resume does not
	/// trigger a reload.
	/// </summary>
	private DateTime LastActiveDate = DateTime.MinValue;

	public bool IsTownSceneLoaded
	{
		get
		{
			// False until SendStartupRequest has started the TownScene load, and stays false while
			// that load is in progress.
			return sceneLoadingOperation != null && sceneLoadingOperation.isDone;
		}
	}

	[ContextMenu("Delete All Data")]
	void DeletePlayerPref()
	{
		PlayerPrefs.DeleteAll();
	}

	void Awake()
	{
		loadingScreen.SetActive(true);
		
		instance = this;
		is_Loading = true;
	}	
	
	void Start()
	{
		LocalNotificationManager.CancelAllNotification();

		Etcetera.EnableImmersiveMode();
		loadingScreen.SetActive(true);
		StartCoroutine(SendStartupRequest());
	}
	
	IEnumerator SendStartupRequest()
	{
		fillBar.fill = 0f;
		yield return null;

		
		MSIAPManager.Init();

		is_Loading = true;

		TouchScreenKeyboard.hideInput = true;
		Application.targetFrameRate = 60;

		bool termsPopupWasOpen = false;
		MSTermsViewPopup.Instance.ShowTermsPopup();
		// Polls every frame while the terms popup is open and records that it was shown.
		while (MSTermsViewPopup.Instance.isTermsOpen)
		{
			MSUtil.Log("[UMQLoader] Checking Terms and conditions");
			termsPopupWasOpen = true;

			yield return null;
		}

		if (termsPopupWasOpen)
		{
			// Adds a half-second pause only when the popup was actually open.
			yield return new WaitForSeconds(0.5f);
		}


		actionTime = Time.realtimeSinceStartup;
		UWSNetworkManager.Instance.StartSocketConnection();
		
		while (!UWSNetworkManager.Instance.connectionReady)
		{
			// Advances the bar by 0.1 per second, capped at 0.3; after 2 seconds of waiting from 0
			// it reads about 0.2, then it stays at 0.3.
			fillBar.fill = Mathf.Clamp(fillBar.fill + 0.1f * Time.deltaTime, 0f, 0.3f);
			yield return null;
		}

		actionTime = Time.realtimeSinceStartup;

	    StartupRequestProto.Builder builder = StartupRequestProto.CreateBuilder();
        StartupRequestProto.Types.VersionNumberProto.Builder vpBuilder = StartupRequestProto.Types.VersionNumberProto.CreateBuilder();
		// Only the bundle version code is sent; major and minor are fixed at 0.
		vpBuilder.SuperNum = Etcetera.GetBundleVersionCode();
		vpBuilder.MajorNum = 0;
		vpBuilder.MinorNum = 0;
		
		builder.VersionNumberProto = vpBuilder.Build();
		// A new random GUID is generated for this field and the three similar fields on every
		// startup.
		builder.AdvertiserId = Guid.NewGuid().ToString();
        builder.Udid = UWSNetworkManager.Instance.udid;
        builder.MacAddress = Guid.NewGuid().ToString();
        builder.IsFreshRestart = true;
        builder.IsForceTutorial = false;
        builder.ApsalarId = Guid.NewGuid().ToString();
        builder.Platform = "ANDROID";
        builder.Rooted = false;
        builder.OneSignalPlayerId = Guid.NewGuid().ToString();
        if (MSFacebookManager.instance.hasFacebook)
        {
            MSUtil.Log("[UMQLoader] User Has Facebook id");
            MSFacebookManager.instance.Init();
            
			// Waits for a finished login attempt; a failed or cancelled login continues without
			// a Facebook id.
			while (!MSFacebookManager.instance.hasTriedLogin)
			{
				yield return null;
			}

			if (Facebook.Unity.FB.IsLoggedIn)
				builder.FbId = Facebook.Unity.AccessToken.CurrentAccessToken.UserId;

			actionTime = Time.realtimeSinceStartup;
        }

		// Also covers sessions already logged in when hasFacebook is false; if the branch above
		// ran, the same id is simply set again.
		if (Facebook.Unity.FB.IsLoggedIn)
		{
			MSUtil.Log("[UMQLoader] Logged in Facebook");
			builder.FbId = Facebook.Unity.AccessToken.CurrentAccessToken.UserId;
		}
        

        StartupRequestProto startup = builder.Build();
		
		actionTime = Time.realtimeSinceStartup;
		// The returned uuid is the key under which the response appears in responseDict, and
		// TownScene loads in parallel while the response is awaited.
		string eventUuid = UWSNetworkManager.Instance.SendRequest(startup.ToByteString(), (int)EventProtocolRequest.C_STARTUP_EVENT, null, false);
		sceneLoadingOperation = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("TownScene", UnityEngine.SceneManagement.LoadSceneMode.Additive);
		
		// Waits with no time limit.
		while (!UWSNetworkManager.responseDict.ContainsKey(eventUuid))
		{
			// The lower clamp of 0.3 lifts a lagging bar at once; a value of 0.12 becomes 0.3,
			// then it creeps up to at most 0.9.
			fillBar.fill = Mathf.Clamp(fillBar.fill + 0.1f * Time.deltaTime, 0.3f, 0.9f);
			yield return null;
		}
		
		StartupResponseProto response = UWSNetworkManager.GetResponse<StartupResponseProto>(eventUuid);
		// The server clock is set before any status branch, including maintenance and ban.
		MSDate.SetServerTime(response.ServerTimeMillis);
	
		actionTime = Time.realtimeSinceStartup;
		
		// The status branches below run only after the additive scene load completes.
		while (sceneLoadingOperation != null && !sceneLoadingOperation.isDone)
		{
			yield return null;
		}
		
		actionTime = Time.realtimeSinceStartup;


		// Maintenance offers only Retry, which reloads SplashScene; startup does not continue from
		// here.
		if (response.StartupStatus == StartupResponseProto.Types.StartupStatus.SERVER_IN_MAINTENANCE)
		{
			MSPopupManager.instance.CreatePopup("Server Maintenance",
			                                    "Sorry, the server is undergoing maintenance right now. Try again?",
			                                    new string[]{"Retry"}, 
			                                    new string[]{"greymenuoption"},
			                                    new System.Action[]{() => {ReloadGame();} }, "green", false, false);
		}
		else if (response.StartupStatus == StartupResponseProto.Types.StartupStatus.BANNED_FROM_GAME)
		{
			// Both buttons end this session: OK reloads and Quit exits.
			MSPopupManager.instance.CreatePopup("BANNED",
			                                    "Player Banned",
			                                    new string[]{"OK", "Quit"}, 
			                                    new string[]{"greymenuoption", "greenmenuoption"},
			                                    new System.Action[]{() => {ReloadGame();}, () => {Application.Quit();} }, "green", false, false);
		}
		else
		{
			// All other statuses go to the update check, including USER_NOT_IN_DB.
			CheckAppVersionUpdates(response);
		}
	}

	private void CheckAppVersionUpdates(StartupResponseProto response)
	{
		// A major update blocks play: the only button opens the store and reloads.
		if (response.UpdateStatus == StartupResponseProto.Types.UpdateStatus.MAJOR_UPDATE)
		{
			MSPopupManager.instance.CreatePopup("Update Now",
			                                    "We've added a slew of new features! Update now to check them out.",
			                                    new string[]{"Update"}, 
			                                    new string[]{"greenmenuoption"},
			                                    new System.Action[]{() => {OpenAppStoreURL(response.AppStoreURL); ReloadGame(); } }, "green", false, false);
		}
		else if (response.UpdateStatus == StartupResponseProto.Types.UpdateStatus.MINOR_UPDATE)
		{
			// "Later" closes the popups and continues startup. "Update" only opens the store URL
			// and does not continue startup.
			MSPopupManager.instance.CreatePopup("Update Available",
			                                    "An update is available. Head over to the App Store to download it now!",
			                                    new string[]{"Later", "Update"}, 
			                                    new string[]{"greymenuoption", "greenmenuoption"},
			                                    new System.Action[]{() => {MSActionManager.Popup.CloseAllPopups.Invoke();
				StartCoroutine(ContinueStartupAfterUpdateCheck(response));}, () => { OpenAppStoreURL(response.AppStoreURL);} }, "green", false, false);
		}
		else 
		{
			StartCoroutine(ContinueStartupAfterUpdateCheck(response));
		}
	}

	public void HandleForceLogout(object eventObject)
	{
		ForceLogoutResponseProto proto = eventObject as ForceLogoutResponseProto;
		
		// A case-insensitive match with this device's udid only logs; any other udid shows the
		// reconnect popup.
		if (string.Compare(proto.Udid, UWSNetworkManager.Instance.udid, true) == 0)
		{
			MSUtil.Log("[UMQLoader] Checking Force Logout");
		}
		else
		{
			MSUtil.Log("[UMQLoader] Force Logout This User");
			MSPopupManager.instance.CreatePopup("Reconnect?",
			                                    "You have been logged in on another device. Would you like to reconnect?",
			                                    new string[]{"Reconnect"}, 
			                                    new string[]{"greenmenuoption"},
			                                    new System.Action[]{() => {ReloadGame(); } }, "green", false, false);
		}
	}

	public void ReloadGame()
	{
		// Checked for null because the delegate has no subscribers until some code registers one.
		if (MSActionManager.Popup.CloseAllPopups != null)
		{
			MSActionManager.Popup.CloseAllPopups();
		}
		
		if (MSHudNotificationManager.Instance != null)
		{
			MSHudNotificationManager.Instance.ClearAll();
		}

		// The scene change waits one frame, so it happens after the popups close and the
		// notifications are cleared.
		StartCoroutine(ReloadGameInNextFrame());
	}

	private IEnumerator ReloadGameInNextFrame()
	{
		yield return null;
		// Single-mode loading unloads every open scene, including the additively loaded TownScene.
		UnityEngine.SceneManagement.SceneManager.LoadScene("SplashScene");
	}

	private IEnumerator ContinueStartupAfterUpdateCheck(StartupResponseProto response)
	{
		actionTime = Time.realtimeSinceStartup;

		// Must run before StartUp, which reads MSWhiteboard.InAppProductList and
		// MSWhiteboard.localMup.
		MSWhiteboard.Init(response);
		StartUp(response);
		
		actionTime = Time.realtimeSinceStartup;
		
		// A user who is not yet in the database skips the resource and city setup and goes
		// straight to the beginning tutorial.
		if (response.StartupStatus == StartupResponseProto.Types.StartupStatus.USER_NOT_IN_DB)
		{
			fillBar.fill = 1f;
			is_Loading = false;
			
			MSTutorialManager.instance.StartBeginningTutorial();
			yield break;
		}

		fillBar.fill = 0.9f;
		
		if (MSRateUsManager.instance != null)
		{
			MSRateUsManager.instance.reviewPageURL = response.ReviewPageURL;
		}

		MSResourceManager.instance.Init(response.Sender.Level, 
		                                response.Sender.Experience,
		                                response.Sender.Cash,
		                                response.Sender.Oil,
		                                response.Sender.Gems,
		                                response.Sender.GachaCredits);


		// Waits for the city load to finish before the bar reaches 1 and the city event fires.
		yield return MSBuildingManager.instance.RunLoadPlayerCity(true);

		fillBar.fill = 1f;

		MSActionManager.Scene.OnCity();
		// Cancelled again at the end of loading, as well as in Start.
		LocalNotificationManager.CancelAllNotification();
		is_Loading = false;
		MSUIManager.instance.ShowAppLaunchPopups();
	}

	private void OpenAppStoreURL(string url)
	{
		Application.OpenURL(url);
	}
	
	public void ShowLanguageSelectPopup()
	{
		MSLanguageSelectPopup.Instance.Popup();
	}

	/// <summary>
	/// Gives one startup response to every game manager in a fixed order. The local user and static
	/// data load first, and OnStartup subscribers run only after all manager inits.
	/// </summary>
	public static void StartUp(StartupResponseProto response)
	{
		MSUtil.LoadLocalUser(response.Sender);

		MSDataManager.instance.LoadStaticData(response.StaticDataStuffProto);
		MSItemManager.instance.Init(response);
		// The product list comes from MSWhiteboard.Init, which must already have run.
		MSIAPManager.RequestProductData(MSWhiteboard.InAppProductList);



		MSResearchManager.Instance.Init(response);

		MSClanManager.instance.Init(new List<FullUserClanProto>(response.UserClanInfoList));
		MSChatManager.instance.Init(response);
		MSAchievementManager.instance.Init(response);
		

		
		MSQuestManager.instance.Init(response);


		MSBattleItemsManager.Instance.Init(response);

		
		MSRequestManager.instance.AddInventorySlotsRequests(response.InvitesToMeForSlotsList);
		MSRequestManager.instance.AddInventorySlotsRequests(response.InvitesFromMeForSlotsList);


		MSMonsterManager.instance.Init(new List<FullUserMonsterProto>(response.UsersMonstersList), new List<UserMonsterHealingProto>(response.MonstersHealingList), response.Enhancements);

		
		MSBoardBuilderManager.Instance.Init(new List<UserPvpBoardObstacleProto>(response.UserPvpBoardObstaclesList));
		

		// Passes null when the response has no mini event.
		MSMiniEventManager.instance.Init(response.HasUserMiniEvent ? response.UserMiniEvent : null);
		MSEnhancementManager.instance.Init(response.Enhancements);
		MSEvolutionManager.instance.Init(response.Evolution);

		MSMiniJobManager.instance.Init(response);

		if (MSActionManager.Loading.OnStartup != null)
		{
			MSActionManager.Loading.OnStartup(response);
		}

		// Sets Crashlytics fields only when the local user and each field exist.
		if (MSWhiteboard.localMup != null)
		{
			if (MSWhiteboard.localMup.HasName)
			{
				Fabric.Crashlytics.Crashlytics.SetUserName(MSWhiteboard.localMup.Name);
			}
			
			if (MSWhiteboard.localMup.HasUserUuid)
			{
				Fabric.Crashlytics.Crashlytics.SetUserIdentifier(MSWhiteboard.localMup.UserUuid);
			}
		}
	}
	


	
	void OnApplicationPause(bool pauseStatus)
	{
		// The combat manager hears about the pause before the background and foreground
		// bookkeeping runs.
		if (null != PZCombatManager.instance)
		{
			PZCombatManager.instance.onApplicationPause(pauseStatus);
		}

		if(pauseStatus)
		{
			ApplicationDidGoToBackground();
		}
		else
		{
			ApplicationBecameActive();
		}
	}

	void OnApplicationQuit()
	{
		if (null != PZCombatManager.instance)
		{
			PZCombatManager.instance.onApplicationQuit();
			// Battle items are notified only when a combat manager exists.
			MSBattleItemsManager.Instance.onApplicationQuit();
		}
		
		UWSNetworkManager.Instance.Logout();
	}

	void ApplicationDidGoToBackground()
	{
		// Records local time; only its difference from MinValue is checked on resume.
		LastActiveDate = System.DateTime.Now;
	}

	void ApplicationBecameActive()
	{	
		if (LastActiveDate != DateTime.MinValue)
		{
			// No reload happens during an in-app purchase or while the Facebook login popup is
			// showing.
			if (!MSIAPManager.IsDoingInApp && !MSFacebookManager.instance.showingFacebookLoginPopup)
			{
				is_Reloading = true;

				LocalNotificationManager.CancelAllNotification();

				// A resume caused by a permission dialog, web view, HelpShift or Play Games
				// overlay only clears those flags, so a later resume will reload.
				if (AndroidPermissionManager.IsRequestingPermission || is_showingWebView
				    || (null != MSHelpShiftHelper._instance && MSHelpShiftHelper._instance.IsVisible)
				    || MSGooglePlayConnectButton.IsShowingPlayGames)
				{
					is_showingWebView = false;
					MSGooglePlayConnectButton.IsShowingPlayGames = false;
					if (null != MSHelpShiftHelper._instance)
						MSHelpShiftHelper._instance.IsVisible = false;
				}
				else 
				{
					LogoutAndReload();
				}
			}
		}
	}

	public void LogoutAndReload()
	{
		is_Reloading = true;

		// Drops queued actions and pending main-thread callbacks before logging out.
		UWSNetworkManager.Instance.receivedActionList.Clear();
		UWSNetworkManager.Instance.RespondInUnityThread.Clear();
		UWSNetworkManager.Instance.Logout();

		if (MSActionManager.Popup.CloseAllPopups != null)
		{
			MSActionManager.Popup.CloseAllPopups();
		}

		// Reconnects through the scene manager when one exists; otherwise falls back to a fresh
		// SplashScene load.
		if (null != MSSceneManager.instance)
		{
			MSSceneManager.instance.Reconnect();
		}
		else
		{
			UnityEngine.SceneManagement.SceneManager.LoadScene("SplashScene");
		}
	}
}
