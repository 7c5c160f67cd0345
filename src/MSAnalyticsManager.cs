/*
 * Turns game, purchase, session and notification activity into analytics records. Most log methods
 * build a string-keyed argument dictionary and publish it through MessageBroker under a
 * "//category/action" path. Many of them also record what was spent and received through
 * AnalyticsManager.LogTransaction, and when both are sent they share one request id. Start creates
 * and starts the Adjust object, initialises AnalyticsManager, stores the session start time and
 * subscribes to MSActionManager events. It then registers for DDNA push notifications. Session
 * start and attribution values live in PlayerPrefs, so they persist between runs. The engage
 * methods fetch DDNA image messages and hold one in inGameMessage and inGameEngagement until
 * showGameMessage can display it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;
using DeltaDNA;
using Welnoren;
using Welnoren.Analytics;
using com.adjust.sdk;

/// <summary>
/// Kept alive across scene loads by Awake. Other game code reaches it through the static instance
/// and calls the Log methods at the moment each action happens; the component itself only reacts to
/// Unity callbacks, MSActionManager events, Adjust attribution and DDNA notifications.
/// </summary>
public class MSAnalyticsManager : MonoBehaviour
{
	/// <summary>
	/// Set by the first component to wake. OnStartup also goes through this reference rather than
	/// through this, so it must already point at the surviving component when the startup event
	/// fires.
	/// </summary>
	public static MSAnalyticsManager instance;

	/// <summary>
	/// PlayerPrefs keys behind the four Attr properties. attributionChangedDelegate writes to them,
	/// so renaming one orphans any value already stored under the old key.
	/// </summary>
	public const string ATTR_NETW = "ATTR_NETW";
	public const string ATTR_CAMPAIGN = "ATTR_CAMPAIGN";
	public const string ATTR_CREATIVE = "ATTR_CREATIVE";
	public const string ATTR_ADGRP = "ATTR_ADGRP";

	/// <summary>
	/// Currency and category names for TransactionItem entries. Most calls pass the lower-case name
	/// first and its upper-case form second, so "gems" goes in as "gems" and "GEMS". LogToonSell
	/// passes ToonCurrency unconverted.
	/// </summary>
	public const string GemsCurrency = "gems";
	public const string OilCurrency = "oil";
	public const string CashCurrency = "cash";
	public const string TokenCurrency = "tokens";
	public const string BuildingCurrency = "buildings";
	public const string ToonCurrency = "toons";
	public const string SpeedUpCurrency = "speedups";
	public const string ItemCurrency = "items";

	/// <summary>
	/// Filled by GetClanDetails. OnStartup only starts that fetch while this is null, so once a
	/// clan is stored this class does not fetch it again.
	/// </summary>
	public FullClanProtoWithClanSize currentClan;
	
	/// <summary>
	/// Instantiated once in Start as a child of this object. As a child of a DontDestroyOnLoad
	/// object, the copy survives scene loads with it.
	/// </summary>
	public GameObject AdjustPrefab;
	private GameObject adjustObject;
	
	/// <summary>
	/// Transaction type names. Each is passed first to AnalyticsManager.LogTransaction, and several
	/// are also copied into the "transactionType" argument of the matching published event.
	/// </summary>
	public const string inAppPurchase_TType = "PURCHASE";
	public const string achievementCompleted_TType = "ACHIEVEMENTCOMPLETED";
	public const string speedUps_TType = "SPEEDUPS";
	public const string placeBuilding_TType = "PLACEBUILDING";
	public const string upgradeBuilding_TType = "UPGRADEBUILDING";
	public const string basicGrab_TType = "BASICGRAB";
	public const string ultimateGrab_TType = "ULTIMATEGRAB";
	public const string retryPvE_TType = "RETRYPVE";
	public const string retryPvP_TType = "RETRYPVP";
	public const string toonHeal_TType = "TOONHEAL";
	public const string toonSell_TType = "TOONSELL";
	public const string toonFuseStart_TType = "TOONFUSESTART";
	public const string toonEvoStart_TType = "TOONEVOSTART";
	public const string miniJobCollect_TType = "MINIJOBCOLLECT";
	public const string dailyEventResult_TType = "DAILYEVENTRESULT";
	public const string gemToTokens_TType = "GEMTOTOKENS";
	public const string freeGiftCollect_TType = "FREEGIFTCOLLECT";
	public const string research_TType = "RESEARCH";
	public const string itemQueued_TTYpe = "ITEMQUEUED";
	public const string itemEarned_TType = "ITEMEARNED";
	public const string itemRefunded_TType = "ITEMREFUNDED";
	public const string itemConsumed_TType = "ITEMCONSUMED";
	public const string squadSocialPurchase_TType = "SQUADSOCIALPURCHASE";
	public const string buildingResourceCollected_TType = "BUILDINGRESOURCECOLLECTED";
	
	/// <summary>
	/// Decision point names handed to the DDNA engage calls; requestInGameMessage uses
	/// InGameMsgDecision.
	/// </summary>
	public const string InGameMsgDecision = "StartupMessageDecision";
	public const string GemMineDecision = "GemMineDecision";
	public const string StartupPackDecision = "StartupPackDecision";

	/// <summary>
	/// Channel names a caller can pass to LogChatSend. LogChatSend forwards whatever string it is
	/// given, unchecked.
	/// </summary>
	public const string GeneralChat = "General";
	public const string SquadChat = "Squad";
	public const string PrivateChat = "Private";

	/// <summary>
	/// Copied into every in-app purchase event, so whatever code sets it decides the location
	/// recorded for the next purchase.
	/// </summary>
	public string inAppLocation = string.Empty;
	/// <summary>
	/// Payload of the push notification the app was launched with. It is set by the DDNA launch
	/// handler in SetUpPushNotifications, and OnStartup reads it and then clears it.
	/// </summary>
	public string remoteNotificationData = string.Empty;
	public string localNotificationData = string.Empty;
	/// <summary>
	/// PlayerPrefs key for sessionStartTime. Because the value is stored there, sessionLength can
	/// be read from any code path without this component keeping it in a field.
	/// </summary>
	public const string SESSION_START_TIME_KEY = "sessionStartTime";
	
	/// <summary>
	/// One-shot flags for LogDownload. Each download message is published at most once for the life
	/// of this component.
	/// </summary>
	bool isDownloadStarted = false;
	bool isDownloadEnded = false;
	/// <summary>
	/// A fetched message waiting to be shown, paired with the engagement it came from.
	/// showGameMessage reads the engagement's JSON after showing the message, so the two are set
	/// together and cleared together by the dismiss and action handlers.
	/// </summary>
	ImageMessage inGameMessage = null;
	Engagement inGameEngagement = null;

	/// <summary>
	/// The first instance to wake claims the static reference and survives scene loads. Later
	/// copies stay in the scene but do not claim it, and do nothing in Start.
	/// </summary>
	void Awake() {
		// Only an empty slot is claimed. Any later copy keeps its own GameObject but never
		// replaces the reference.
		if (instance == null) {
			instance = this;
			DontDestroyOnLoad(transform.gameObject);
		}
	}

	/// <summary>
	/// Startup order matters here. Adjust is configured and started first. AnalyticsManager.Init
	/// runs before anything can publish, and the event subscriptions come last so no handler fires
	/// before that setup.
	/// </summary>
	void Start() {
		if (instance != this) {
			return;
		}
		// Creates the Adjust child only while no copy exists. It is named "Adjust" because the
		// attribution delegate below is registered against that object name.
		if (adjustObject == null) {
			adjustObject = (GameObject)GameObject.Instantiate(AdjustPrefab, transform);
			adjustObject.name = "Adjust";
			
			// With startManually set, the prefab's component does not start on its own, so the
			// Adjust.start call below, with this config, is the start that takes effect.
			adjustObject.GetComponent<Adjust>().startManually = true;
			adjustObject.GetComponent<Adjust>().environment = AdjustEnvironment.Production;
			adjustObject.GetComponent<Adjust>().appToken = "YOUR_ADJUST_APP_TOKEN";
			// The third argument allows the Suppress log level set on the next line to take
			// effect.
			AdjustConfig config = new AdjustConfig("YOUR_ADJUST_APP_TOKEN", AdjustEnvironment.Production, true);
			config.setLogLevel(AdjustLogLevel.Suppress);
			
			// The second argument names the game object that receives the native attribution
			// callback, and it must match the name given to the instantiated object above.
			config.setAttributionChangedDelegate(attributionChangedDelegate, "Adjust");
			
			Adjust.start(config);
		}

		// Only the component that claimed the static reference in Awake gets here.
		instance = this;
		// Must run before the session, level-up or IAP handlers can publish anything.
		AnalyticsManager.Init();
		// Each launch restarts the session clock here, so sessionLength counts from this moment
		// until the next pause resets it.
		sessionStartTime = Welnoren.Util.CurrentUTCTimestamp;
		
		// These handlers route level-ups, IAP verification results and the startup response into
		// the logging methods below.
		MSActionManager.UI.OnLevelUp += LogLevelUp;
		MSActionManager.IAP.OnIAPVerificationSuccess += OnInAppVerificationSuccess;
		MSActionManager.IAP.OnIAPVerificationFail += OnInAppVerificationFail;
		MSActionManager.Loading.OnStartup += OnStartup;
		// Called last, after the startup handler is in place, so a launch notification caught
		// during registration is stored in time for OnStartup to read.
		SetUpPushNotifications();
	}

	/// <summary>
	/// Removes the level-up and startup handlers added in Start, so the events no longer call into
	/// a destroyed component.
	/// </summary>
	void OnDestroy() {
		MSActionManager.UI.OnLevelUp -= LogLevelUp;
		MSActionManager.Loading.OnStartup -= OnStartup;
	}

	/// <summary>
	/// Runs once the server startup response arrives. If the user has a clan and none is stored
	/// yet, it starts the clan fetch. A launch push notification goes to the deep link manager;
	/// otherwise, if the app was opened from a local notification, it logs an open with id 0 and
	/// name "NA". Either way the remote payload is then cleared.
	/// </summary>
	void OnStartup(StartupResponseProto response)
	{
		// currentClan == null keeps a second startup response from fetching the clan again.
		if (MSWhiteboard.localUser != null && MSWhiteboard.localUser.HasClan && currentClan == null) {
			StartCoroutine(GetClanDetails(MSWhiteboard.localUser.Clan.ClanUuid));
		}
		
		// A remote launch payload takes precedence, so the local launch notification is only
		// checked when no remote payload was stored.
		if (!string.IsNullOrEmpty(remoteNotificationData)) {
			if (MSDeepLinkManager.instance != null) {
				MSDeepLinkManager.instance.HandleNotification(remoteNotificationData);
			}
		} else if (!string.IsNullOrEmpty(LocalNotificationManager.GetLaunchNotification())) {
			instance.LogNotificationOpened(new Dictionary<string, object>() {
				{"notificationId", 0},
				{"notificationName", "NA"},
				{"notificationType", "local"},
			}, false);
		}
		// Cleared even when no deep link manager exists, so a later startup response does not
		// replay the same notification.
		remoteNotificationData = string.Empty;
	}
	
	/// <summary>
	/// Flattens the user's team into analytics keys. Null slots are skipped and never consume a
	/// number. For a team [A level 5, null, donated D level 3, B level 7], the result holds
	/// toonSelected1Level=5, toonSelected1=A, toonSelected2Level=7, toonSelected2=B and
	/// toonSelectSquadLevel=3. It returns an empty dictionary, never null, when userTeam is null.
	/// Callers merge it with Add, which throws on a duplicate key, so these names must not clash
	/// with keys the callers set themselves.
	/// </summary>
	Dictionary<string, object> PlayerTeam {
		get {
			Dictionary<string, object> team = new Dictionary<string, object>();
			// Numbering starts at 1 and advances only for non-donated monsters, so the numbers
			// stay consecutive across donated and null slots.
			int squadCount = 1;
			if (MSMonsterManager.instance.userTeam != null) {
				for (int i = 0; i < MSMonsterManager.instance.userTeam.Length; ++i) {
					PZMonster pzm = MSMonsterManager.instance.userTeam[i];
					if (pzm == null) {
						continue;
					} else {
						// A donated monster uses a fixed, unnumbered key set. A second donated
						// monster would overwrite the first one's values.
						if (pzm.isDonatedMonster) {
							team["toonSelectSquadLevel"] = pzm.level;
							team["toonSelectedSquadEvo"] = pzm.monster.EvolutionLevel;
							team["toonSelectedSquad"] = pzm.monster.DisplayName;
						} else {
							team[string.Format("toonSelected{0}Level", squadCount)] = pzm.level;
							team[string.Format("toonSelected{0}Evo", squadCount)] = pzm.monster.EvolutionLevel;
							team[string.Format("toonSelected{0}", squadCount)] = pzm.monster.DisplayName;
							squadCount++;
						}
					}
				}
			}
			return team;
		}
	}

	/// <summary>
	/// Hooks the DDNA Android notification events before registering, so callbacks caused by the
	/// registration are not missed. A successful registration logs the token through
	/// LogNotificationServices. A launch notification's payload is stored in remoteNotificationData
	/// for OnStartup, and received notifications are only written to the log.
	/// </summary>
	void SetUpPushNotifications() {
		Singleton<DDNA>.Instance.AndroidNotifications.OnDidRegisterForPushNotifications += (string n) => {
			Debug.Log("[NOTIF] Set up ");
			LogNotificationServices(n);
		};
		Singleton<DDNA>.Instance.AndroidNotifications.OnDidFailToRegisterForPushNotifications += (string n) => {
		};
		Singleton<DDNA>.Instance.AndroidNotifications.OnDidReceivePushNotification += (string n) => {
			MSUtil.Log("Got an Android push notification: " + n);
		};

		Singleton<DDNA>.Instance.AndroidNotifications.OnDidLaunchWithPushNotification += (string n) => {
			MSUtil.Log("Launched with an Android push notification: " + n);
			remoteNotificationData = n;
		};
		Singleton<DDNA>.Instance.AndroidNotifications.RegisterForPushNotifications(false);
	}
	
	/// <summary>
	/// Coroutine that fetches full clan info for the given uuid. It sends the request through
	/// UWSNetworkManager, then yields one frame at a time until the returned tag shows up in
	/// responseDict. It then reads the typed response: a failure status is logged, and on success
	/// the first clan entry becomes currentClan.
	/// </summary>
	public IEnumerator GetClanDetails(string clanUuid)
	{
		RetrieveClanInfoRequestProto.Builder builder = RetrieveClanInfoRequestProto.CreateBuilder();
		builder.Sender = MSWhiteboard.localMup;
		builder.ClanUuid = clanUuid;
		// ALL asks for the complete clan info rather than a partial grab, and IsForBrowsingList
		// false marks the request as a direct lookup.
		builder.GrabType = RetrieveClanInfoRequestProto.Types.ClanInfoGrabType.ALL;
		builder.IsForBrowsingList = false;
		RetrieveClanInfoRequestProto request = builder.Build();
		
		// The returned tag is the key under which the response later appears in responseDict. The
		// polling loop and GetResponse both depend on it.
		string tagString = UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_RETRIEVE_CLAN_INFO_EVENT, null, false);
		while (!UWSNetworkManager.responseDict.ContainsKey(tagString))
		{
			yield return null;
		}
		
		RetrieveClanInfoResponseProto response = UWSNetworkManager.GetResponse<RetrieveClanInfoResponseProto>(tagString);
		
		if (response.Status != ResponseStatus.SUCCESS)
		{
			MSUtil.LogError("Problem searching clans: " + response.Status);
		}
		else
		{
			// Index 0 is taken on success, so the stored clan is the first entry in the response.
			currentClan = response.GetClanInfo(0);
		}
	}
	
	/// <summary>
	/// Formats the stored start time with the "u" pattern, which gives the universal sortable form
	/// "yyyy-MM-dd HH:mm:ssZ".
	/// </summary>
	public string sessionStartDate {
		get { return string.Format("{0:u}", Welnoren.Util.FromUnixTimestamp(sessionStartTime)); }
	}

	/// <summary>
	/// Stored in PlayerPrefs under SESSION_START_TIME_KEY. PlayerPrefs.GetInt returns 0 when the
	/// key was never written.
	/// </summary>
	public int sessionStartTime {
		get { return PlayerPrefs.GetInt(SESSION_START_TIME_KEY); }
		set { PlayerPrefs.SetInt(SESSION_START_TIME_KEY, value); }
	}

	/// <summary>
	/// Current timestamp minus the stored start, in the same unit as
	/// Welnoren.Util.CurrentUTCTimestamp. A start of 1000 read at 1600 gives 600.
	/// </summary>
	public int sessionLength {
		get { return Welnoren.Util.CurrentUTCTimestamp - sessionStartTime; }
	}

	/// <summary>
	/// Pausing closes the session. It publishes sessionEnd with the optional builder and gem mine
	/// values, restarts the session clock and asks DDNA for a new session. Resuming only publishes
	/// sessionStart. Because the clock restarts at the pause, the next session's length includes
	/// the time spent in the background.
	/// </summary>
	void OnApplicationPause(bool pauseStatus) {
		if (pauseStatus) {
			Dictionary<string, object> args = new Dictionary<string, object>();
			// Each key is added only when a local user exists and the value is set, so a session
			// end with no builders has no numBuilders entry.
			if (MSWhiteboard.localUser != null && MSWhiteboard.NumberOfBuilders > 0)
				args["numBuilders"] = MSWhiteboard.NumberOfBuilders;
			// The value is only written when hasMoneyTree is true, so ownsGemMine is always 1
			// whenever the key is present.
			if (MSWhiteboard.localUser != null && MSWhiteboard.hasMoneyTree)
				args["ownsGemMine"] = MSWhiteboard.hasMoneyTree ? 1 : 0;
			MessageBroker.Publish(AnalyticsManager.EventSubscribeMessages.sessionEnd, args);
			sessionStartTime = Welnoren.Util.CurrentUTCTimestamp;
			Singleton<DDNA>.Instance.NewSession();
		}
		else {
			MessageBroker.Publish(AnalyticsManager.EventSubscribeMessages.sessionStart);
		}
	}
	
	/// <summary>
	/// Adjust calls this when attribution changes. All four values are stored before publishing, so
	/// subscribers to the attribution message can read the new values through the Attr properties.
	/// </summary>
	public void attributionChangedDelegate(AdjustAttribution attribution) {
		AttrNetwork = attribution.network;
		AttrAdGroup = attribution.adgroup;
		AttrCampaign = attribution.campaign;
		AttrCreative = attribution.creative;
		
		MessageBroker.Publish(AnalyticsManager.EventSubscribeMessages.attribution);
	}

	/// <summary>
	/// Read straight from PlayerPrefs on every access, so the value is the last attribution Adjust
	/// reported on this device, including one from an earlier run.
	/// </summary>
	public string AttrNetwork {
		get { return PlayerPrefs.GetString(ATTR_NETW); }
		set { PlayerPrefs.SetString(ATTR_NETW, value); }
	}
	
	public string AttrAdGroup {
		get { return PlayerPrefs.GetString(ATTR_ADGRP); }
		set { PlayerPrefs.SetString(ATTR_ADGRP, value); }
	}
	
	public string AttrCampaign {
		get { return PlayerPrefs.GetString(ATTR_CAMPAIGN); }
		set { PlayerPrefs.SetString(ATTR_CAMPAIGN, value); }
	}
	
	public string AttrCreative {
		get { return PlayerPrefs.GetString(ATTR_CREATIVE); }
		set { PlayerPrefs.SetString(ATTR_CREATIVE, value); }
	}

	#region IAP
	/// <summary>
	/// Logs a verified purchase only when the package name matches a known product; otherwise
	/// nothing is recorded. The server-reported price is passed as the USD cost, and the store's
	/// local price times 100 as the currency cost. The product id serves as both name and SKU, the
	/// error is empty and the transaction id is a fresh GUID. The sales package is passed when the
	/// response has one, and the gem count otherwise.
	/// </summary>
	void OnInAppVerificationSuccess (InAppPurchaseResponseProto response) {
		IAPComboObject pack = null;
		if (MSIAPManager.IAPProductList != null && pack == null) {
			pack = MSIAPManager.GetProductById(response.PackageName);
		}
		
		if (pack != null) {
			// The local price is scaled here and rounded later. An actualPrice of 4.99 becomes 499
			// in LogInappPurchase, and a PackagePrice of 4.99 becomes a usdCost of 499 cents
			// there.
			LogInappPurchase(
				(float)response.PackagePrice,
				pack.product.actualPrice * 100f,
				pack.product.currencyCode,
				pack.product.productId,
				pack.product.productId,
				string.Empty,
				System.Guid.NewGuid().ToString(),
				response.HasPurchasedSalesPackage ? response.PurchasedSalesPackage : null,
				response.HasDiamondsGained ? response.DiamondsGained : 0
				);
		}
	}
	
	/// <summary>
	/// Logs a failed verification with the status text as the error and no items. Because the error
	/// is non-empty, LogInappPurchase only publishes the purchase event and skips both Adjust
	/// revenue and the transaction. Nothing is logged when no product is supplied.
	/// </summary>
	void OnInAppVerificationFail (InAppPurchaseResponseProto response, IAPComboObject product) {
		if (product != null) {
			LogInappPurchase(
				(float)response.PackagePrice,
				product.product.actualPrice * 100f,
				product.product.currencyCode,
				product.product.productId,
				product.product.productId,
				response.Status.ToString(),
				System.Guid.NewGuid().ToString(),
				null,
				0
				);
		}
	}
	#endregion
	#region Standard Events
	/// <summary>
	/// Passing an empty altStep makes the other overload use the "step_N/sub_M" path form.
	/// </summary>
	public void LogTutorialSubStep(int step, int subStep, bool didSkip) {
		LogTutorialSubStep(step, subStep, didSkip, string.Empty);
	}

	/// <summary>
	/// pveWave is 1 up to step 14 and 2 from step 15 on. Step 3, sub-step 2 publishes
	/// "//tutorial/step_3/sub_2", while the same call with altStep "b" publishes
	/// "//tutorial/st3/2b". The team keys from PlayerTeam are merged in after the fixed keys.
	/// </summary>
	public void LogTutorialSubStep(int step, int subStep, bool didSkip, string altStep) {
		Dictionary<string, object> args = new Dictionary<string, object>{
			{"skipTutorial", didSkip ? "YES" : "NO"},
			{"pveLevel", 0},
			{"pveWave", step <= 14 ? 1 : 2},
		};
		Dictionary<string, object> team = PlayerTeam;
		if (team != null) {
			foreach (KeyValuePair<string, object> kvp in team) {
				args.Add(kvp.Key, kvp.Value);
			}
		}
		
		if(string.IsNullOrEmpty(altStep))
			MessageBroker.Publish(string.Format("//tutorial/step_{0}/sub_{1}", step, subStep), args);
		else
			MessageBroker.Publish(string.Format("//tutorial/st{0}/{1}{2}", step, subStep, altStep), args);
	}

	/// <summary>
	/// Steps below 10 publish without an underscore and the rest with one: step 7 gives
	/// "//tutorial/step7" and step 12 gives "//tutorial/step_12". The two branches cover every int,
	/// so each call publishes exactly once.
	/// </summary>
	public void LogTutorialStep(int step, bool didSkip) {
		Dictionary<string, object> args = new Dictionary<string, object>{
			{"skipTutorial", didSkip ? "YES" : "NO"},
			{"pveLevel", 0},
			{"pveWave", step <= 14 ? 1 : 2},
		};
		Dictionary<string, object> team = PlayerTeam;
		if (team != null) {
			foreach (KeyValuePair<string, object> kvp in team) {
				args.Add(kvp.Key, kvp.Value);
			}
		}
		
		if (step < 10) {
			MessageBroker.Publish("//tutorial/step" + step, args);
		} else if (step >= 10) {
			MessageBroker.Publish("//tutorial/step_" + step, args);
		}
	}

	/// <summary>
	/// usdCost arrives in dollars and is stored in cents, so 4.99 becomes 499. currencyCost is
	/// expected already scaled by the caller and is only rounded. The purchase event is always
	/// published. Only on an empty error are an Adjust revenue event and a transaction also
	/// recorded. The event and the transaction share reqId, while the transaction id is the
	/// caller's.
	/// </summary>
	public void LogInappPurchase(float usdCost, float currencyCost, string currencyCode, string iapName, string productId,
		string error, string transactionId, SalesPackageProto salesPackPurchased, int gemsGained) {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object>();
		args.Add("usdCost", Mathf.RoundToInt(usdCost * 100));
		args.Add("currencyCost", Mathf.RoundToInt(currencyCost));
		args.Add("currency", currencyCode);
		args.Add("iapSKU", productId);
		args.Add("iapName", iapName);
		args.Add("error", string.IsNullOrEmpty(error) ? string.Empty : error);
		args.Add("requestID", reqId);
		args.Add("transactionType", inAppPurchase_TType);
		// Falls back to level 1 when no town hall exists. The same rule applies to every
		// commandCenterLevel value in this class.
		args.Add("commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1);
		args.Add("inAppLocation", inAppLocation);

		MessageBroker.Publish("//purchase/inapp", args);

		// The transaction id goes to Adjust as passed in. Only the LogTransaction call below gets
		// a generated id when it was null or empty.
		if (string.IsNullOrEmpty(error)) {
			AdjustEvent adjustEvent = new AdjustEvent("a0ej3v");
			// Rounds to whole cents for the revenue value: 4.994 becomes 499, then 4.99.
			adjustEvent.setRevenue(Mathf.Round(usdCost*100)/100f, "USD");
			adjustEvent.setTransactionId(transactionId);
			Adjust.trackEvent(adjustEvent);

			if (string.IsNullOrEmpty(transactionId))
				transactionId = System.Guid.NewGuid().ToString();

			List<TransactionItem> itemsReceived = new List<TransactionItem>();
			// A sales package's rewards become the received items. Without a package, a single
			// gems entry holding gemsGained is recorded, even when that count is 0.
			if (salesPackPurchased != null) {
				itemsReceived = getItemForSalesPackage(salesPackPurchased);
			} else {
				itemsReceived.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemsGained, false));
			}

			// The spent side is one entry using the currency code as both name and type, with the
			// amount in USD cents as computed above.
			AnalyticsManager.LogTransaction(
				inAppPurchase_TType,
				transactionId,
				reqId,
				new List<TransactionItem>() {
					TransactionItem.GetTransactionCurrency (currencyCode, currencyCode, Mathf.RoundToInt(usdCost * 100), true)
				},
				itemsReceived,
				new Dictionary<string, object>() {
					{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
				});
		}
	}

	/// <summary>
	/// The two flags limit startDLC and endDLC to at most one publish each. Once both have fired,
	/// further calls publish nothing.
	/// </summary>
	public void LogDownload(bool isStart) {
		if (isStart && !isDownloadStarted) {
			isDownloadStarted = true;
			MessageBroker.Publish(AnalyticsManager.EventSubscribeMessages.startDLC);
		}
		else if (!isDownloadEnded) {
			isDownloadEnded = true;
			MessageBroker.Publish(AnalyticsManager.EventSubscribeMessages.endDLC);
		}
	}
	#endregion
	#region Level Events
	/// <summary>
	/// Handler for MSActionManager.UI.OnLevelUp. It records only the current command center level.
	/// </summary>
	public void LogLevelUp () {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
		};
		MessageBroker.Publish("//player/levelup", args);
	}
	#endregion
	#region Achievement Event
	/// <summary>
	/// The achievement event and its transaction share reqId, while the transaction id is a
	/// separate GUID. Nothing is recorded as spent (null), and the gem reward is recorded as
	/// received.
	/// </summary>
	public void LogAchiementCompleted(string achievement, int gemsReward) {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"achievementName", achievement},
			{"requestID", reqId},
			{"transactionType", achievementCompleted_TType},
		};
		MessageBroker.Publish("//achievement/done", args);

		AnalyticsManager.LogTransaction (
			achievementCompleted_TType,
			System.Guid.NewGuid().ToString(),
			reqId,
			null,
			new List<TransactionItem>() {
				TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemsReward, false),
			},
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	#endregion
	#region Chat Send Event
	/// <summary>
	/// The channel string is published exactly as passed.
	/// </summary>
	public void LogChatSend(string chatChannel) {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"chatChannel", chatChannel},
		};
		MessageBroker.Publish("//chat/send", args);
	}
	#endregion
	#region Squad Create/Join Events
	/// <summary>
	/// Publishes the created squad's name with the command center level.
	/// </summary>
	public void LogSquadCreated(string squadName) {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"squadName", squadName}
		};
		MessageBroker.Publish("//squad/create", args);
	}

	/// <summary>
	/// Publishes the joined squad's name with the command center level.
	/// </summary>
	public void LogSquadJoined(string squadName) {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"squadName", squadName}
		};
		MessageBroker.Publish("//squad/join", args);
	}
	#endregion
	#region PVE Events
	/// <summary>
	/// Adds the player's team keys after the fixed ones. Only the first enemy is named. A non-null
	/// enemyTeam must hold at least one monster because index 0 is read unchecked.
	/// </summary>
	public void LogPveStart(int level, List<PZMonster> enemyTeam, int pveType) {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"pveLevel", level},
			{"pveType", pveType},
			{"requestID", System.Guid.NewGuid().ToString()}
		};
		Dictionary<string, object> team = PlayerTeam;
		if (team != null) {
			foreach (KeyValuePair<string, object> kvp in team) {
				args.Add(kvp.Key, kvp.Value);
			}
		}
		if (enemyTeam != null) {
			args["opponentToonName"] = enemyTeam[0].monster.DisplayName;
		}
		
		MessageBroker.Publish("//pve/start", args);
	}

	/// <summary>
	/// Unlike LogPveStart, this carries no command center level. The number of defeated enemies is
	/// recorded as pveWave.
	/// </summary>
	public void LogPveResume(int level, int numEnemiesDefeated, int pveType) {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"pveLevel", level},
			{"pveWave", numEnemiesDefeated},
			{"pveType", pveType},
			{"requestID", System.Guid.NewGuid().ToString()}
		};

		Dictionary<string, object> team = PlayerTeam;
		if (team != null) {
			foreach (KeyValuePair<string, object> kvp in team) {
				args.Add(kvp.Key, kvp.Value);
			}
		}
		
		MessageBroker.Publish ("//pve/resume", args);
	}

	/// <summary>
	/// After the result event, each earned monster is classified by its piece count. A value equal
	/// to NumPuzzlePieces counts as a whole monster: with NumPuzzlePieces 4, a value of 4 logs
	/// LogToonEarn, while 1 logs LogToonCollectPiece with quantity 1. An Adjust event carrying the
	/// level as text follows.
	/// </summary>
	public void LogPveResult(int level, int numEnemiesDefeated, int pveType, int numContinues, string outcome, Dictionary<PZMonster, int> toonsEarned) {
		Dictionary<string, object> args = new Dictionary<string, object> {
				{"pveLevel", level},
				{"pveWave", numEnemiesDefeated},
				{"pveType", pveType},
				{"requestID", System.Guid.NewGuid().ToString()},
				{"continue", numContinues},
				{"outcome", outcome}
			};
		Dictionary<string, object> team = PlayerTeam;
		if (team != null) {
			foreach (KeyValuePair<string, object> kvp in team) {
				args.Add(kvp.Key, kvp.Value);
			}
		}

		MessageBroker.Publish("//pve/result", args);

		if (toonsEarned != null) {
			foreach (KeyValuePair<PZMonster, int> item in toonsEarned) {
				if (item.Key.monster.NumPuzzlePieces == item.Value)
					LogToonEarn(item.Key.monster.DisplayName, item.Key.level, item.Key.monster.EvolutionLevel, item.Key.monster.Quality.ToString());
				else
					LogToonCollectPiece(item.Key.monster.DisplayName, item.Key.level, item.Key.monster.EvolutionLevel, item.Key.monster.Quality.ToString(), item.Value);
			}
		}

		// The Adjust event is sent whether toonsEarned is null or not, with the level converted to
		// a string because callback parameters are string pairs.
		logAdjustEvent ("bhyiua", new Dictionary<string, string>() {
			{"level", level.ToString()}
		});
	}
	#endregion
	#region PVP Events
	/// <summary>
	/// Player team keys come from PlayerTeam. Opponent keys mirror them with an "opponent" prefix,
	/// numbered from 1 over non-donated monsters. The opponent keys are set with the indexer, so a
	/// repeated donated key overwrites rather than throws. Unlike PlayerTeam, there is no null
	/// check on list entries.
	/// </summary>
	public void LogPvpStart(List<PZMonster> enemyTeam) {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", System.Guid.NewGuid().ToString()},
		};
		Dictionary<string, object> team = PlayerTeam;
		if (team != null) {
			foreach (KeyValuePair<string, object> kvp in team) {
				args.Add(kvp.Key, kvp.Value);
			}
		}
		int squadCount = 1;
		if (enemyTeam != null) {
			foreach (PZMonster pzm in enemyTeam) {
				if (pzm.isDonatedMonster) {
					args["opponentToonSelectedSquadLevel"] = pzm.level;
					args["opponentToonSelectedSquadEvo"] = pzm.monster.EvolutionLevel;
					args["opponentToonSelectedSquad"] = pzm.monster.DisplayName;
				} else {
					args[string.Format("opponentToonSelected{0}Level", squadCount)] = pzm.level;
					args[string.Format("opponentToonSelected{0}Evo", squadCount)] = pzm.monster.EvolutionLevel;
					args[string.Format("opponentToonSelected{0}", squadCount)] = pzm.monster.DisplayName;
					squadCount++;
				}
			}
		}

		MessageBroker.Publish("//pvp/start", args);
	}

	/// <summary>
	/// Same key layout as LogPvpStart plus pvpWave. After publishing, it sends an Adjust event with
	/// no parameters.
	/// </summary>
	public void LogPvpResult(int pvpWave, string outcome, List<PZMonster> enemyTeam) {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", System.Guid.NewGuid().ToString()},
			{"pvpWave", pvpWave},
		};
		Dictionary<string, object> team = PlayerTeam;
		if (team != null) {
			foreach (KeyValuePair<string, object> kvp in team) {
				args.Add(kvp.Key, kvp.Value);
			}
		}
		int squadCount = 1;
		if (enemyTeam != null) {
			foreach (PZMonster pzm in enemyTeam) {
				if (pzm.isDonatedMonster) {
					args["opponentToonSelectedSquadLevel"] = pzm.level;
					args["opponentToonSelectedSquadEvo"] = pzm.monster.EvolutionLevel;
					args["opponentToonSelectedSquad"] = pzm.monster.DisplayName;
				} else {
					args[string.Format("opponentToonSelected{0}Level", squadCount)] = pzm.level;
					args[string.Format("opponentToonSelected{0}Evo", squadCount)] = pzm.monster.EvolutionLevel;
					args[string.Format("opponentToonSelected{0}", squadCount)] = pzm.monster.DisplayName;
					squadCount++;
				}
			}
		}
		
		MessageBroker.Publish("//pvp/result", args);
		logAdjustEvent ("w5jzfw", null);
	}

	/// <summary>
	/// PvE or PvP retry. The gem entry goes in the slot other callers use for spent items, and
	/// nothing is recorded as received. When gemSpent is 0, the spent list is empty rather than
	/// null.
	/// </summary>
	public void LogRetryTransaction(bool isPve, int gemSpent) {
		List<TransactionItem> itemsReceived = new List<TransactionItem>();
		if (gemSpent > 0) {
			itemsReceived.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemSpent, false));
		}

		AnalyticsManager.LogTransaction (
			isPve ? retryPvE_TType : retryPvP_TType,
			System.Guid.NewGuid().ToString(),
			System.Guid.NewGuid().ToString(),
			itemsReceived,
			null,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	#endregion
	#region Speed Up BTN
	/// <summary>
	/// Records one unit of the named speed-up under SPEEDUPS when a type is given, plus gems when
	/// more than 0 were spent. Both go on the spent side.
	/// </summary>
	public void logSpeedUpTransaction(string speedupType, int gemSpent) {
		List<TransactionItem> itemSpent = new List<TransactionItem>();
		if (!string.IsNullOrEmpty(speedupType)) {
			itemSpent.Add(TransactionItem.GetTransactionItem (string.IsNullOrEmpty(speedupType) ? SpeedUpCurrency : speedupType, SpeedUpCurrency.ToUpper(), 1));
		}
		if (gemSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemSpent, false));
		}

		AnalyticsManager.LogTransaction (
			speedUps_TType,
			System.Guid.NewGuid().ToString(),
			System.Guid.NewGuid().ToString(),
			itemSpent,
			null,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	#endregion
	#region Collect button
	/// <summary>
	/// Resource collection records only received amounts, each added only when above 0, so
	/// collecting 0 of everything logs a transaction with an empty list.
	/// </summary>
	public void LogCollectResource(string name, int cash, int oil, int gem) {
		List<TransactionItem> itemsReceived = new List<TransactionItem>();
		if (gem > 0) {
			itemsReceived.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gem, false));
		}
		if (cash > 0) {
			itemsReceived.Add(TransactionItem.GetTransactionCurrency (CashCurrency, CashCurrency.ToUpper(), cash, false));
		}
		if (oil > 0) {
			itemsReceived.Add(TransactionItem.GetTransactionCurrency (OilCurrency, OilCurrency.ToUpper(), oil, false));
		}

		AnalyticsManager.LogTransaction (
			buildingResourceCollected_TType,
			System.Guid.NewGuid().ToString(),
			System.Guid.NewGuid().ToString(),
			null,
			itemsReceived,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	#endregion
	#region Building LOGs
	/// <summary>
	/// The placement event and its transaction share reqId. Gems, cash and oil above 0 are spent,
	/// and one building named by name is received under BUILDINGS. An Adjust event carrying the
	/// building name follows. The level argument is stored as buildingMaxLevel.
	/// </summary>
	public void LogPlaceBuilding(string name, int level, int cashSpent, int oilSpent, int gemSpent) {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"transactionType", placeBuilding_TType},
			{"buildingName", name},
			{"buildingMaxLevel", level},
		};
		MessageBroker.Publish("//building/place", args);
		
		List<TransactionItem> itemSpent = new List<TransactionItem>();
		if (gemSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemSpent, false));
		}
		if (cashSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (CashCurrency, CashCurrency.ToUpper(), cashSpent, false));
		}
		if (oilSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (OilCurrency, OilCurrency.ToUpper(), oilSpent, false));
		}
		
		AnalyticsManager.LogTransaction (
			placeBuilding_TType,
			System.Guid.NewGuid().ToString(),
			reqId,
			itemSpent,
			new List<TransactionItem>() {
				TransactionItem.GetTransactionItem (name, BuildingCurrency.ToUpper(), 1),
			},
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});

		logAdjustEvent ("m0fv71", new Dictionary<string, string>() {
			{"buildingName", name}
		});
	}
	#endregion
	#region Upgrade Building Log
	/// <summary>
	/// Publishes the same argument dictionary twice. Because the request id is replaced between the
	/// two publishes, the transaction's reqId matches "//building/upgrade" and not
	/// "//building/update". The transaction layout matches LogPlaceBuilding, followed by its own
	/// Adjust event.
	/// </summary>
	public void LogUpgradeBuilding(string name, int level, int cashSpent, int oilSpent, int gemSpent, int timeRem) {
		string reqId = System.Guid.NewGuid().ToString();

		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"transactionType", upgradeBuilding_TType},
			{"buildingName", name},
			{"remainingTimegate", timeRem},
			{"buildingMaxLevel", level},
		};
		MessageBroker.Publish("//building/upgrade", args);
		args["requestID"] = System.Guid.NewGuid().ToString();
		MessageBroker.Publish("//building/update", args);
		
		List<TransactionItem> itemSpent = new List<TransactionItem>();
		if (gemSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemSpent, false));
		}
		if (cashSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (CashCurrency, CashCurrency.ToUpper(), cashSpent, false));
		}
		if (oilSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (OilCurrency, OilCurrency.ToUpper(), oilSpent, false));
		}
		
		AnalyticsManager.LogTransaction (
			upgradeBuilding_TType,
			System.Guid.NewGuid().ToString(),
			reqId,
			itemSpent,
			new List<TransactionItem>() {
				TransactionItem.GetTransactionItem (name, BuildingCurrency.ToUpper(), 1),
			},
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
		logAdjustEvent ("zfeos7", new Dictionary<string, string>() {
			{"buildingName", name}
		});
	}
	#endregion
	#region Gacha Logs
	/// <summary>
	/// The spent side lists gems and tokens above 0, plus one item each for a high roller spin, a
	/// daily spin and a free grab. For example, a free basic grab with no gems gives [Basic Grab].
	/// Each reward is converted through getItemForReward, and rewards with no mapping are dropped.
	/// Monster rewards are also logged as earned at level 1. rewardRecvd must not be null.
	/// </summary>
	public void LogGachaPurchased(int gemSpent, int tokenSpent, bool isBasic, bool isHighRoller, List<RewardProto> rewardRecvd, bool isFree, bool isDaily) {
		List<TransactionItem> itemSpent = new List<TransactionItem>();
		if (gemSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemSpent, false));
		}
		if (tokenSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (TokenCurrency, TokenCurrency.ToUpper(), tokenSpent, false));
		}
		if (isHighRoller) {
			itemSpent.Add(TransactionItem.GetTransactionItem ("High Roller", ItemCurrency.ToUpper(), 1));
		}
		if (isDaily) {
			itemSpent.Add (TransactionItem.GetTransactionItem ("Daily Spin", ItemCurrency.ToUpper(), 1));
		}
		if (isFree) {
			itemSpent.Add(TransactionItem.GetTransactionItem (isBasic ? "Basic Grab" : "Ultimate Grab", ItemCurrency.ToUpper(), 1));
		}
			
		List<TransactionItem> itemsReceived = new List<TransactionItem>();
		foreach (RewardProto reward in rewardRecvd) {
			TransactionItem item = getItemForReward (reward);
			if (item != null) {
				if (reward.Typ == RewardProto.Types.RewardType.MONSTER) {
					MonsterProto monster = MSDataManager.instance.Get<MonsterProto>(reward.StaticDataId);
					LogToonEarn (monster.DisplayName, 1, monster.EvolutionLevel, monster.Quality.ToString ());
				}
				itemsReceived.Add (item);
			}
		}

		AnalyticsManager.LogTransaction (
			isBasic ? basicGrab_TType : ultimateGrab_TType,
			System.Guid.NewGuid().ToString(),
			System.Guid.NewGuid().ToString(),
			itemSpent,
			itemsReceived,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	#endregion
	#region Sell/Heal/Evolve/Fuse Transaction Logs
	/// <summary>
	/// Takes the caller's request id, so the transaction links to the heal event that produced it.
	/// Only spent gems and cash are recorded.
	/// </summary>
	public void LogToonHealTransaction(string requestId, int gemSpent, int cashSpent) {
		List<TransactionItem> itemSpent = new List<TransactionItem>();
		if (gemSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemSpent, false));
		}
		if (cashSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (CashCurrency, CashCurrency.ToUpper(), cashSpent, false));
		}
		
		AnalyticsManager.LogTransaction (
			toonHeal_TType,
			System.Guid.NewGuid().ToString(),
			requestId,
			itemSpent,
			null,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}

	/// <summary>
	/// The sale spends one toon, with type "toons" passed in lower case, and receives cash when
	/// sellAmt is above 0. The event and the transaction share reqId.
	/// </summary>
	public void LogToonSell(string name, int level, int evo, string rarity, int sellAmt) {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"toonName", name},
			{"toonRarity", rarity},
			{"toonLevel", level},
			{"toonEvoLevel", evo},
			{"transactionType", toonSell_TType},
		};
		MessageBroker.Publish("//toon/sell", args);

		List<TransactionItem> itemsReceived = new List<TransactionItem>();
		if (sellAmt > 0) {
			itemsReceived.Add(TransactionItem.GetTransactionCurrency (CashCurrency, CashCurrency.ToUpper(), sellAmt, false));
		}
		
		AnalyticsManager.LogTransaction (
			toonSell_TType,
			System.Guid.NewGuid().ToString(),
			reqId,
			new List<TransactionItem>() {
				TransactionItem.GetTransactionItem (name, ToonCurrency, 1),
			},
			itemsReceived,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	
	/// <summary>
	/// Publishes the heal event, then hands the same reqId to LogToonHealTransaction so both
	/// records can be matched.
	/// </summary>
	public void LogToonHeal(string name, int level, int evo, string rarity, int timeRem, int gemSpent, int cashSpent) {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"toonName", name},
			{"toonRarity", rarity},
			{"remainingTimegate", timeRem},
			{"toonLevel", level},
			{"toonEvoLevel", evo},
		};
		MessageBroker.Publish("//toon/heal", args);

		LogToonHealTransaction (reqId, gemSpent, cashSpent);
	}
	
	/// <summary>
	/// Only the first feeder is named in the event, but every feeder is listed as a spent toon in
	/// the transaction. A non-null feeders list must therefore hold at least one monster.
	/// </summary>
	public void LogToonFuseStart(string name, int level, int evo, string rarity, int timeRem, List<PZMonster> feeders, int gemSpent, int oilSpent) {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"toonName", name},
			{"toonRarity", rarity},
			{"toonLevel", level},
			{"toonEvoLevel", evo},
			{"transactionType", toonFuseStart_TType},
		};
		if (feeders != null) {
			args["toonConsumeName"] = feeders[0].monster.DisplayName;
			args["toonConsumeLevel"] = feeders[0].level;
		}
		MessageBroker.Publish("//toon/fusestart", args);

		List<TransactionItem> itemSpent = new List<TransactionItem>();
		if (gemSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemSpent, false));
		}
		if (oilSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (OilCurrency, OilCurrency.ToUpper(), oilSpent, false));
		}
		if (feeders != null) {
			foreach (PZMonster pzm in feeders) {
				itemSpent.Add(TransactionItem.GetTransactionItem (pzm.monster.DisplayName, ToonCurrency.ToUpper(), 1));
			}
		}
		
		AnalyticsManager.LogTransaction (
			toonFuseStart_TType,
			System.Guid.NewGuid().ToString(),
			reqId,
			itemSpent,
			null,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	
	/// <summary>
	/// Publishes the fuse end event only, naming the first feeder when feeders is non-null. No
	/// transaction is recorded.
	/// </summary>
	public void LogToonFuseEnd(string name, int level, int evo, string rarity, List<PZMonster> feeders) {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"toonName", name},
			{"toonRarity", rarity},
			{"toonLevel", level},
			{"toonEvoLevel", evo},
		};
		if (feeders != null) {
			args["toonConsumeName"] = feeders[0].monster.DisplayName;
			args["toonConsumeLevel"] = feeders[0].level;
		}
		MessageBroker.Publish("//toon/fuseend", args);
	}
	
	/// <summary>
	/// The feeder appears only in the event. The catalyst appears only on the spent side and the
	/// result monster on the received side, each added when non-null. Gems and oil above 0 are also
	/// spent.
	/// </summary>
	public void LogToonEvoStart(string name, int level, int evo, string rarity, PZMonster feeder, PZMonster catalyst, MonsterProto resultMonster, int gemSpent, int oilSpent) {
		string reqId = System.Guid.NewGuid().ToString();

		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"toonName", name},
			{"toonRarity", rarity},
			{"toonLevel", level},
			{"toonEvoLevel", evo},
			{"transactionType", toonEvoStart_TType},
		};
		if (feeder != null) {
			args["toonConsumeName"] = feeder.monster.DisplayName;
			args["toonConsumeLevel"] = feeder.level;
		}
		MessageBroker.Publish("//toon/evostart", args);
		
		List<TransactionItem> itemSpent = new List<TransactionItem>();
		List<TransactionItem> itemReceived = new List<TransactionItem>();
		if (gemSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemSpent, false));
		}
		if (oilSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (OilCurrency, OilCurrency.ToUpper(), oilSpent, false));
		}
		if (catalyst != null) {
			itemSpent.Add(TransactionItem.GetTransactionItem (catalyst.monster.DisplayName, ToonCurrency.ToUpper(), 1));
		}
		if (resultMonster != null) {
			itemReceived.Add (TransactionItem.GetTransactionItem(resultMonster.DisplayName, ToonCurrency.ToUpper(), 1));
		}

		AnalyticsManager.LogTransaction (
			toonEvoStart_TType,
			System.Guid.NewGuid().ToString(),
			reqId,
			itemSpent,
			itemReceived,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	
	/// <summary>
	/// Publishes the evolution end event only, with no transaction.
	/// </summary>
	public void LogToonEvoEnd(string name, int level, int evo, string rarity) {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"toonName", name},
			{"toonRarity", rarity},
			{"toonLevel", level},
			{"toonEvoLevel", evo},
		};
		MessageBroker.Publish("//toon/evoend", args);
	}
	#endregion
	#region Mini Job
	/// <summary>
	/// Each monster gets numbered keys starting at 1, so two monsters produce toon1Level,
	/// toon1EvoLevel, toon1Name, toon2Level and so on. monsters must not be null.
	/// </summary>
	public void LogMiniJobStart(int miniJobId, int timeRem, List<PZMonster> monsters) {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"remainingTimegate", timeRem},
			{"miniJobId", miniJobId},
		};

		int i = 1;
		foreach (PZMonster monster in monsters) {
			args[string.Format("toon{0}Level", i)] = monster.level;
			args[string.Format("toon{0}EvoLevel", i)] = monster.monster.EvolutionLevel;
			args[string.Format("toon{0}Name", i)] = monster.monster.DisplayName;
			i ++;
		}
		MessageBroker.Publish("//minijob/start", args);
	}
	
	/// <summary>
	/// items are converted as spent, and cash, oil and gems above 0 as received. Each convertible
	/// entry of rewards is received as well, with monster rewards also logged as earned. items must
	/// not be null; rewards may be null or empty.
	/// </summary>
	public void LogMiniJobCollect(int miniJobId, int gemsSpent, List<RewardProto> items, int cash, int oil, int gem, List<RewardProto> rewards) {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"transactionType", miniJobCollect_TType},
			{"miniJobId", miniJobId},
		};
		MessageBroker.Publish("//minijob/collect", args);


		List<TransactionItem> itemSpent = new List<TransactionItem>();
		if (gemsSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemsSpent, false));
		}
		foreach (RewardProto reward in items) {
			TransactionItem item = getItemForReward (reward);
			if (item != null) {
				itemSpent.Add (item);
			}
		}
		
		List<TransactionItem> itemReceived = new List<TransactionItem>();
		if (cash > 0) {
			itemReceived.Add(TransactionItem.GetTransactionCurrency (CashCurrency, CashCurrency.ToUpper(), cash, false));
		}
		if (oil > 0) {
			itemReceived.Add(TransactionItem.GetTransactionCurrency (OilCurrency, OilCurrency.ToUpper(), oil, false));
		}
		if (gem > 0) {
			itemReceived.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gem, false));
		}
		if (rewards != null && rewards.Count > 0) {
			foreach (RewardProto reward in rewards) {
				TransactionItem item = getItemForReward (reward);
				if (item != null) {
					// && binds tighter than ||, so this reads MONSTER || (REWARD && ActualReward
					// is MONSTER). The non-null item checked above guards ActualReward here,
					// because a REWARD entry only yields an item when its ActualReward is set.
					if (reward.Typ == RewardProto.Types.RewardType.MONSTER || reward.Typ == RewardProto.Types.RewardType.REWARD && reward.ActualReward.Typ == RewardProto.Types.RewardType.MONSTER) {
						RewardProto rp = reward.Typ == RewardProto.Types.RewardType.MONSTER ? reward : reward.ActualReward;
						MonsterProto monster = MSDataManager.instance.Get<MonsterProto>(rp.StaticDataId);
						LogToonEarn (monster.DisplayName, 1, monster.EvolutionLevel, monster.Quality.ToString ());
					}
					itemReceived.Add (item);
				}
			}
		}

		AnalyticsManager.LogTransaction (
			miniJobCollect_TType,
			System.Guid.NewGuid().ToString(),
			reqId,
			itemSpent,
			itemReceived,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	#endregion
	#region TOON Events
	/// <summary>
	/// Records a heal item used in combat. A PvP fight stores the wave as pvpWave; otherwise the
	/// wave and level go in as pveWave and pveLevel. The caller's request id ties it to the item
	/// consumption transaction.
	/// </summary>
	public void LogToonHealItem(string name, int level, int evo, string rarity, int wave, bool isPvp, int pveLevel, string requestId) {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", requestId},
			{"toonName", name},
			{"toonRarity", rarity},
			{"toonLevel", level},
			{"toonEvoLevel", evo},
			{"transactionType", itemConsumed_TType},
		};
		if (isPvp) {
			args["pvpWave"] = wave;
		}
		else {
			args["pveWave"] = wave;
			args["pveLevel"] = pveLevel;
		}
		MessageBroker.Publish("//toon/healitem", args);
	}
	
	/// <summary>
	/// Publishes an earned monster. Gacha, mini job and daily event logging call it with level 1.
	/// </summary>
	public void LogToonEarn(string name, int level, int evo, string rarity) {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"toonName", name},
			{"toonRarity", rarity},
			{"toonLevel", level},
			{"toonEvoLevel", evo},
		};
		MessageBroker.Publish("//toon/earn", args);
	}
	
	/// <summary>
	/// Records collected pieces instead of a whole monster; LogPveResult chooses between this and
	/// LogToonEarn.
	/// </summary>
	public void LogToonCollectPiece(string name, int level, int evo, string rarity, int numPieces) {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"toonPiecesName", name},
			{"toonPiecesQuantity", numPieces},
			{"toonLevel", level},
			{"toonEvoLevel", evo},
		};
		MessageBroker.Publish("//toon/collect", args);
	}
	#endregion
	#region Daily Event Logs
	/// <summary>
	/// Publishes the tier reached, then records each reward as received. A monster reward, or a
	/// wrapped reward whose ActualReward is a monster, is also logged as earned. Here ActualReward
	/// is null-checked directly because the converted item is not consulted first. rewards must not
	/// be null.
	/// </summary>
	public void LogDailyEventRewardCollect(int eventId, string eventName, int tierReached, List<RewardProto> rewards) {
	    List<TransactionItem> itemsReceived = new List<TransactionItem>();
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"dailyEventId", eventId},
			{"dailyEventName", eventName},
			{"transactionType", dailyEventResult_TType},
			{"dailyEventResult", tierReached},
		};
		MessageBroker.Publish("//dailyevent/collect", args);
	    foreach (RewardProto reward in rewards) {
	        itemsReceived.Add(getItemForReward(reward));
			if (reward.Typ == RewardProto.Types.RewardType.MONSTER
			    || (reward.Typ == RewardProto.Types.RewardType.REWARD && reward.ActualReward != null && reward.ActualReward.Typ == RewardProto.Types.RewardType.MONSTER)) {
				MonsterProto monster = reward.Typ == RewardProto.Types.RewardType.MONSTER
					? MSDataManager.instance.Get<MonsterProto>(reward.StaticDataId)
						: MSDataManager.instance.Get<MonsterProto>(reward.ActualReward.StaticDataId);
				LogToonEarn(monster.DisplayName, 1, monster.EvolutionLevel, monster.Quality.ToString ());
			}
	    }

		AnalyticsManager.LogTransaction (
			dailyEventResult_TType,
			System.Guid.NewGuid().ToString(),
			reqId,
			null,
			itemsReceived,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	#endregion
	#region In-Game Message Logs
	/// <summary>
	/// Called by showGameMessage with the engagement id and name read from the response.
	/// </summary>
	public void LogInGameMessageShown(int engageId, string engageName) {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"campaignId", engageId},
			{"campaignName", engageName},
		};
		MessageBroker.Publish("//startup/ingameshown", args);
	}

	/// <summary>
	/// The popup, mini event, terms and EULA events below carry no arguments, only the path.
	/// </summary>
	public void LogBusyBuilderAlertShown() {
		MessageBroker.Publish("//popups/buildershown");
	}

	public void LogStartupPackShown() {
		MessageBroker.Publish("//popups/staruppkshown");
	}

	public void LogEULACompliance() {
		MessageBroker.Publish("//jalvabex/eula");
	}

	public void LogUnlockedMiniEvent() {
		MessageBroker.Publish("//game/minieventunlock");
	}

	public void LogTermsOfService() {
		MessageBroker.Publish("//jalvabex/terms");
	}
	
	public void LogPushPopupShown() {
		MessageBroker.Publish("//popups/pushshown");
	}
	#endregion
	#region Request Help/Socials Logs
	/// <summary>
	/// Publishes a build help request for the given building id with a fresh request id.
	/// </summary>
	public void LogRequestHelpBuild(int buildingId) {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", System.Guid.NewGuid().ToString()},
			{"buildingId", buildingId},
		};
		MessageBroker.Publish("//request/build", args);
	}
	
	/// <summary>
	/// Publishes a toon request with a fresh request id.
	/// </summary>
	public void LogRequestToon() {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", System.Guid.NewGuid().ToString()},
		};
		MessageBroker.Publish("//request/toon", args);
	}
	
	/// <summary>
	/// Publishes a completed residence slot for the given building id.
	/// </summary>
	public void LogResidenceCompletion(int buildingId) {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", System.Guid.NewGuid().ToString()},
			{"buildingId", buildingId},
		};
		MessageBroker.Publish("//residence/slotdone", args);
	}
	
	/// <summary>
	/// Spends one squadgift item and receives the converted reward when it has a mapping. The event
	/// and the transaction share reqId.
	/// </summary>
	public void LogSquadSocialPurchase(RewardProto reward) {
		string reqId = System.Guid.NewGuid().ToString();

		List<TransactionItem> itemsReceived = new List<TransactionItem>();
		TransactionItem item = getItemForReward (reward);
		if (item != null) {
				itemsReceived.Add (item);
		}

		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"transactionType", squadSocialPurchase_TType},
		};
		MessageBroker.Publish("//squad/socialpurchase", args);
		
		AnalyticsManager.LogTransaction (
			squadSocialPurchase_TType,
			System.Guid.NewGuid().ToString(),
			reqId,
			new List<TransactionItem>() {
				TransactionItem.GetTransactionItem ("squadgift", ItemCurrency.ToUpper(), 1),
			},
			itemsReceived,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	
	/// <summary>
	/// Publishes a viral response with a fresh request id.
	/// </summary>
	public void LogViralResponse() {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
		};
		MessageBroker.Publish("//viral/response", args);
	}
	
	/// <summary>
	/// Publishes a viral send with a fresh request id.
	/// </summary>
	public void LogViralSend() {
		string reqId = System.Guid.NewGuid().ToString();
		
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
		};
		MessageBroker.Publish("//viral/send", args);
	}
	#endregion
	#region Deep Linking / Push Notifictions
	/// <summary>
	/// Reads the DDNA payload keys "_ddId", "_ddName", "_ddCampaign" and "_ddCohort". Numeric
	/// values are parsed with TryParse, so "17" gives 17. Text that does not parse, or a value that
	/// is not a string (null after as), gives 0. Remote opens also carry sender and state fields,
	/// and every open is tagged "remote" or "local".
	/// </summary>
	public void LogNotificationOpened(Dictionary<string, object> pushNotif, bool isRemote) {
		Dictionary<string, object> args = new Dictionary<string, object>();
		if (pushNotif != null) {
			if (pushNotif.ContainsKey("_ddId")) {
				int notificationId = 0;
				int.TryParse(pushNotif["_ddId"] as string, out notificationId);
				args["notificationId"] = notificationId;
			}
			if (pushNotif.ContainsKey("_ddName")) {
				args["notificationName"] = pushNotif["_ddName"];
			}
			bool abTest = false;
			if (pushNotif.ContainsKey("_ddCampaign")) {
				string s = pushNotif["_ddCampaign"] as string;
				int campaignId = 0;
				int.TryParse(s, out campaignId);
				args["campaignId"] = campaignId;
				abTest = true;
			}
			if (pushNotif.ContainsKey("_ddCohort")) {
				string s = pushNotif["_ddCohort"] as string;
				int cohortId = 0;
				int.TryParse(s, out cohortId);
				args["cohortId"] = cohortId;
				abTest = true;
			}
		}
		if (isRemote) {
			args["communicationSender"] = "GOOGLE_NOTIFICATION";
			args["communicationState"] = "OPEN";
		}
		args["notificationType"] = isRemote ? "remote" : "local";
		MessageBroker.Publish("//notif/open", args);
	}

	/// <summary>
	/// Records a successful push registration with placeholder id 0 and name "NA". The device token
	/// goes in under androidRegistrationID.
	/// </summary>
	public void LogNotificationServices(string pushToken) {
		Dictionary<string, object> args = new Dictionary<string, object> {
			{"notificationType", "remote"},
			{"notificationId", 0},
			{"notificationName", "NA"},
		};
		args["androidRegistrationID"] = pushToken;
		MessageBroker.Publish("//notif/register", args);
	}
	#endregion
	#region ITEM LOG BTNs
	/// <summary>
	/// Records one received item under ITEMS, with nothing spent.
	/// </summary>
	public void LogItemEarned(string name) {
		AnalyticsManager.LogTransaction (
			itemEarned_TType,
			System.Guid.NewGuid().ToString(),
			System.Guid.NewGuid().ToString(),
			null,
			new List<TransactionItem>() {
				TransactionItem.GetTransactionItem (name, ItemCurrency.ToUpper(), 1),
			},
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}

	/// <summary>
	/// For a heal, it first logs the active combat monster with the defeated-enemy count as the
	/// wave. The current task's map element id serves as the PvE level, or 0 when no task map is
	/// found. The heal record shares reqId with the transaction. The spent side holds exactly one
	/// entry: gems when gemSpent is above 0, otherwise the item itself.
	/// PZCombatManager.instance.activePlayer must be set when isHeal is true.
	/// </summary>
	public void LogItemConsumed(string name, int gemSpent, bool isHeal) {
		List<TransactionItem> itemsSpent = new List<TransactionItem>();
		string reqId = System.Guid.NewGuid().ToString();

		if (isHeal) {
			PZMonster activeMonster = PZCombatManager.instance.activePlayer.monster;
			TaskMapElementProto map = MSDataManager.instance.Get<TaskMapElementProto> (MSWhiteboard.currTaskId);
			if (activeMonster != null)
				LogToonHealItem (
					activeMonster.monster.DisplayName, 
					activeMonster.level, 
					activeMonster.monster.EvolutionLevel, 
					activeMonster.monster.Quality.ToString(), 
					PZCombatManager.instance.defeatedEnemies.Count, 
					PZCombatManager.instance.pvpMode, 
					map != null ? map.MapElementId : 0, 
					reqId
				);
		}

		if (gemSpent > 0) {
			itemsSpent.Add(TransactionItem.GetTransactionCurrency(GemsCurrency, GemsCurrency.ToUpper(), gemSpent, false));
		}
		else {
			itemsSpent.Add(TransactionItem.GetTransactionItem (name, ItemCurrency.ToUpper(), 1));
		}

		AnalyticsManager.LogTransaction (
			itemConsumed_TType,
			System.Guid.NewGuid().ToString(),
			reqId,
			itemsSpent,
			null,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}

	/// <summary>
	/// Queueing spends gems, cash and oil above 0 and receives one unit of the named item.
	/// </summary>
	public void LogQueueItemTransaction(string name, int cashSpent, int oilSpent, int gemSpent) {
		List<TransactionItem> itemSpent = new List<TransactionItem>();
		if (gemSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemSpent, false));
		}
		if (cashSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (CashCurrency, CashCurrency.ToUpper(), cashSpent, false));
		}
		if (oilSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (OilCurrency, OilCurrency.ToUpper(), oilSpent, false));
		}

		AnalyticsManager.LogTransaction (
			itemQueued_TTYpe,
			System.Guid.NewGuid().ToString(),
			System.Guid.NewGuid().ToString(),
			itemSpent,
			new List<TransactionItem>() {
				TransactionItem.GetTransactionItem (name, ItemCurrency.ToUpper(), 1),
			},
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}

	/// <summary>
	/// The mirror of LogQueueItemTransaction. It spends the named item and receives back the
	/// currencies above 0.
	/// </summary>
	public void LogRefundItemTransaction(string name, int cash, int oil, int gem) {
		List<TransactionItem> itemsReceived = new List<TransactionItem>();
		if (gem > 0) {
			itemsReceived.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gem, false));
		}
		if (cash > 0) {
			itemsReceived.Add(TransactionItem.GetTransactionCurrency (CashCurrency, CashCurrency.ToUpper(), cash, false));
		}
		if (oil > 0) {
			itemsReceived.Add(TransactionItem.GetTransactionCurrency (OilCurrency, OilCurrency.ToUpper(), oil, false));
		}
		
		AnalyticsManager.LogTransaction (
			itemRefunded_TType,
			System.Guid.NewGuid().ToString(),
			System.Guid.NewGuid().ToString(),
			new List<TransactionItem>() {
				TransactionItem.GetTransactionItem (name, ItemCurrency.ToUpper(), 1),
			},
			itemsReceived,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	#endregion
	#region RESEARCH LOG
	/// <summary>
	/// Research records only spent currencies, with nothing received.
	/// </summary>
	public void LogResearchTransaction(string name, int cashSpent, int oilSpent, int gemSpent) {
		List<TransactionItem> itemSpent = new List<TransactionItem>();
		if (gemSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemSpent, false));
		}
		if (cashSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (CashCurrency, CashCurrency.ToUpper(), cashSpent, false));
		}
		if (oilSpent > 0) {
			itemSpent.Add(TransactionItem.GetTransactionCurrency (OilCurrency, OilCurrency.ToUpper(), oilSpent, false));
		}

		AnalyticsManager.LogTransaction (
			research_TType,
			System.Guid.NewGuid().ToString(),
			System.Guid.NewGuid().ToString(),
			itemSpent,
			null,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	#endregion
	#region FreeGiftCollect LOG
	/// <summary>
	/// The list is passed in the received slot, so the gift reward counts as received, with nothing
	/// spent.
	/// </summary>
	public void LogFreeGiftCollectTransaction(RewardProto reward) {
		List<TransactionItem> itemSpent = new List<TransactionItem>();
		itemSpent.Add(getItemForReward (reward));
		
		AnalyticsManager.LogTransaction (
			freeGiftCollect_TType,
			System.Guid.NewGuid().ToString(),
			System.Guid.NewGuid().ToString(),
			null,
			itemSpent,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	#endregion
	#region Dimond/Tickets LOG
	/// <summary>
	/// Gems above 0 are spent and tokens above 0 received; a zero on either side leaves that list
	/// empty.
	/// </summary>
	public void LogGemToTokensTransaction(int gemSpent, int tokens) {
		List<TransactionItem> gemsSpent = new List<TransactionItem>();
		if (gemSpent > 0) {
			gemsSpent.Add(TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), gemSpent, false));
		}
		
		List<TransactionItem> tokensReceived = new List<TransactionItem>();
		if (tokens > 0) {
			tokensReceived.Add(TransactionItem.GetTransactionCurrency (TokenCurrency, TokenCurrency.ToUpper(), tokens, false));
		}
		
		AnalyticsManager.LogTransaction (
			gemToTokens_TType,
			System.Guid.NewGuid().ToString(),
			System.Guid.NewGuid().ToString(),
			gemsSpent,
			tokensReceived,
			new Dictionary<string, object>() {
				{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1}
			});
	}
	#endregion
	#region Squad Log
	/// <summary>
	/// Publishes the monster added to the team with its level, evolution and rarity.
	/// </summary>
	public void LogAddToonToTeam(string monsterName, int level, int evo, string rarity) {
		string reqId = System.Guid.NewGuid().ToString();

		Dictionary<string, object> args = new Dictionary<string, object> {
			{"commandCenterLevel", MSBuildingManager.currTownHall != null ? MSBuildingManager.currTownHall.StructInfo.Level : 1},
			{"requestID", reqId},
			{"toonName", monsterName},
			{"toonRarity", rarity},
			{"toonLevel", level},
			{"toonEvoLevel", evo},
		};
		MessageBroker.Publish("//toon/addtoteam", args);
	}
	#endregion
	
	/// <summary>
	/// Wraps the event token in an AdjustEvent and attaches each pair as a callback parameter. A
	/// null dictionary sends the event with no parameters.
	/// </summary>
	public void logAdjustEvent(string token, Dictionary<string, string> args) {
		AdjustEvent adjustEvent = new AdjustEvent (token);
		if (args != null) {
			foreach (KeyValuePair<string, string> item in args) {
				adjustEvent.addCallbackParameter (item.Key, item.Value);
			}
		}
		Adjust.trackEvent (adjustEvent);
	}
	
	/// <summary>
	/// Static so it can be called without the instance. showGameMessage calls it right after
	/// logging a shown message.
	/// </summary>
	public static void Upload () {
		Singleton<DDNA>.Instance.Upload ();
	}
	
	#region Delta DNA Engage Calls
	/// <summary>
	/// Copies every parameter onto a new engagement for the decision point and hands the raw
	/// response to callback. engageParams must not be null; unlike requestImageMessage, it is not
	/// checked.
	/// </summary>
	public void requestEngage (string decisionPoint, Dictionary<string, object> engageParams, Action<Dictionary<string, object>> callback) {
		Engagement engagement = new Engagement (decisionPoint);
		foreach (KeyValuePair<string, object> data in engageParams) {
			engagement.AddParam(data.Key, data.Value);
		}
		
		Singleton<DDNA>.Instance.RequestEngagement (engagement, callback);
	}

	/// <summary>
	/// Sends the engagement, then builds an ImageMessage from the response. When a message exists,
	/// callback fires once its resources are fetched. Dismiss and action both clear the pending
	/// message. A response without a message calls back with a null message and the engagement. A
	/// request error calls back with both null and logs the error.
	/// </summary>
	public void requestImageMessage (string decisionPoint, Dictionary<string, object> engageParams, Action<ImageMessage, Engagement> callback) {
		Engagement engagement = new Engagement (decisionPoint);
		if (engageParams != null) {
			foreach (KeyValuePair<string, object> data in engageParams) {
				engagement.AddParam (data.Key, data.Value);
			}
		}
		
		Singleton<DDNA>.Instance.RequestEngagement (engagement,
			response => {
				ImageMessage message = ImageMessage.Create (response);
				if (message != null) {
					// Attached before FetchResources so the ready notice is not missed. The null
					// checks keep a missing callback from throwing.
					message.OnDidReceiveResources += () => {
						if (message != null && callback != null) {
							callback (message, engagement);
						}
					};
					message.FetchResources ();
					message.OnDismiss += (obj) => {
						inGameEngagement = null;
						inGameMessage = null;
					};
					message.OnAction += (obj) => {
						// The action value is split on ':' into deep link parts: "a:b:3" gives
						// ("a", "b", 3), and "a" alone gives ("a", "0", 0). A third part must be
						// numeric for int.Parse.
						String[] splitResults = obj.ActionValue.Split(new char[] {':'});
						MSDeepLinkManager.instance.HandleDeeplink(splitResults[0], (splitResults.Length > 1 ? splitResults[1] : "0"), (splitResults.Length > 2 ? int.Parse(splitResults[2]) : 0));
						inGameEngagement = null;
						inGameMessage = null;
					};
				}
				else if (callback != null) {
					callback (null, engagement);
				}
			},
			(exception) => {
				if (callback != null) {
					callback (null, null);
				}
				MSUtil.Log ("Engage reported an error: " + exception.Message);
			});
	}

	/// <summary>
	/// Returns early during the tutorial, while input is disabled or while the HUD is paused,
	/// leaving the message pending for a later call. Otherwise it shows the message and logs it
	/// with the response id and name from the engagement's eventParams, then uploads. Only
	/// inGameMessage is cleared here; the engagement stays until dismiss or action.
	/// </summary>
	public void showGameMessage () {
		if (MSTutorialManager.instance.inTutorial || MSTutorialManager.instance.disableInput || MSHudNotificationManager.Instance.IsPaused) {
			return;
		}
		if (inGameMessage != null) {
			inGameMessage.Show ();
			Dictionary<string, object> decision = inGameEngagement.JSON["eventParams"] as Dictionary<string, object>;
			// Parsed JSON numbers are read through as Int64? and then narrowed to int. A missing
			// key or missing eventParams gives 0.
			int responseEngagementID = decision != null && decision.ContainsKey("responseEngagementID") ? (int)(decision["responseEngagementID"] as Int64?) : 0;
			string responseEngagementName = decision != null && decision.ContainsKey("responseEngagementName") ? decision["responseEngagementName"] as string : string.Empty;
			LogInGameMessageShown(responseEngagementID, responseEngagementName);
			Upload ();
			inGameMessage = null;
		}
	}

	/// <summary>
	/// Asks the engage service for an in-game message and shows it when one comes (if nothing else is
	/// in the way then, showGameMessage keeps it for later).
	/// </summary>
	public void requestInGameMessage () {
		// A null message is ignored, so any earlier pending message stays in place. A non-null one
		// replaces it together with its engagement before showGameMessage runs.
		requestImageMessage (InGameMsgDecision, null, (message, engagement) => {
			if (message != null) {
				inGameMessage = message;
				inGameEngagement = engagement;
				showGameMessage ();
			}
		});
	}
	#endregion

	#region IAPProduct Helpers
	/// <summary>
	/// Converts each sales item's reward in order, dropping rewards getItemForReward cannot map, so
	/// the list can be shorter than SipList.
	/// </summary>
	public List<TransactionItem> getItemForSalesPackage(SalesPackageProto salesPack) {
		List<TransactionItem> itemsRecv = new List<TransactionItem>();
		foreach (SalesItemProto sip in salesPack.SipList) {
			TransactionItem item = getItemForReward (sip.Reward);
			if (item != null)
				itemsRecv.Add(item);
		}
		return itemsRecv;
	}

	/// <summary>
	/// Cash, gems, oil and gacha credits become currency entries. Gifts, monsters and items become
	/// ITEMS entries named from static data. A REWARD entry unwraps recursively, so a REWARD
	/// wrapping 50 gems gives a gems entry of 50. Any other type, or a REWARD with no ActualReward,
	/// returns null, and callers check for that.
	/// </summary>
	public TransactionItem getItemForReward(RewardProto reward) {
		TransactionItem item = null;
		switch(reward.Typ) {
		case RewardProto.Types.RewardType.CASH:
			item = TransactionItem.GetTransactionCurrency (CashCurrency, CashCurrency.ToUpper(), reward.Amt, false);
			break;
		case RewardProto.Types.RewardType.GEMS:
			item = TransactionItem.GetTransactionCurrency (GemsCurrency, GemsCurrency.ToUpper(), reward.Amt, false);
			break;
		case RewardProto.Types.RewardType.OIL:
			item = TransactionItem.GetTransactionCurrency (OilCurrency, OilCurrency.ToUpper(), reward.Amt, false);
			break;
		case RewardProto.Types.RewardType.GACHA_CREDITS:
			item = TransactionItem.GetTransactionCurrency (TokenCurrency, TokenCurrency.ToUpper(), reward.Amt, false);
			break;
		case RewardProto.Types.RewardType.GIFT:
			item = TransactionItem.GetTransactionItem ("squadgift", ItemCurrency.ToUpper(), reward.Amt);
			break;
		case RewardProto.Types.RewardType.MONSTER:
			MonsterProto monsterProto = MSDataManager.instance.Get<MonsterProto>(reward.StaticDataId);
			item = TransactionItem.GetTransactionItem (monsterProto.DisplayName, ItemCurrency.ToUpper(), reward.Amt);
			break;
		case RewardProto.Types.RewardType.ITEM:
			ItemProto itemProto = MSDataManager.instance.Get<ItemProto>(reward.StaticDataId);
			item = TransactionItem.GetTransactionItem (itemProto.Name, ItemCurrency.ToUpper(), reward.Amt);
			break;
		case RewardProto.Types.RewardType.REWARD:
			if (reward.ActualReward != null) {
				item = getItemForReward (reward.ActualReward);
			}
			break;
			
		}
		return item;
	}

	/// <summary>
	/// Cash, oil and gacha credit items map to currency entries of item.Amount. Speed-up, builder,
	/// mini job refresh and multi-spin items map to ITEMS entries under the item's name. Every
	/// other item type returns null.
	/// </summary>
	public TransactionItem getItemForItem(ItemProto item) {
		TransactionItem itemSpent = null;
		switch(item.ItemType) {
		case ItemType.ITEM_CASH:
			itemSpent = TransactionItem.GetTransactionCurrency (CashCurrency, CashCurrency.ToUpper(), item.Amount, false);
			break;
		case ItemType.ITEM_OIL:
			itemSpent = TransactionItem.GetTransactionCurrency (OilCurrency, OilCurrency.ToUpper(), item.Amount, false);
			break;
		case ItemType.ITEM_GACHA_CREDIT:
			itemSpent = TransactionItem.GetTransactionCurrency (TokenCurrency, TokenCurrency.ToUpper(), item.Amount, false);
			break;
		case ItemType.SPEED_UP:
		case ItemType.BUILDER:
		case ItemType.REFRESH_MINI_JOB:
		case ItemType.GACHA_MULTI_SPIN:
			itemSpent = TransactionItem.GetTransactionItem (item.Name, ItemCurrency.ToUpper(), item.Amount);
			break;
		}
		return itemSpent;
	}
	#endregion
}
