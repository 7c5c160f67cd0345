using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Google.ProtocolBuffers;
using UnityEngine;
using WebSocketSharp;
using com.lorvolin.proto;

public class UWSNetworkManager : MonoBehaviour
{
    public static UWSNetworkManager Instance;

    public WebSocket connection;

    public bool connectionReady;

    [SerializeField]
    private bool forceNewUser;

    [SerializeField]
    private string forceThisUser = string.Empty;
    private string _udid;
    /// <summary>
    /// Identity sent to the server. forceNewUser wins and yields one fresh GUID per manager
    /// instance, reused on later reads. Otherwise a non-empty forceThisUser overrides the device
    /// identifier.
    /// </summary>
    public string udid
    {
        get
        {
            if (!forceNewUser)
            {
                if (!string.IsNullOrEmpty(forceThisUser))
                {
                    _udid = forceThisUser;
                }
                else
                    _udid = SystemInfo.deviceUniqueIdentifier;
            }
            else
            {
                if (_udid == null)
                    _udid = Guid.NewGuid().ToString();

            }

            return _udid;
        }
    }

    private const int HEADER_SIZE = 4;

    private string SERVER_URL = Environment.GetEnvironmentVariable("GAME_SERVER_URL") ?? "ws://game-server.example/client/connection";

    private Thread socketConnectThread;

    /// <summary>
    /// Responses waiting to be collected, keyed by event UUID. One UUID can hold several responses
    /// of different types.
    /// </summary>
    public static Dictionary<string, List<object>> _responseDict = new Dictionary<string, List<object>>();
    private int noOfAttempts;
    private bool ready;

    /// <summary>
    /// Pending request callbacks keyed by event UUID. It is written in SendEvent and read and
    /// cleared in Update.
    /// </summary>
    private Dictionary<string, Action<string>> actionDict = new Dictionary<string, Action<string>>();


    public static Dictionary<string, List<object>> responseDict
    {
        get{
            return _responseDict;
        }
    }
    
    static string tagString = "1";

    /// <summary>
    /// Handlers queued from the socket thread to run on the main loop, each with the object it will
    /// receive.
    /// </summary>
    public Dictionary<Action<object>, object> RespondInUnityThread = new Dictionary<Action<object>, object>();
    public HashSet<string> receivedActionList = new HashSet<string>();
    private bool respondToServerResponse;
    public int eventTag = 0;

    private void Awake()
    {
        Etcetera.EnableImmersiveMode();
        Instance = this;
    }

    // Use this for initialization
    void Start ()
    {
    }

    /// <summary>
    /// Opens the socket on a worker thread. A still-running previous connect thread is aborted
    /// first. The connection opens on that thread, so connectionReady becomes true only later, in
    /// WS_OnOpen.
    /// </summary>
    public void StartSocketConnection ()
    {
        try
        {
            MSUtil.Log("[UWSNetworkManager] Sarting Network Connection Courotine");
            if (socketConnectThread != null && socketConnectThread.IsAlive)
                socketConnectThread.Abort();
            socketConnectThread = new Thread(() =>
            {
                MSUtil.Log("[UWSNetworkManager] Creating Connetion with Url : "+ SERVER_URL);
                connection = new WebSocket(SERVER_URL);

                connection.OnOpen += WS_OnOpen;

                connection.OnMessage += WS_OnMessage;

                connection.OnError += WS_OnError;

                connection.OnClose += WS_OnClose;

                connection.Connect();

                // Deleting the saved key here keeps a forced new user from reusing an earlier
                // stored login.
                if (forceNewUser)
                    PlayerPrefs.DeleteKey("SAVE_KEY_FACEBOOK");
            });
            socketConnectThread.Start();
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
        }
    }

    IEnumerator CreateWebSocketConnection()
    {
        yield return null;

        MSUtil.Log("[UWSNetworkManager] Creating Connetion with Url : " + SERVER_URL);
        connection = new WebSocket(SERVER_URL);

        connection.OnOpen += WS_OnOpen;

        connection.OnMessage += WS_OnMessage;

        connection.OnError += WS_OnError;

        connection.OnClose += WS_OnClose;

        connection.ConnectAsync();

        if (forceNewUser)
            PlayerPrefs.DeleteKey("SAVE_KEY_FACEBOOK");
    }

    private void PrintByteStream(byte[] msg)
    {
        string res = string.Empty;
        for (int i = 0; i < msg.Length; i++)
        {
            res += msg[i] + " ";
        }
        MSUtil.Log(res);
    }

    private IEnumerator WaitRequestTimeout(string tagNum)
    {
        yield return new WaitForSeconds(300);
    }

    void ReceiveResponse(AndroidJavaObject response)
    {
        ReceiveResponse(response.Call<byte[]>("getBody"));
    }
    void WriteDebug(string debug)
    {
    }

    /// <summary>
    /// Only sends anything when a live connection and a local user both exist. The logout request
    /// is handed to Send before Close.
    /// </summary>
    public void Logout()
    {
        if (connection != null && connection.IsAlive)
        {
            if (MSWhiteboard.localMup != null)
            {
                LogoutRequestProto.Builder builder = LogoutRequestProto.CreateBuilder();
                builder.Sender = MSWhiteboard.localMup;
                LogoutRequestProto req = builder.Build();

                SendRequest(req.ToByteString(), (int)EventProtocolRequest.C_LOGOUT_EVENT);
                connection.Close();
            }
        }
    }

    /// <summary>
    /// Offers reconnection unless the loader is mid-reload. The popup is queued rather than shown,
    /// because this event arrives off the main thread.
    /// </summary>
    private void WS_OnClose(object sender, CloseEventArgs e)
    {
        MSUtil.LogError("[UWSNetworkManager]Closing Connection : " + e.Reason);

        if (null != UMQLoader.instance && !UMQLoader.instance.is_Reloading)
            AddActionToUnityRespondList(MSSceneManager.instance.ReconnectPopup, null);
        socketConnectThread = null;
    }

    private void WS_OnError(object sender, WebSocketSharp.ErrorEventArgs e)
    {
        Debug.LogError("[UWSNetworkManager]Error Message : "+e.Exception.Message);
        // Unlike OnClose, every error queues the reconnect popup, including during a reload.
        AddActionToUnityRespondList(MSSceneManager.instance.ReconnectPopup, null);
    }

    private void WS_OnMessage(object sender, MessageEventArgs e)
    {
        MSUtil.Log("[UWSNetworkManager] Received a Response");
            ReceiveResponse(e.RawData);
    }
    private void WS_OnOpen(object sender, EventArgs e)
    {
        MSUtil.Log("[UWSNetworkManager]Connection is now Opened to " + e.ToString());
        connectionReady = true;
        socketConnectThread = null;
    }

    /// <summary>
    /// Maps a server event type to its parsed protobuf message. Types not listed return null. A
    /// malformed body makes ParseFrom throw, and nothing in ReceiveResponse catches that.
    /// </summary>
    public object GetClassForEventResponse(global::com.lorvolin.proto.EventProtocolResponse type, byte[] eventBytes)
    {
        object obj = null;
        switch (type)
        {
            case EventProtocolResponse.S_STARTUP_EVENT:
                {
                    obj = StartupResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_FORCE_LOGOUT_EVENT:
                {
                    obj = ForceLogoutResponseProto.ParseFrom(eventBytes);
                    break;
                }
                
            case EventProtocolResponse.S_IN_APP_PURCHASE_EVENT:
                {
                    obj = InAppPurchaseResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_ACCEPT_AND_REJECT_FB_INVITE_FOR_SLOTS_EVENT:
                {
                    obj = AcceptAndRejectFbInviteForSlotsResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_ACCEPT_OR_REJECT_CLAN_INVITE_EVENT:
                {
                    obj = AcceptOrRejectClanInviteResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_ACHIEVEMENT_PROGRESS_EVENT:
                {
                    obj = AchievementProgressResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_ACHIEVEMENT_REDEEM_EVENT:
                {
                    obj = AchievementRedeemResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_ADD_MONSTER_TO_BATTLE_TEAM_EVENT:
                {
                    obj = AddMonsterToBattleTeamResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_APPROVE_OR_REJECT_REQUEST_TO_JOIN_CLAN_EVENT:
                {
                    obj = ApproveOrRejectRequestToJoinClanResponseProto.ParseFrom(eventBytes);                
                        break;
                }
            case EventProtocolResponse.S_ATTACK_CLAN_RAID_MONSTER_EVENT:
                {
                    obj = AttackClanRaidMonsterResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_AVENGE_CLAN_MATE_EVENT:
                {
                    obj = AvengeClanMateResponseProto.ParseFrom(eventBytes);
                    break;
                }

            case EventProtocolResponse.S_AWARD_CLAN_RAID_STAGE_REWARD_EVENT:
                {
                    obj = AwardClanRaidStageRewardResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_BEGIN_CLAN_AVENGING_EVENT:
                {
                    obj = BeginClanAvengingResponseProto.ParseFrom(eventBytes);
                    break;
                }

            case EventProtocolResponse.S_BEGIN_CLAN_RAID_EVENT:
                {
                    obj = BeginClanRaidResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_BEGIN_DUNGEON_EVENT:
                {
                    obj = BeginDungeonResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_BEGIN_MINI_JOB_EVENT:
                {

                    obj = BeginMiniJobResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_BEGIN_OBSTACLE_REMOVAL_EVENT:
                {
                    obj = BeginObstacleRemovalResponseProto.ParseFrom(eventBytes);
                    break;
                }

            case EventProtocolResponse.S_BEGIN_PVP_BATTLE_EVENT:
                {
                    obj = BeginPvpBattleResponseProto.ParseFrom(eventBytes);
                    break;
                }

            case EventProtocolResponse.S_BOOT_PLAYER_FROM_CLAN_EVENT:
                {
                    obj = BootPlayerFromClanResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_CHANGE_CLAN_SETTINGS_EVENT:
                {
                    obj = ChangeClanSettingsResponseProto.ParseFrom(eventBytes);
                    break;
                }

            case EventProtocolResponse.S_COLLECT_GIFT_EVENT:
                {
                    obj = CollectGiftResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_COLLECT_MONSTER_ENHANCEMENT_EVENT:
                {
                    obj = CollectMonsterEnhancementResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_COMBINE_USER_MONSTER_PIECES_EVENT:
                {
                    obj = CombineUserMonsterPiecesResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_COMPLETE_BATTLE_ITEM_EVENT:
                {
                    obj = CompleteBattleItemResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_COMPLETE_MINI_JOB_EVENT:
                {
                    obj = CompleteMiniJobResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_CREATE_BATTLE_ITEM_EVENT:
                {
                    obj = CreateBattleItemResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_CREATE_CLAN_EVENT:
                {
                    obj = CreateClanResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_CUSTOMIZE_PVP_BOARD_OBSTACLE_EVENT:
                {
                    obj = CustomizePvpBoardObstacleResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_DELETE_GIFT_EVENT:
                {
                    obj = DeleteGiftResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_DESTROY_MONEY_TREE_STRUCTURE_EVENT:
                {
                    obj = DestroyMoneyTreeStructureResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_DEV_EVENT:
                {
                    obj = DevResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_DISCARD_BATTLE_ITEM_EVENT:
                {
                    obj = DiscardBattleItemResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_EARN_FREE_DIAMONDS_EVENT:
                {
                    obj = EarnFreeDiamondsResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_ENABLE_APNS_EVENT:
                {
                    obj = EnableAPNSResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_END_CLAN_AVENGING_EVENT:
                {
                    obj = EndClanAvengingResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_END_CLAN_HELP_EVENT:
                {
                    obj = EndClanHelpResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_END_DUNGEON_EVENT:
                {
                    obj = EndDungeonResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_END_PVP_BATTLE_EVENT:
                {
                    obj = EndPvpBattleResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_ENHANCE_MONSTER_EVENT:
                {
                    obj = EnhanceMonsterResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_ENHANCEMENT_WAIT_TIME_COMPLETE_EVENT:
                {
                    obj = EnhancementWaitTimeCompleteResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_EVOLUTION_FINISHED_EVENT:
                {
                    obj = EvolutionFinishedResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_EVOLVE_MONSTER_EVENT:
                {
                    obj = EvolveMonsterResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_EXCHANGE_GEMS_FOR_RESOURCES_EVENT:
                {
                    obj = ExchangeGemsForResourcesResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_EXPANSION_WAIT_COMPLETE_EVENT:
                {
                    obj = ExpansionWaitCompleteResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_FINISH_NORM_STRUCT_WAITTIME_WITH_DIAMONDS_EVENT:
                {
                    obj = FinishNormStructWaittimeWithDiamondsResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_FINISH_PERFORMING_RESEARCH_EVENT:
                {
                    obj = FinishPerformingResearchResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_FULFILL_TEAM_DONATION_SOLICITATION_EVENT:
                {
                    obj = FulfillTeamDonationSolicitationResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_GENERAL_NOTIFICATION_EVENT:
                {
                    obj = GeneralNotificationResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_GIVE_CLAN_HELP_EVENT:
                {
                    obj = GiveClanHelpResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_HEAL_MONSTER_EVENT:
                {
                    obj = HealMonsterResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_INCREASE_MONSTER_INVENTORY_SLOT_EVENT:
                {
                    obj = IncreaseMonsterInventorySlotResponseProto.ParseFrom(eventBytes);
                    break;
                }

            case EventProtocolResponse.S_INVITE_FB_FRIENDS_FOR_SLOTS_EVENT:
                {
                    obj = InviteFbFriendsForSlotsResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_INVITE_TO_CLAN_EVENT:
                {
                    obj = InviteToClanResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_LEAVE_CLAN_EVENT:
                {
                    obj = LeaveClanResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_LEVEL_UP_EVENT:
                {
                    obj = LevelUpResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_LOAD_CITY_EVENT:
                {
                    obj = LoadCityResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_LOAD_PLAYER_CITY_EVENT:
                {
                    obj = LoadPlayerCityResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_MOVE_OR_ROTATE_NORM_STRUCTURE_EVENT:
                {
                    obj = MoveOrRotateNormStructureResponseProto.ParseFrom(eventBytes);
                    break;
                }

            case EventProtocolResponse.S_NORM_STRUCT_WAIT_COMPLETE_EVENT:
                {
                    obj = NormStructWaitCompleteResponseProto.ParseFrom(eventBytes);
                    break;
                }

            case EventProtocolResponse.S_OBSTACLE_REMOVAL_COMPLETE_EVENT:
                {
                    obj = ObstacleRemovalCompleteResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_PERFORM_RESEARCH_EVENT:
                {
                    obj = PerformResearchResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_PRIVATE_CHAT_POST_EVENT:
                {
                    obj = PrivateChatPostResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_PROMOTE_DEMOTE_CLAN_MEMBER_EVENT:
                {
                    obj = PromoteDemoteClanMemberResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_PURCHASE_BOOSTER_PACK_EVENT:
                {
                    obj = PurchaseBoosterPackResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_PURCHASE_CITY_EXPANSION_EVENT:
                {
                    obj = PurchaseCityExpansionResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_PURCHASE_NORM_STRUCTURE_EVENT:
                {
                    obj = PurchaseNormStructureResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_PURGE_STATIC_DATA_EVENT:
                {
                    obj = PurgeClientStaticDataResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_QUEST_ACCEPT_EVENT:
                {
                    obj = QuestAcceptResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_QUEST_PROGRESS_EVENT:
                {
                    obj = QuestProgressResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_QUEST_REDEEM_EVENT:
                {
                    obj = QuestRedeemResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_QUEUE_UP_EVENT:
                {
                    obj = QueueUpResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RECEIVED_GIFT_EVENT:
                {
                    obj = ReceivedGiftResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RECEIVED_GROUP_CHAT_EVENT:
                {
                    obj = ReceivedGroupChatResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RECEIVED_RARE_BOOSTER_PURCHASE_EVENT:
                {
                    obj = ReceivedRareBoosterPurchaseResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RECONNECT_EVENT:
                {
                    obj = ReconnectResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RECORD_CLAN_RAID_STATS_EVENT:
                {
                    obj = RecordClanRaidStatsResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_REDEEM_MINI_EVENT_REWARD_EVENT:
                {
                    obj = RedeemMiniEventRewardResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_REDEEM_MINI_JOB_EVENT:
                {
                    obj = RedeemMiniJobResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_REDEEM_SECRET_GIFT_EVENT:
                {
                    obj = RedeemSecretGiftResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_REFERRAL_CODE_USED_EVENT:
                {
                    obj = ReferralCodeUsedResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_REFRESH_MINI_JOB_EVENT:
                {
                    obj = RefreshMiniJobResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_REMOVE_MONSTER_FROM_BATTLE_TEAM_EVENT:
                {

                    obj = RemoveMonsterFromBattleTeamResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_REMOVE_USER_ITEM_USED_EVENT:
                {
                    obj = RemoveUserItemUsedResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_REQUEST_JOIN_CLAN_EVENT:
                {
                    obj = RequestJoinClanResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RESTRICT_USER_MONSTER_EVENT:
                {
                    obj = RestrictUserMonsterResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RETRACT_REQUEST_JOIN_CLAN_EVENT:
                {
                    obj = RetractRequestJoinClanResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RETRIEVE_BATTLE_REPLAY_EVENT:
                {
                    obj = RetrieveBattleReplayResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RETRIEVE_CLAN_DATA_EVENT:
                {
                    obj = RetrieveClanDataResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RETRIEVE_CLAN_INFO_EVENT:
                {
                    obj = RetrieveClanInfoResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RETRIEVE_CURRENCY_FROM_NORM_STRUCTURE_EVENT:
                {
                    obj = RetrieveCurrencyFromNormStructureResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RETRIEVE_MINI_EVENT_EVENT:
                {
                    obj = RetrieveMiniEventResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RETRIEVE_STRENGTH_LEADER_BOARD_EVENT:
                {
                    obj = RetrieveStrengthLeaderBoardResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RETRIEVE_PRIVATE_CHAT_POST_EVENT:
                {
                    obj = RetrievePrivateChatPostsResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RETRIEVE_TOURNAMENT_RANKINGS_EVENT:
                {
                    obj = RetrieveTournamentRankingsResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RETRIEVE_USER_MONSTER_TEAM_EVENT:
                {
                    obj = RetrieveUserMonsterTeamResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_RETRIEVE_USERS_FOR_USER_IDS_EVENT:
                {
                    obj = RetrieveUsersForUserIdsResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_REVIVE_IN_DUNGEON_EVENT:
                {
                    obj = ReviveInDungeonResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SELL_USER_MONSTER_EVENT:
                {
                    obj = SellUserMonsterResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SEND_ADMIN_MESSAGE_EVENT:
                {
                    obj = SendAdminMessageResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SEND_GROUP_CHAT_EVENT:
                {
                    obj = SendGroupChatResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SEND_TANGO_GIFT_EVENT:
                {
                    obj = SendTangoGiftResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SET_AVATAR_MONSTER_EVENT:
                {
                    obj = SetAvatarMonsterResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SET_DEFENDING_MSG_EVENT:
                {
                    obj = SetDefendingMsgResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SET_FACEBOOK_ID_EVENT:
                {
                    obj = SetFacebookIdResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SET_GAME_CENTER_ID_EVENT:
                {
                    obj = SetGameCenterIdResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SET_TANGO_ID_EVENT:
                {
                    obj = SetTangoIdResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SOLICIT_CLAN_HELP_EVENT:
                {
                    obj = SolicitClanHelpResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SOLICIT_TEAM_DONATION_EVENT:
                {
                    obj = SolicitTeamDonationResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SPAWN_MINI_JOB_EVENT:
                {
                    obj = SpawnMiniJobResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SPAWN_OBSTACLE_EVENT:
                {
                    obj = SpawnObstacleResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_SUBMIT_MONSTER_ENHANCEMENT_EVENT:
                {
                    obj = SubmitMonsterEnhancementResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_TRADE_ITEM_FOR_BOOSTER_EVENT:
                {
                    obj = TradeItemForBoosterResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_TRADE_ITEM_FOR_RESOURCES_EVENT:
                {
                    obj = TradeItemForResourcesResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_TRADE_ITEM_FOR_SPEED_UPS_EVENT:
                {
                    obj = TradeItemForSpeedUpsResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_TRANSFER_CLAN_OWNERSHIP:
                {
                    obj = TransferClanOwnershipResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_TRANSLATE_SELECT_MESSAGES_EVENT:
                {
                    obj = TranslateSelectMessagesResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_UNRESTRICT_USER_MONSTER_EVENT:
                {
                    obj = UnrestrictUserMonsterResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_UPDATE_CLIENT_TASK_STATE_EVENT:
                {
                    obj = UpdateClientTaskStateResponseProto.ParseFrom(eventBytes);
                    break;
                }

            case EventProtocolResponse.S_UPDATE_CLIENT_USER_EVENT:
                {
                    // should be paired with MSUpdateUserClientManager
                    obj = UpdateClientUserResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_UPDATE_MINI_EVENT_EVENT:
                {
                    obj = UpdateMiniEventResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_UPDATE_MONSTER_HEALTH_EVENT:
                {
                    obj = UpdateMonsterHealthResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_UPDATE_USER_CURRENCY_EVENT:
                {
                    obj = UpdateUserCurrencyResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_UPDATE_USER_STRENGTH_EVENT:
                {
                    obj = UpdateUserStrengthResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_UPGRADE_NORM_STRUCTURE_EVENT:
                {
                    obj = UpgradeNormStructureResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_USER_CREATE_EVENT:
                {
                    obj = UserCreateResponseProto.ParseFrom(eventBytes);
                    break;
                }
            case EventProtocolResponse.S_VOID_TEAM_DONATION_SOLICITATION_EVENT:
                {
                    obj = VoidTeamDonationSolicitationResponseProto.ParseFrom(eventBytes);
                    break;
                }
        }
        return obj;
    }

    /// <summary>
    /// Runs on the websocket-sharp receive thread, not Unity's main thread. Work that touches the
    /// game is queued through AddActionToUnityRespondList or flagged for Update instead of being
    /// run here. A few branches call manager methods directly on this thread.
    /// </summary>
    private void ReceiveResponse(byte[] response)
    {
        // Handling multiple events 
        int index = 0;
        object resObject = null;
        while (index < response.Length)
        {
            byte[] lengthBytes = response.SubArray(index, HEADER_SIZE);
            // BitConverter reads the four bytes in the platform's byte order.
            int length = BitConverter.ToInt32(lengthBytes, 0);

            // After one frame, index has moved by HEADER_SIZE + length. For example, two frames of
            // 10 and 20 bytes end at 4+10+4+20 = 38, which must equal response.Length for the loop
            // to stop cleanly.
            index = index + HEADER_SIZE;

            byte[] resBytes = response.SubArray(index, length);

            // Parse to event proto object
            EventProto resEvent = EventProto.ParseFrom(resBytes);
            // Event types with no case in GetClassForEventResponse yield null. A null is not
            // matched by any "is" test below, so it lands in the default branch.
            resObject = GetClassForEventResponse((EventProtocolResponse)resEvent.EventType, resEvent.EventBytes.ToByteArray());
            string eventUUID = resEvent.EventUuid;

            // For an update client
            if (resObject is UpdateClientUserResponseProto)
            {
                MSUpdateUserClientManager.SetBypassCheck(eventUUID);
                RemoveAllUpdatesForTag(eventUUID);
                AddActionToUnityRespondList(MSUpdateUserClientManager.Instance.UpdateUserClient, resObject);
                MSUtil.Log("Update Client User Response");
            }
            else if (resObject is PurgeClientStaticDataResponseProto)
            {

                MSUtil.Log("Purging static data");
             // Called directly on the socket thread, not queued for the main loop.
             MSDataManager.instance.LoadStaticData((resObject as PurgeClientStaticDataResponseProto));

            }
            else if (resObject is ForceLogoutResponseProto)
            {
                ForceLogoutResponseProto flrp = resObject as ForceLogoutResponseProto;
                AddActionToUnityRespondList(UMQLoader.instance.HandleForceLogout, resObject);
               
                    MSUtil.LogWarning("Force logout: " + flrp.PreviousLoginTime);

            }
           
            else if (resObject is ReceivedGroupChatResponseProto)
            {
                AddActionToUnityRespondList(MSChatManager.instance.ReceiveGroupChatMessage, resObject);
            }
            
            else if (resObject is BeginClanRaidResponseProto && MSClanEventManager.instance != null) //(Hackish, If called before login)
                {
                    MSUtil.Log("Fallback: From other");
                    MSClanEventManager.instance.DealWithBeginResponse(resObject as BeginClanRaidResponseProto);
                }
                else if (resObject is AttackClanRaidMonsterResponseProto && MSClanEventManager.instance != null)//(Hackish, If called before login)
                {
                    MSUtil.Log("Fallback: From other");
                    MSClanEventManager.instance.DealWithAttackResponse(resObject as AttackClanRaidMonsterResponseProto);
                }
            else
            {
                // Default path: the response is kept in responseDict under its UUID so a caller
                // can later pull it out with GetResponse<T>.
                lock (responseDict)
                try
                {
                    if (!responseDict.ContainsKey(eventUUID))
                    {
                        responseDict.Add(eventUUID, new List<object> { resObject });
                    }
                    else
                    {
                        responseDict[eventUUID].Add(resObject);
                    }
                }
                catch (Exception)
                {
                    Debug.LogError("Event Key already exist");
                }

                // A registered callback means this is the answer to our own request. The UUID is
                // marked for Update to invoke the callback on the main thread. Unsolicited server
                // pushes have no callback and go to the feature handlers below.
                lock (receivedActionList)
                if (actionDict.ContainsKey(eventUUID) && actionDict[eventUUID] != null)
                {
                    try
                    {
                        receivedActionList.Add(eventUUID);
                        respondToServerResponse = true;
                    }
                    catch (Exception)
                    {
                        Debug.LogError("Event Key already exist");
                    }
                }
                else
                {
                    // Pushes with no matching feature handler stay in responseDict only.
                    if (resObject is PrivateChatPostResponseProto && MSChatManager.instance != null)
                    {
                        AddActionToUnityRespondList(MSChatManager.instance.ReceivePrivateChatMessage, resObject);
                    }
                    else if (resObject is GiveClanHelpResponseProto)
                    {
                        AddActionToUnityRespondList(MSClanManager.instance.HandleGiveClanHelpResponseProto, resObject);
                    }
                    else if (resObject is SolicitClanHelpResponseProto)
                    {
                        AddActionToUnityRespondList(MSClanManager.instance.HandleSolicitClanHelpResponseProto, resObject);
                    }
                    else if (resObject is EndClanHelpResponseProto)
                    {
                        AddActionToUnityRespondList(MSClanManager.instance.HandleEndClanHelpResponseProto, resObject);
                    }
                    else if (resObject is RetrieveClanDataResponseProto)
                    {
                        AddActionToUnityRespondList(MSClanEventManager.instance.HandleRetrieveClanDataResponseProto, resObject);
                    }
                    else if (resObject is RequestJoinClanResponseProto)
                    {
                        AddActionToUnityRespondList(MSClanManager.instance.HandleRequestJoinClanResponseProto, resObject);
                    }
                    else if (resObject is BeginClanAvengingResponseProto)
                    {
                        AddActionToUnityRespondList(MSChatManager.instance.HandleBeginClanAvengingResponseProto, resObject);
                    }
                    else if (resObject is EndClanAvengingResponseProto)
                    {
                        AddActionToUnityRespondList(MSChatManager.instance.HandleEndClanAvengingResponseProto, resObject);
                    }
                    else if (resObject is LeaveClanResponseProto)
                    {
                        AddActionToUnityRespondList(MSClanManager.instance.HandleLeaveClanResponseProto, resObject);
                    }
                    else if (resObject is FulfillTeamDonationSolicitationResponseProto)
                    {
                        AddActionToUnityRespondList(MSClanManager.instance.HandleFulfillTeamDonationSolicitationResponse, resObject);
                    }
                    else if (resObject is SolicitTeamDonationResponseProto)
                    {
                        AddActionToUnityRespondList(MSClanManager.instance.HandleSolicitTeamDonationResponseProto, resObject);
                    }
					else if(resObject is VoidTeamDonationSolicitationResponseProto)
					{
						AddActionToUnityRespondList (MSClanManager.instance.HandleVoidTeamDonationSolicitationResponseProto, resObject);
					}
                    else if (resObject is ApproveOrRejectRequestToJoinClanResponseProto)
                    {
                        AddActionToUnityRespondList(MSClanManager.instance.HandleApproveOrRejectRequestToJoinClanResponseProto, resObject);
                    }
                    else if (resObject is BootPlayerFromClanResponseProto)
                    {
                        AddActionToUnityRespondList(MSClanManager.instance.HandleBootPlayerFromClanResponseProto, resObject);
                    }
                    else if (resObject is PromoteDemoteClanMemberResponseProto)
                    {
                        AddActionToUnityRespondList(MSClanManager.instance.HandlePromoteDemoteClanMemberResponseProto, resObject);
                    }

                    else if (resObject is ReceivedGiftResponseProto)
                    {
                        AddActionToUnityRespondList(MSChatManager.instance.HandleReceivedGiftResponseProto, resObject);
                    }
                    else if (resObject is CollectGiftResponseProto)
                    {
                        AddActionToUnityRespondList(MSChatManager.instance.HandleCollectGiftResponseProto, resObject);
                    }

                    else if (resObject is DeleteGiftResponseProto)
                    {
                        AddActionToUnityRespondList(MSChatManager.instance.HandleDeleteGiftResponseProto, resObject);
                    }
                    else if (resObject is AcceptAndRejectFbInviteForSlotsResponseProto && MSRequestManager.instance != null)
                    {
                        AddActionToUnityRespondList(MSRequestManager.instance.HandleAcceptAndRejectFbInviteForSlotsResponseProto, resObject);
                    }
                    else if (resObject is InviteFbFriendsForSlotsResponseProto && MSRequestManager.instance != null)
                    {
                        AddActionToUnityRespondList(MSRequestManager.instance.JustReceivedFriendInvite, resObject);
                    }
                    else if (resObject is UpdateMiniEventResponseProto && null != MSMiniEventManager.instance)
                    {
                        AddActionToUnityRespondList(MSMiniEventManager.instance.HandleUpdateMiniEventResponseProto, resObject);
                    }
                    else if (resObject is SetFacebookIdResponseProto && null != MSFacebookManager.instance)
                    {
                    AddActionToUnityRespondList(MSFacebookManager.instance.HandleSetFacebookIdResponseProto, resObject);
                    }
                }
            }

            index = index + length;
        }
    }

    /// <summary>
    /// Queues a handler to run on the next Update. The queue is keyed by the handler itself, so
    /// only one pending object per handler is kept: a second event for the same handler before
    /// Update runs replaces the first.
    /// </summary>
    void AddActionToUnityRespondList(Action<object> key, object obj)
    {
        lock (RespondInUnityThread)
        try
        {
            if (RespondInUnityThread.ContainsKey(key))
            {
                // obj may be null, for example the ReconnectPopup calls, in which case GetType
                // throws and is caught below.
                MSUtil.LogError("[UWSNetworkManager] AddActionToUnityRespondList Action already present: " + obj.GetType());
                RespondInUnityThread.Remove(key);
            }
            RespondInUnityThread.Add(key, obj);
        }
        catch (Exception e)
        {
            Debug.LogError("[UWSNetworkManager] AddActionToUnityRespondList Error: " + e.Message);
        }
    }

    /// <summary>
    /// Main-thread drain of everything the socket thread queued. Request callbacks run first, then
    /// queued handlers.
    /// </summary>
    void Update()
    {
        lock (receivedActionList)
        if(respondToServerResponse)
        {
            List<string> removeKeys = new List<string>();

            foreach(string key in receivedActionList)
            {
                if (actionDict.ContainsKey(key))
                {
                    // The callback gets the UUID, not the response. It is expected to fetch the
                    // object through GetResponse<T>(uuid).
                    actionDict[key].Invoke(key);
                    // Each callback fires at most once; it is removed right after it runs.
                    actionDict.Remove(key);
                    removeKeys.Add(key);
                }
            }

            foreach(string key in removeKeys)
            {
                if (receivedActionList.Contains(key))
                    receivedActionList.Remove(key);
            }

            respondToServerResponse = false;
        }

        Dictionary<Action<object>, object> pending = null;
        lock (RespondInUnityThread)
        {
            if(RespondInUnityThread.Count > 0)
            {
                pending = new Dictionary<Action<object>, object>(RespondInUnityThread);
                RespondInUnityThread.Clear();
            }
        }

        if(pending != null)
        {
            // Entries are taken out under the lock first so handlers can be called without
            // enumerating the shared dictionary. Anything queued during this pass runs on the next Update.
            foreach(KeyValuePair<Action<object>, object> entry in pending)
            {
                entry.Key(entry.Value);
            }
        }
    }
    /// <summary>
    /// Frames one request, registers the callback under the event's UUID and sends it, so that an
    /// answer can't come before its callback is known. The callback runs from Update once a response
    /// with that UUID arrives. actionDict.Add throws if the UUID is already registered.
    /// </summary>
    public string SendEvent(FullEvent fulleEvent, Action<string> callback = null, bool flushQueue = false)
    {
        EventProto.Builder builder = EventProto.CreateBuilder();

        builder.EventBytes = fulleEvent.request;
        builder.EventType = fulleEvent.requestType;
        builder.EventUuid = fulleEvent.eventUuid;
        builder.TagNum = fulleEvent.tag;

        EventProto sendEvent = builder.Build();

        MSUtil.Log(string.Format("[UWSNetworkManager] Sending Event ({0},{1}) ------> ", (EventProtocolRequest)sendEvent.EventType, sendEvent.EventUuid));

        int size = sendEvent.SerializedSize;

        byte[] payloadData = sendEvent.ToByteArray();
        // Length prefix, most significant byte first. For example, size 300 (0x0000012C) gives the
        // header bytes 00 00 01 2C.
        byte[] header = new byte[4];
        header[3] = (byte)(size & 0xFF);
        header[2] = (byte)((size & 0xFF00) >> 8);
        header[1] = (byte)((size & 0xFF0000) >> 16);
        header[0] = (byte)((size & unchecked((int)0xFF000000)) >> 24);

        // The frame is the 4-byte header followed by exactly SerializedSize payload bytes, so
        // payloadData must be that long.
        byte[] byteMsg = new byte[HEADER_SIZE + size];

        int i = 0;
        int j = 0;
        for (; i < HEADER_SIZE; i++)
        {
            byteMsg[i] = header[i];
        }
        for (; i < HEADER_SIZE + size; i++)
        {
            byteMsg[i] = payloadData[j];
            j++;
        }
        MSUtil.Log("Message Length ------>" +  byteMsg.Length);

        // A null callback is still stored, so the UUID counts as registered. ReceiveResponse then
        // neither invokes it nor falls through to the unsolicited handlers for that UUID. It is
        // stored before the send, so an answer that comes at once finds it.
        lock (receivedActionList)
        actionDict.Add(fulleEvent.eventUuid, callback);
        connection.Send(byteMsg);

        return fulleEvent.eventUuid;
    }

    public string SendRequest(ByteString request, int requestType, Action<string> callback = null, bool flushQueue = false)
    {
        return SendEvent(FullEvent.createFullEvent(request, requestType), callback, flushQueue);
    }

    public void SendFullEvents(List<FullEvent> events, Action<string> callback = null)
    {
        foreach(FullEvent e in events)
        {

        }
    }
    public CodedOutputStream SerializeEvent(FullEvent eve)
    {
        return null;
    }

    /// <summary>
    /// Removes and returns the first stored response for the tag that is of type T. Returns
    /// default(T) (null for classes) when the tag is unknown or holds no T. The tag entry is
    /// deleted once its list is empty, so each response can be taken only once.
    /// </summary>
    public static T GetResponse<T>(string tag)
    {
        T x = default(T);
        lock (responseDict)
               if (responseDict.ContainsKey(tag))
        {
            List<object> resList = responseDict[tag];

            foreach (object obj in resList)
            {
                if (obj is T)
                {
                    x = (T)obj;
                    MSUtil.Log("[UWSNetworkManager] Getting response of type : " + x.GetType());
                    // Removing inside the foreach is only allowed because the loop breaks
                    // immediately afterwards.
                    resList.Remove(obj);
                    break;
                }
            }
            if (resList.Count <= 0){
                MSUtil.Log("[UWSNetworkManager] Clearing response Dictionary ");
                responseDict.Remove (tag);

            }
        }
        return x;
    }

    public static Dictionary<string, List<GameStateUpdate>> updatesDict = new Dictionary<string, List<GameStateUpdate>>();


    /// <summary>
    /// Applies an optimistic local change right away and remembers it under its request tag. It
    /// stays there until the server's answer either confirms it (RemoveAllUpdatesForTag) or rejects
    /// it (RemoveAndUndoAllUpdatesForTag).
    /// </summary>
    public void AddToUnrespondedUpdate(GameStateUpdate update)
    {
        if (!updatesDict.ContainsKey(update.tag))
        {
            updatesDict.Add(update.tag, new List<GameStateUpdate>());
            updatesDict[update.tag].Add(update);
        }
        else
        {
            updatesDict[update.tag].Add(update);
        }
        update.Update();
    }

    public void AddToUnrespondedUpdates(List<GameStateUpdate> updates)
    {
        // Each element is cast to ResourceStateUpdate, so every item in the list must be one or
        // the loop throws InvalidCastException.
        foreach (ResourceStateUpdate update in updates)
       {
            this.AddToUnrespondedUpdate(update);
        }
    }

    /// <summary>
    /// Forgets the pending updates without reverting them, keeping their effects as applied.
    /// </summary>
    public void RemoveAllUpdatesForTag(string tag)
    {
        if (updatesDict.ContainsKey(tag))
        {
            updatesDict.Remove(tag);
        }
    }

    /// <summary>
    /// Reverts every pending update for the tag in the order they were added, then forgets them. An
    /// unknown tag does nothing.
    /// </summary>
    public void RemoveAndUndoAllUpdatesForTag(string tag)
    {
        if (updatesDict.ContainsKey(tag))
        {
            List<GameStateUpdate> updates = updatesDict[tag];
            foreach (GameStateUpdate update in updates)
            {
                update.Undo();
            }
            updatesDict.Remove(tag);
        }
    }
}
