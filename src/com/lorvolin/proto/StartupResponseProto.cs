#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public sealed partial class StartupResponseProto : pb::GeneratedMessage<StartupResponseProto, StartupResponseProto.Builder> {
    /// <summary>
    /// Private, so code outside this class cannot create instances directly; the base class is
    /// bound to StartupResponseProto.Builder as the builder type for this message.
    /// </summary>
    private StartupResponseProto() { }
    /// <summary>
    /// Built once during type initialization from the private constructor and passed through
    /// MakeReadOnly. Its fields keep the initializers declared below: time 0, sub-messages null
    /// (each read through its own type's DefaultInstance), StartupStatus USER_IN_DB, UpdateStatus
    /// NO_UPDATE, strings empty and every list empty.
    /// </summary>
    private static readonly StartupResponseProto defaultInstance = new StartupResponseProto().MakeReadOnly();
    /// <summary>
    /// Field names in lower camel case, paired by position with _startupResponseProtoFieldTags. For
    /// example, index 0 "appStoreURL" pairs with tag 74, and the last entry "usersMonsters" pairs
    /// with tag 154.
    /// </summary>
    private static readonly string[] _startupResponseProtoFieldNames = new string[] { "appStoreURL", "attackNotifications", "battleItem", "battleItemQueue", "clanChats", "clanData", "clanHelpings", "clanInvites", "completedTaskIds", "completedTasks", "curRaidClanInfo", "curRaidClanUserInfo", "curTask", "curTaskStages", "enhancements", "evolution", "gifts", "globalChats", "invitesFromMeForSlots", "invitesToMeForSlots", "itemsInUse", "privetorNaid", "monstersHealing", "noticesToPlayers", "pcpp", "playerHasBoughtInAppPurchase", "raidStageHistory", "rareBoosterPurchases", "recentNBattles", "redeemedQuestIds", "referralNotifications", "reviewPageConfirmationMessage", "reviewPageURL", "salesPackages", "sender", "serverTimeMillis", "startupConstants", "startupStatus", "staticDataStuffProto", "taskIdForCurrentCityBoss", "topStrengthLeaderBoards", "tutorialConstants", "updateStatus", "userAchievements", "userClanInfo", "userDefaultLanguages", "userEvents", "userGifts", "userItems", "userMiniEvent", "userMiniJobProtos", "userPvpBoardObstacles", "userQuests", "userResearchs", "usersMonsters" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits, OR'd with the wire type: 0 for
    /// varints, 2 for length-delimited data. Worked values: serverTimeMillis is field 1 as a
    /// varint, giving 1&lt;&lt;3|0 = 8; sender is field 2 as a message, giving 2&lt;&lt;3|2 = 18;
    /// topStrengthLeaderBoards is field 501, giving 4008|2 = 4010. That tag exceeds 127, so it
    /// takes two varint bytes. Repeated ints such as redeemedQuestIds (27&lt;&lt;3|0 = 216) carry
    /// wire type 0, which is the unpacked form: each element has its own tag.
    /// </summary>
    private static readonly uint[] _startupResponseProtoFieldTags = new uint[] { 74, 106, 394, 386, 138, 346, 330, 338, 64, 370, 250, 258, 290, 298, 170, 234, 362, 130, 202, 194, 354, 186, 162, 122, 146, 96, 266, 178, 282, 216, 114, 90, 82, 410, 18, 8, 42, 24, 210, 224, 4010, 274, 32, 306, 58, 426, 242, 434, 322, 418, 314, 378, 50, 402, 154 };

    /// <summary>
    /// Reads EventStartup.Descriptor and discards the comparison. The only purpose of the read is
    /// to make EventStartup run its static initialization when this type initializes, because
    /// Descriptor and InternalFieldAccessors read static fields that EventStartup owns.
    /// </summary>
    static StartupResponseProto() {
      object.ReferenceEquals(global::com.lorvolin.proto.EventStartup.Descriptor, null);
    }

    /// <summary>
    /// The object to hand out when a StartupResponseProto is required but none was set; all callers
    /// share this single read-only instance.
    /// </summary>
    public static StartupResponseProto DefaultInstance {
      get { return defaultInstance; }
    }

    /// <summary>
    /// Gives instance-side access to the static default, for code that holds only a message
    /// reference typed through the generic base.
    /// </summary>
    public override StartupResponseProto DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    /// <summary>
    /// Lets the generic base class return the concrete StartupResponseProto type from its own
    /// methods without a cast.
    /// </summary>
    protected override StartupResponseProto ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The schema descriptor for this message, stored on EventStartup. Reading it depends on
    /// EventStartup having initialized, which the static constructor above arranges.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.lorvolin.proto.EventStartup.internal__static_com_lorvolin_proto_StartupResponseProto__Descriptor; }
    }

    /// <summary>
    /// The table the base class uses for descriptor-driven field reads. Like Descriptor, it is a
    /// static field of EventStartup.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<StartupResponseProto, StartupResponseProto.Builder> InternalFieldAccessors {
      get { return global::com.lorvolin.proto.EventStartup.internal__static_com_lorvolin_proto_StartupResponseProto__FieldAccessorTable; }
    }
    
    public const int ServerTimeMillisFieldNumber = 1;
    private bool hasServerTimeMillis;
    /// <summary>
    /// Starts at 0, so an unset field and an explicit 0 both read as 0; only hasServerTimeMillis
    /// tells them apart. On the wire this is a varint under tag 8.
    /// </summary>
    private long serverTimeMillis_ = 0L;
    public bool HasServerTimeMillis {
      get { return hasServerTimeMillis; }
    }
    public long ServerTimeMillis {
      get { return serverTimeMillis_; }
    }
    
    public const int SenderFieldNumber = 2;
    private bool hasSender;
    /// <summary>
    /// Stays null until a sender is stored. The Sender getter below replaces null with
    /// FullUserProto.DefaultInstance, so callers never receive null; use HasSender, not a null
    /// check, to learn whether a sender was present.
    /// </summary>
    private global::com.lorvolin.proto.FullUserProto sender_ = null;
    public bool HasSender {
      get { return hasSender; }
    }
    public global::com.lorvolin.proto.FullUserProto Sender {
      get { return sender_ ?? global::com.lorvolin.proto.FullUserProto.DefaultInstance; }
    }
    
    public const int StartupStatusFieldNumber = 3;
    private bool hasStartupStatus;
    /// <summary>
    /// When the field was never set, StartupStatus reads as USER_IN_DB, the same as when that value
    /// was sent. Check HasStartupStatus before acting on the value.
    /// </summary>
    private global::com.lorvolin.proto.StartupResponseProto.Types.StartupStatus startupStatus_ = global::com.lorvolin.proto.StartupResponseProto.Types.StartupStatus.USER_IN_DB;
    public bool HasStartupStatus {
      get { return hasStartupStatus; }
    }
    public global::com.lorvolin.proto.StartupResponseProto.Types.StartupStatus StartupStatus {
      get { return startupStatus_; }
    }
    
    public const int UpdateStatusFieldNumber = 4;
    private bool hasUpdateStatus;
    /// <summary>
    /// An absent update status reads as NO_UPDATE, so without HasUpdateStatus a caller cannot tell
    /// "no update" from "field not sent".
    /// </summary>
    private global::com.lorvolin.proto.StartupResponseProto.Types.UpdateStatus updateStatus_ = global::com.lorvolin.proto.StartupResponseProto.Types.UpdateStatus.NO_UPDATE;
    public bool HasUpdateStatus {
      get { return hasUpdateStatus; }
    }
    public global::com.lorvolin.proto.StartupResponseProto.Types.UpdateStatus UpdateStatus {
      get { return updateStatus_; }
    }
    
    public const int StartupConstantsFieldNumber = 5;
    private bool hasStartupConstants;
    private global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants startupConstants_ = null;
    public bool HasStartupConstants {
      get { return hasStartupConstants; }
    }
    public global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants StartupConstants {
      // Falls back to the nested StartupConstants type's DefaultInstance when nothing was stored,
      // so reading members of the result never hits null.
      get { return startupConstants_ ?? global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.DefaultInstance; }
    }
    
    /// <summary>
    /// Field numbers do not follow declaration order. This field is number 34 yet sits after field
    /// 5, and its tag is 34&lt;&lt;3|2 = 274. The numbers decide the wire layout, not the position
    /// in this class.
    /// </summary>
    public const int TutorialConstantsFieldNumber = 34;
    private bool hasTutorialConstants;
    private global::com.lorvolin.proto.StartupResponseProto.Types.TutorialConstants tutorialConstants_ = null;
    public bool HasTutorialConstants {
      get { return hasTutorialConstants; }
    }
    public global::com.lorvolin.proto.StartupResponseProto.Types.TutorialConstants TutorialConstants {
      get { return tutorialConstants_ ?? global::com.lorvolin.proto.StartupResponseProto.Types.TutorialConstants.DefaultInstance; }
    }
    
    public const int UserQuestsFieldNumber = 6;
    /// <summary>
    /// Message lists are returned as the PopsicleList itself, without a read-only wrapper. Whether
    /// writes through the returned IList are accepted depends on the PopsicleList's own read-only
    /// state.
    /// </summary>
    private pbc::PopsicleList<global::com.lorvolin.proto.FullUserQuestProto> userQuests_ = new pbc::PopsicleList<global::com.lorvolin.proto.FullUserQuestProto>();
    public scg::IList<global::com.lorvolin.proto.FullUserQuestProto> UserQuestsList {
      get { return userQuests_; }
    }
    public int UserQuestsCount {
      get { return userQuests_.Count; }
    }
    /// <summary>
    /// Plain list indexing: an index below 0, or equal to or above UserQuestsCount, makes the list
    /// indexer throw.
    /// </summary>
    public global::com.lorvolin.proto.FullUserQuestProto GetUserQuests(int index) {
      return userQuests_[index];
    }
    
    public const int RedeemedQuestIdsFieldNumber = 27;
    /// <summary>
    /// Scalar lists are handled differently from message lists. Their getters wrap the storage with
    /// Lists.AsReadOnly, so callers cannot add or remove entries through the returned list.
    /// </summary>
    private pbc::PopsicleList<int> redeemedQuestIds_ = new pbc::PopsicleList<int>();
    public scg::IList<int> RedeemedQuestIdsList {
      get { return pbc::Lists.AsReadOnly(redeemedQuestIds_); }
    }
    public int RedeemedQuestIdsCount {
      get { return redeemedQuestIds_.Count; }
    }
    public int GetRedeemedQuestIds(int index) {
      return redeemedQuestIds_[index];
    }
    
    public const int UserClanInfoFieldNumber = 7;
    private pbc::PopsicleList<global::com.lorvolin.proto.FullUserClanProto> userClanInfo_ = new pbc::PopsicleList<global::com.lorvolin.proto.FullUserClanProto>();
    public scg::IList<global::com.lorvolin.proto.FullUserClanProto> UserClanInfoList {
      get { return userClanInfo_; }
    }
    public int UserClanInfoCount {
      get { return userClanInfo_.Count; }
    }
    public global::com.lorvolin.proto.FullUserClanProto GetUserClanInfo(int index) {
      return userClanInfo_[index];
    }
    
    public const int CompletedTaskIdsFieldNumber = 8;
    private pbc::PopsicleList<int> completedTaskIds_ = new pbc::PopsicleList<int>();
    [global::System.ObsoleteAttribute()]
    public scg::IList<int> CompletedTaskIdsList {
      get { return pbc::Lists.AsReadOnly(completedTaskIds_); }
    }
    [global::System.ObsoleteAttribute()]
    public int CompletedTaskIdsCount {
      get { return completedTaskIds_.Count; }
    }
    [global::System.ObsoleteAttribute()]
    public int GetCompletedTaskIds(int index) {
      return completedTaskIds_[index];
    }
    
    public const int CompletedTasksFieldNumber = 46;
    /// <summary>
    /// Field 46 is declared next to field 8; both are repeated task data, but they are separate
    /// fields with separate tags (64 and 370).
    /// </summary>
    private pbc::PopsicleList<global::com.lorvolin.proto.UserTaskCompletedProto> completedTasks_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserTaskCompletedProto>();
    public scg::IList<global::com.lorvolin.proto.UserTaskCompletedProto> CompletedTasksList {
      get { return completedTasks_; }
    }
    public int CompletedTasksCount {
      get { return completedTasks_.Count; }
    }
    public global::com.lorvolin.proto.UserTaskCompletedProto GetCompletedTasks(int index) {
      return completedTasks_[index];
    }
    
    public const int AppStoreURLFieldNumber = 9;
    private bool hasAppStoreURL;
    /// <summary>
    /// Initialized to the empty string, the same value an explicitly sent empty string produces, so
    /// only HasAppStoreURL shows whether the field arrived.
    /// </summary>
    private string appStoreURL_ = "";
    public bool HasAppStoreURL {
      get { return hasAppStoreURL; }
    }
    public string AppStoreURL {
      get { return appStoreURL_; }
    }
    
    public const int ReviewPageURLFieldNumber = 10;
    private bool hasReviewPageURL;
    /// <summary>
    /// Follows the same presence rule as AppStoreURL; test HasReviewPageURL rather than the
    /// string's contents.
    /// </summary>
    private string reviewPageURL_ = "";
    public bool HasReviewPageURL {
      get { return hasReviewPageURL; }
    }
    public string ReviewPageURL {
      get { return reviewPageURL_; }
    }
    
    public const int ReviewPageConfirmationMessageFieldNumber = 11;
    private bool hasReviewPageConfirmationMessage;
    private string reviewPageConfirmationMessage_ = "";
    public bool HasReviewPageConfirmationMessage {
      get { return hasReviewPageConfirmationMessage; }
    }
    public string ReviewPageConfirmationMessage {
      get { return reviewPageConfirmationMessage_; }
    }
    
    public const int PlayerHasBoughtInAppPurchaseFieldNumber = 12;
    private bool hasPlayerHasBoughtInAppPurchase;
    /// <summary>
    /// A bool with a separate presence flag. PlayerHasBoughtInAppPurchase reads false both when
    /// false was sent and when the field is absent, and only HasPlayerHasBoughtInAppPurchase
    /// distinguishes the two cases. Its tag is 12&lt;&lt;3|0 = 96.
    /// </summary>
    private bool playerHasBoughtInAppPurchase_ = false;
    public bool HasPlayerHasBoughtInAppPurchase {
      get { return hasPlayerHasBoughtInAppPurchase; }
    }
    public bool PlayerHasBoughtInAppPurchase {
      get { return playerHasBoughtInAppPurchase_; }
    }
    
    public const int AttackNotificationsFieldNumber = 13;
    /// <summary>
    /// The element type is nested under StartupResponseProto.Types, so it is addressed through this
    /// message's Types container rather than at namespace level.
    /// </summary>
    private pbc::PopsicleList<global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto> attackNotifications_ = new pbc::PopsicleList<global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto>();
    public scg::IList<global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto> AttackNotificationsList {
      get { return attackNotifications_; }
    }
    public int AttackNotificationsCount {
      get { return attackNotifications_.Count; }
    }
    public global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto GetAttackNotifications(int index) {
      return attackNotifications_[index];
    }
    
    public const int ReferralNotificationsFieldNumber = 14;
    private pbc::PopsicleList<global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto> referralNotifications_ = new pbc::PopsicleList<global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto>();
    public scg::IList<global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto> ReferralNotificationsList {
      get { return referralNotifications_; }
    }
    public int ReferralNotificationsCount {
      get { return referralNotifications_.Count; }
    }
    public global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto GetReferralNotifications(int index) {
      return referralNotifications_[index];
    }
    
    public const int NoticesToPlayersFieldNumber = 15;
    /// <summary>
    /// Repeated strings use wire type 2 (tag 15&lt;&lt;3|2 = 122). Like the int lists,
    /// NoticesToPlayersList is wrapped by Lists.AsReadOnly instead of exposing the PopsicleList.
    /// </summary>
    private pbc::PopsicleList<string> noticesToPlayers_ = new pbc::PopsicleList<string>();
    public scg::IList<string> NoticesToPlayersList {
      get { return pbc::Lists.AsReadOnly(noticesToPlayers_); }
    }
    public int NoticesToPlayersCount {
      get { return noticesToPlayers_.Count; }
    }
    public string GetNoticesToPlayers(int index) {
      return noticesToPlayers_[index];
    }
    
    public const int GlobalChatsFieldNumber = 16;
    /// <summary>
    /// Both this field and clanChats hold GroupChatMessageProto entries. The two lists are kept
    /// apart only by their field numbers (16 and 17), so an entry's meaning depends on which list
    /// holds it.
    /// </summary>
    private pbc::PopsicleList<global::com.lorvolin.proto.GroupChatMessageProto> globalChats_ = new pbc::PopsicleList<global::com.lorvolin.proto.GroupChatMessageProto>();
    public scg::IList<global::com.lorvolin.proto.GroupChatMessageProto> GlobalChatsList {
      get { return globalChats_; }
    }
    public int GlobalChatsCount {
      get { return globalChats_.Count; }
    }
    public global::com.lorvolin.proto.GroupChatMessageProto GetGlobalChats(int index) {
      return globalChats_[index];
    }
    
    public const int ClanChatsFieldNumber = 17;
    private pbc::PopsicleList<global::com.lorvolin.proto.GroupChatMessageProto> clanChats_ = new pbc::PopsicleList<global::com.lorvolin.proto.GroupChatMessageProto>();
    /// <summary>
    /// Obsolete applies to this getter and to the two that follow. Reading them from other files
    /// raises CS0612, but the data is still parsed into clanChats_.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    public scg::IList<global::com.lorvolin.proto.GroupChatMessageProto> ClanChatsList {
      get { return clanChats_; }
    }
    [global::System.ObsoleteAttribute()]
    public int ClanChatsCount {
      get { return clanChats_.Count; }
    }
    [global::System.ObsoleteAttribute()]
    public global::com.lorvolin.proto.GroupChatMessageProto GetClanChats(int index) {
      return clanChats_[index];
    }
    
    public const int PcppFieldNumber = 18;
    /// <summary>
    /// A repeated message field under number 18 (tag 146). Like the other message lists, it returns
    /// the PopsicleList directly.
    /// </summary>
    private pbc::PopsicleList<global::com.lorvolin.proto.PrivateChatPostProto> pcpp_ = new pbc::PopsicleList<global::com.lorvolin.proto.PrivateChatPostProto>();
    public scg::IList<global::com.lorvolin.proto.PrivateChatPostProto> PcppList {
      get { return pcpp_; }
    }
    public int PcppCount {
      get { return pcpp_.Count; }
    }
    public global::com.lorvolin.proto.PrivateChatPostProto GetPcpp(int index) {
      return pcpp_[index];
    }
    
    public const int UsersMonstersFieldNumber = 19;
    private pbc::PopsicleList<global::com.lorvolin.proto.FullUserMonsterProto> usersMonsters_ = new pbc::PopsicleList<global::com.lorvolin.proto.FullUserMonsterProto>();
    public scg::IList<global::com.lorvolin.proto.FullUserMonsterProto> UsersMonstersList {
      get { return usersMonsters_; }
    }
    public int UsersMonstersCount {
      get { return usersMonsters_.Count; }
    }
    public global::com.lorvolin.proto.FullUserMonsterProto GetUsersMonsters(int index) {
      return usersMonsters_[index];
    }
    
    public const int MonstersHealingFieldNumber = 20;
    private pbc::PopsicleList<global::com.lorvolin.proto.UserMonsterHealingProto> monstersHealing_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserMonsterHealingProto>();
    public scg::IList<global::com.lorvolin.proto.UserMonsterHealingProto> MonstersHealingList {
      get { return monstersHealing_; }
    }
    public int MonstersHealingCount {
      get { return monstersHealing_.Count; }
    }
    public global::com.lorvolin.proto.UserMonsterHealingProto GetMonstersHealing(int index) {
      return monstersHealing_[index];
    }
    
    public const int EnhancementsFieldNumber = 21;
    private bool hasEnhancements;
    /// <summary>
    /// A single sub-message, null until set. The Enhancements getter returns
    /// UserEnhancementProto.DefaultInstance in place of null, so use HasEnhancements for presence.
    /// </summary>
    private global::com.lorvolin.proto.UserEnhancementProto enhancements_ = null;
    public bool HasEnhancements {
      get { return hasEnhancements; }
    }
    public global::com.lorvolin.proto.UserEnhancementProto Enhancements {
      get { return enhancements_ ?? global::com.lorvolin.proto.UserEnhancementProto.DefaultInstance; }
    }
    
    public const int EvolutionFieldNumber = 29;
    private bool hasEvolution;
    /// <summary>
    /// Field 29 is declared after field 21, and it follows the same null-to-DefaultInstance rule as
    /// the other singular messages.
    /// </summary>
    private global::com.lorvolin.proto.UserMonsterEvolutionProto evolution_ = null;
    public bool HasEvolution {
      get { return hasEvolution; }
    }
    public global::com.lorvolin.proto.UserMonsterEvolutionProto Evolution {
      get { return evolution_ ?? global::com.lorvolin.proto.UserMonsterEvolutionProto.DefaultInstance; }
    }
    
    public const int RareBoosterPurchasesFieldNumber = 22;
    private pbc::PopsicleList<global::com.lorvolin.proto.RareBoosterPurchaseProto> rareBoosterPurchases_ = new pbc::PopsicleList<global::com.lorvolin.proto.RareBoosterPurchaseProto>();
    public scg::IList<global::com.lorvolin.proto.RareBoosterPurchaseProto> RareBoosterPurchasesList {
      get { return rareBoosterPurchases_; }
    }
    public int RareBoosterPurchasesCount {
      get { return rareBoosterPurchases_.Count; }
    }
    public global::com.lorvolin.proto.RareBoosterPurchaseProto GetRareBoosterPurchases(int index) {
      return rareBoosterPurchases_[index];
    }
    
    public const int PrivetorNaidFieldNumber = 23;
    /// <summary>
    /// Presence flag for field 23, whose tag is 23&lt;&lt;3|2 = 186.
    /// </summary>
    private bool hasPrivetorNaid;
    /// <summary>
    /// An absent value reads as "". Check HasPrivetorNaid for presence.
    /// </summary>
    private string privetorNaid_ = "";
    public bool HasPrivetorNaid {
      get { return hasPrivetorNaid; }
    }
    public string PrivetorNaid {
      get { return privetorNaid_; }
    }
    
    public const int InvitesToMeForSlotsFieldNumber = 24;
    /// <summary>
    /// Both this list and invitesFromMeForSlots_ hold UserFacebookInviteForSlotProto. Only the
    /// field number (24 here, 25 for the other) decides which list a decoded entry lands in.
    /// </summary>
    private pbc::PopsicleList<global::com.lorvolin.proto.UserFacebookInviteForSlotProto> invitesToMeForSlots_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserFacebookInviteForSlotProto>();
    public scg::IList<global::com.lorvolin.proto.UserFacebookInviteForSlotProto> InvitesToMeForSlotsList {
      get { return invitesToMeForSlots_; }
    }
    public int InvitesToMeForSlotsCount {
      get { return invitesToMeForSlots_.Count; }
    }
    public global::com.lorvolin.proto.UserFacebookInviteForSlotProto GetInvitesToMeForSlots(int index) {
      return invitesToMeForSlots_[index];
    }
    
    public const int InvitesFromMeForSlotsFieldNumber = 25;
    private pbc::PopsicleList<global::com.lorvolin.proto.UserFacebookInviteForSlotProto> invitesFromMeForSlots_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserFacebookInviteForSlotProto>();
    public scg::IList<global::com.lorvolin.proto.UserFacebookInviteForSlotProto> InvitesFromMeForSlotsList {
      get { return invitesFromMeForSlots_; }
    }
    public int InvitesFromMeForSlotsCount {
      get { return invitesFromMeForSlots_.Count; }
    }
    public global::com.lorvolin.proto.UserFacebookInviteForSlotProto GetInvitesFromMeForSlots(int index) {
      return invitesFromMeForSlots_[index];
    }
    
    public const int StaticDataStuffProtoFieldNumber = 26;
    private bool hasStaticDataStuffProto;
    /// <summary>
    /// Holds one StaticDataProto under field 26. When absent, StaticDataStuffProto returns
    /// StaticDataProto.DefaultInstance instead of null.
    /// </summary>
    private global::com.lorvolin.proto.StaticDataProto staticDataStuffProto_ = null;
    public bool HasStaticDataStuffProto {
      get { return hasStaticDataStuffProto; }
    }
    public global::com.lorvolin.proto.StaticDataProto StaticDataStuffProto {
      get { return staticDataStuffProto_ ?? global::com.lorvolin.proto.StaticDataProto.DefaultInstance; }
    }
    
    public const int TaskIdForCurrentCityBossFieldNumber = 28;
    /// <summary>
    /// A repeated int under tag 224 (28&lt;&lt;3|0). Its getter wraps the list with
    /// Lists.AsReadOnly, and an empty list has a count of 0.
    /// </summary>
    private pbc::PopsicleList<int> taskIdForCurrentCityBoss_ = new pbc::PopsicleList<int>();
    public scg::IList<int> TaskIdForCurrentCityBossList {
      get { return pbc::Lists.AsReadOnly(taskIdForCurrentCityBoss_); }
    }
    public int TaskIdForCurrentCityBossCount {
      get { return taskIdForCurrentCityBoss_.Count; }
    }
    public int GetTaskIdForCurrentCityBoss(int index) {
      return taskIdForCurrentCityBoss_[index];
    }
    
    public const int UserEventsFieldNumber = 30;
    private pbc::PopsicleList<global::com.lorvolin.proto.UserPersistentEventProto> userEvents_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserPersistentEventProto>();
    public scg::IList<global::com.lorvolin.proto.UserPersistentEventProto> UserEventsList {
      get { return userEvents_; }
    }
    public int UserEventsCount {
      get { return userEvents_.Count; }
    }
    public global::com.lorvolin.proto.UserPersistentEventProto GetUserEvents(int index) {
      return userEvents_[index];
    }
    
    public const int CurRaidClanInfoFieldNumber = 31;
    private bool hasCurRaidClanInfo;
    /// <summary>
    /// A singular sub-message, while the related curRaidClanUserInfo_ below is a list.
    /// HasCurRaidClanInfo shows presence here, whereas an empty list is the only "absent" state for
    /// the list.
    /// </summary>
    private global::com.lorvolin.proto.PersistentClanEventClanInfoProto curRaidClanInfo_ = null;
    public bool HasCurRaidClanInfo {
      get { return hasCurRaidClanInfo; }
    }
    public global::com.lorvolin.proto.PersistentClanEventClanInfoProto CurRaidClanInfo {
      get { return curRaidClanInfo_ ?? global::com.lorvolin.proto.PersistentClanEventClanInfoProto.DefaultInstance; }
    }
    
    public const int CurRaidClanUserInfoFieldNumber = 32;
    private pbc::PopsicleList<global::com.lorvolin.proto.PersistentClanEventUserInfoProto> curRaidClanUserInfo_ = new pbc::PopsicleList<global::com.lorvolin.proto.PersistentClanEventUserInfoProto>();
    public scg::IList<global::com.lorvolin.proto.PersistentClanEventUserInfoProto> CurRaidClanUserInfoList {
      get { return curRaidClanUserInfo_; }
    }
    public int CurRaidClanUserInfoCount {
      get { return curRaidClanUserInfo_.Count; }
    }
    public global::com.lorvolin.proto.PersistentClanEventUserInfoProto GetCurRaidClanUserInfo(int index) {
      return curRaidClanUserInfo_[index];
    }
    
    public const int RaidStageHistoryFieldNumber = 33;
    private pbc::PopsicleList<global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto> raidStageHistory_ = new pbc::PopsicleList<global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto>();
    public scg::IList<global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto> RaidStageHistoryList {
      get { return raidStageHistory_; }
    }
    public int RaidStageHistoryCount {
      get { return raidStageHistory_.Count; }
    }
    public global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto GetRaidStageHistory(int index) {
      return raidStageHistory_[index];
    }
    
    public const int RecentNBattlesFieldNumber = 35;
    /// <summary>
    /// Holds PvpHistoryProto entries under field 35 (tag 282). The list's length is whatever was
    /// received, because nothing here limits its size.
    /// </summary>
    private pbc::PopsicleList<global::com.lorvolin.proto.PvpHistoryProto> recentNBattles_ = new pbc::PopsicleList<global::com.lorvolin.proto.PvpHistoryProto>();
    public scg::IList<global::com.lorvolin.proto.PvpHistoryProto> RecentNBattlesList {
      get { return recentNBattles_; }
    }
    public int RecentNBattlesCount {
      get { return recentNBattles_.Count; }
    }
    public global::com.lorvolin.proto.PvpHistoryProto GetRecentNBattles(int index) {
      return recentNBattles_[index];
    }
    
    public const int CurTaskFieldNumber = 36;
    private bool hasCurTask;
    /// <summary>
    /// Null until set. CurTask falls back to MinimumUserTaskProto.DefaultInstance, so HasCurTask is
    /// the presence test.
    /// </summary>
    private global::com.lorvolin.proto.MinimumUserTaskProto curTask_ = null;
    public bool HasCurTask {
      get { return hasCurTask; }
    }
    public global::com.lorvolin.proto.MinimumUserTaskProto CurTask {
      get { return curTask_ ?? global::com.lorvolin.proto.MinimumUserTaskProto.DefaultInstance; }
    }
    
    public const int CurTaskStagesFieldNumber = 37;
    /// <summary>
    /// Repeated TaskStageProto under field 37. Its entries are kept in received order, so an index
    /// read through GetCurTaskStages matches that order.
    /// </summary>
    private pbc::PopsicleList<global::com.lorvolin.proto.TaskStageProto> curTaskStages_ = new pbc::PopsicleList<global::com.lorvolin.proto.TaskStageProto>();
    public scg::IList<global::com.lorvolin.proto.TaskStageProto> CurTaskStagesList {
      get { return curTaskStages_; }
    }
    public int CurTaskStagesCount {
      get { return curTaskStages_.Count; }
    }
    public global::com.lorvolin.proto.TaskStageProto GetCurTaskStages(int index) {
      return curTaskStages_[index];
    }
    
    public const int UserAchievementsFieldNumber = 38;
    private pbc::PopsicleList<global::com.lorvolin.proto.UserAchievementProto> userAchievements_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserAchievementProto>();
    public scg::IList<global::com.lorvolin.proto.UserAchievementProto> UserAchievementsList {
      get { return userAchievements_; }
    }
    public int UserAchievementsCount {
      get { return userAchievements_.Count; }
    }
    public global::com.lorvolin.proto.UserAchievementProto GetUserAchievements(int index) {
      return userAchievements_[index];
    }
    
    public const int UserMiniJobProtosFieldNumber = 39;
    private pbc::PopsicleList<global::com.lorvolin.proto.UserMiniJobProto> userMiniJobProtos_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserMiniJobProto>();
    public scg::IList<global::com.lorvolin.proto.UserMiniJobProto> UserMiniJobProtosList {
      get { return userMiniJobProtos_; }
    }
    public int UserMiniJobProtosCount {
      get { return userMiniJobProtos_.Count; }
    }
    public global::com.lorvolin.proto.UserMiniJobProto GetUserMiniJobProtos(int index) {
      return userMiniJobProtos_[index];
    }
    
    public const int UserItemsFieldNumber = 40;
    private pbc::PopsicleList<global::com.lorvolin.proto.UserItemProto> userItems_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserItemProto>();
    public scg::IList<global::com.lorvolin.proto.UserItemProto> UserItemsList {
      get { return userItems_; }
    }
    public int UserItemsCount {
      get { return userItems_.Count; }
    }
    public global::com.lorvolin.proto.UserItemProto GetUserItems(int index) {
      return userItems_[index];
    }
    
    public const int ClanHelpingsFieldNumber = 41;
    private pbc::PopsicleList<global::com.lorvolin.proto.ClanHelpProto> clanHelpings_ = new pbc::PopsicleList<global::com.lorvolin.proto.ClanHelpProto>();
    /// <summary>
    /// Obsolete applies to these clanHelpings getters as well. Calls from other files warn with
    /// CS0612, but the stored values can still be read.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    public scg::IList<global::com.lorvolin.proto.ClanHelpProto> ClanHelpingsList {
      get { return clanHelpings_; }
    }
    [global::System.ObsoleteAttribute()]
    public int ClanHelpingsCount {
      get { return clanHelpings_.Count; }
    }
    [global::System.ObsoleteAttribute()]
    public global::com.lorvolin.proto.ClanHelpProto GetClanHelpings(int index) {
      return clanHelpings_[index];
    }
    
    public const int ClanInvitesFieldNumber = 42;
    private pbc::PopsicleList<global::com.lorvolin.proto.ClanInviteProto> clanInvites_ = new pbc::PopsicleList<global::com.lorvolin.proto.ClanInviteProto>();
    public scg::IList<global::com.lorvolin.proto.ClanInviteProto> ClanInvitesList {
      get { return clanInvites_; }
    }
    public int ClanInvitesCount {
      get { return clanInvites_.Count; }
    }
    public global::com.lorvolin.proto.ClanInviteProto GetClanInvites(int index) {
      return clanInvites_[index];
    }
    
    public const int ClanDataFieldNumber = 43;
    private bool hasClanData;
    /// <summary>
    /// A singular ClanDataProto. When nothing was set, the ClanData getter returns
    /// ClanDataProto.DefaultInstance rather than null.
    /// </summary>
    private global::com.lorvolin.proto.ClanDataProto clanData_ = null;
    public bool HasClanData {
      get { return hasClanData; }
    }
    public global::com.lorvolin.proto.ClanDataProto ClanData {
      get { return clanData_ ?? global::com.lorvolin.proto.ClanDataProto.DefaultInstance; }
    }
    
    public const int ItemsInUseFieldNumber = 44;
    private pbc::PopsicleList<global::com.lorvolin.proto.UserItemUsageProto> itemsInUse_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserItemUsageProto>();
    public scg::IList<global::com.lorvolin.proto.UserItemUsageProto> ItemsInUseList {
      get { return itemsInUse_; }
    }
    public int ItemsInUseCount {
      get { return itemsInUse_.Count; }
    }
    public global::com.lorvolin.proto.UserItemUsageProto GetItemsInUse(int index) {
      return itemsInUse_[index];
    }
    
    public const int GiftsFieldNumber = 45;
    /// <summary>
    /// UserSecretGiftProto entries under field 45 (tag 362). This list is separate from userGifts_
    /// (field 54), which holds UserGiftProto.
    /// </summary>
    private pbc::PopsicleList<global::com.lorvolin.proto.UserSecretGiftProto> gifts_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserSecretGiftProto>();
    public scg::IList<global::com.lorvolin.proto.UserSecretGiftProto> GiftsList {
      get { return gifts_; }
    }
    public int GiftsCount {
      get { return gifts_.Count; }
    }
    public global::com.lorvolin.proto.UserSecretGiftProto GetGifts(int index) {
      return gifts_[index];
    }
    
    public const int UserPvpBoardObstaclesFieldNumber = 47;
    private pbc::PopsicleList<global::com.lorvolin.proto.UserPvpBoardObstacleProto> userPvpBoardObstacles_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserPvpBoardObstacleProto>();
    public scg::IList<global::com.lorvolin.proto.UserPvpBoardObstacleProto> UserPvpBoardObstaclesList {
      get { return userPvpBoardObstacles_; }
    }
    public int UserPvpBoardObstaclesCount {
      get { return userPvpBoardObstacles_.Count; }
    }
    public global::com.lorvolin.proto.UserPvpBoardObstacleProto GetUserPvpBoardObstacles(int index) {
      return userPvpBoardObstacles_[index];
    }
    
    public const int BattleItemQueueFieldNumber = 48;
    /// <summary>
    /// This queue list (field 48, tag 386) and battleItem_ (field 49, tag 394) hold different
    /// element types and are stored independently.
    /// </summary>
    private pbc::PopsicleList<global::com.lorvolin.proto.BattleItemQueueForUserProto> battleItemQueue_ = new pbc::PopsicleList<global::com.lorvolin.proto.BattleItemQueueForUserProto>();
    public scg::IList<global::com.lorvolin.proto.BattleItemQueueForUserProto> BattleItemQueueList {
      get { return battleItemQueue_; }
    }
    public int BattleItemQueueCount {
      get { return battleItemQueue_.Count; }
    }
    public global::com.lorvolin.proto.BattleItemQueueForUserProto GetBattleItemQueue(int index) {
      return battleItemQueue_[index];
    }
    
    public const int BattleItemFieldNumber = 49;
    private pbc::PopsicleList<global::com.lorvolin.proto.UserBattleItemProto> battleItem_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserBattleItemProto>();
    public scg::IList<global::com.lorvolin.proto.UserBattleItemProto> BattleItemList {
      get { return battleItem_; }
    }
    public int BattleItemCount {
      get { return battleItem_.Count; }
    }
    public global::com.lorvolin.proto.UserBattleItemProto GetBattleItem(int index) {
      return battleItem_[index];
    }
    
    public const int UserResearchsFieldNumber = 50;
    private pbc::PopsicleList<global::com.lorvolin.proto.UserResearchProto> userResearchs_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserResearchProto>();
    public scg::IList<global::com.lorvolin.proto.UserResearchProto> UserResearchsList {
      get { return userResearchs_; }
    }
    public int UserResearchsCount {
      get { return userResearchs_.Count; }
    }
    public global::com.lorvolin.proto.UserResearchProto GetUserResearchs(int index) {
      return userResearchs_[index];
    }
    
    public const int SalesPackagesFieldNumber = 51;
    private pbc::PopsicleList<global::com.lorvolin.proto.SalesPackageProto> salesPackages_ = new pbc::PopsicleList<global::com.lorvolin.proto.SalesPackageProto>();
    public scg::IList<global::com.lorvolin.proto.SalesPackageProto> SalesPackagesList {
      get { return salesPackages_; }
    }
    public int SalesPackagesCount {
      get { return salesPackages_.Count; }
    }
    public global::com.lorvolin.proto.SalesPackageProto GetSalesPackages(int index) {
      return salesPackages_[index];
    }
    
    public const int UserMiniEventFieldNumber = 52;
    /// <summary>
    /// Presence flag for field 52. It stays false until set, and userMiniEvent_ stays null until
    /// then.
    /// </summary>
    private bool hasUserMiniEvent;
    private global::com.lorvolin.proto.UserMiniEventProto userMiniEvent_ = null;
    
    public const int UserDefaultLanguagesFieldNumber = 53;
    /// <summary>
    /// Presence flag and backing value for field 53, tag 53&lt;&lt;3|2 = 426. Until set, the value
    /// is null and the flag is false.
    /// </summary>
    private bool hasUserDefaultLanguages;
    private global::com.lorvolin.proto.DefaultLanguagesProto userDefaultLanguages_ = null;
    
    public const int UserGiftsFieldNumber = 54;
    /// <summary>
    /// A repeated UserGiftProto list under field 54 (tag 434), created empty with the message.
    /// </summary>
    private pbc::PopsicleList<global::com.lorvolin.proto.UserGiftProto> userGifts_ = new pbc::PopsicleList<global::com.lorvolin.proto.UserGiftProto>();
    
    /// <summary>
    /// The field number jumps to 501. Field numbers need not be contiguous, and the larger number
    /// costs only a longer tag: 4010, which needs two varint bytes instead of one.
    /// </summary>
    public const int TopStrengthLeaderBoardsFieldNumber = 501;
    private pbc::PopsicleList<global::com.lorvolin.proto.StrengthLeaderBoardProto> topStrengthLeaderBoards_ = new pbc::PopsicleList<global::com.lorvolin.proto.StrengthLeaderBoardProto>();
    
    /// <summary>
    /// Starts at -1, a value no serialized byte count can take, so it can mark that no size has
    /// been stored yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
  }

}

#endregion Designer generated code
