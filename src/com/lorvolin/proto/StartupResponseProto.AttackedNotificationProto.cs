/*
 * Defines the nested notification message carried inside the startup response, with an optional
 * user message, a 64-bit completion time and a 32-bit coin count, plus the outer response's list
 * freezing, size computation, parsing entry points and builder factories. Parsing always goes
 * through a fresh Builder: each ParseFrom overload merges the input into it and BuildParsed yields
 * the message. Writing and sizing both test the per-field has-flags, so only fields that were set
 * reach the wire, followed by any unknown fields kept from parsing. Sizes are cached after the
 * first computation, so field values must not change once SerializedSize has been read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  #region Messages
  public sealed partial class StartupResponseProto : pb::GeneratedMessage<StartupResponseProto, StartupResponseProto.Builder> {
    
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
      public sealed partial class AttackedNotificationProto : pb::GeneratedMessage<AttackedNotificationProto, AttackedNotificationProto.Builder> {
        private AttackedNotificationProto() { }
        /// <summary>
        /// Built once, then frozen by MakeReadOnly, and handed out by DefaultInstance and
        /// DefaultInstanceForType as the shared empty message with no has-flag set.
        /// </summary>
        private static readonly AttackedNotificationProto defaultInstance = new AttackedNotificationProto().MakeReadOnly();
        /// <summary>
        /// Parallel to the tag array below and indexed by position in WriteTo (0, 1, 2), so the two
        /// arrays and those indexes must stay in the same order.
        /// </summary>
        private static readonly string[] _attackedNotificationProtoFieldNames = new string[] { "attacker", "battleCompleteTime", "coinsStolen" };
        /// <summary>
        /// Each protobuf tag is the field number shifted left three bits, ORed with the wire type:
        /// 10 = 1&lt;&lt;3|2 is a length-delimited message, 16 = 2&lt;&lt;3|0 and 24 = 3&lt;&lt;3|0
        /// are varints.
        /// </summary>
        private static readonly uint[] _attackedNotificationProtoFieldTags = new uint[] { 10, 16, 24 };
        
        /// <summary>
        /// Reading the descriptor property forces EventStartup's static setup to run before this
        /// type is used; the comparison result itself is discarded.
        /// </summary>
        static AttackedNotificationProto() {
          object.ReferenceEquals(global::com.lorvolin.proto.EventStartup.Descriptor, null);
        }
        
        public static AttackedNotificationProto DefaultInstance {
          get { return defaultInstance; }
        }

        public override AttackedNotificationProto DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override AttackedNotificationProto ThisMessage {
          get { return this; }
        }
        
        public static pbd::MessageDescriptor Descriptor {
          // The descriptor and the accessor table below come from EventStartup's static tables,
          // which the static constructor has already forced to initialize.
          get { return global::com.lorvolin.proto.EventStartup.internal__static_com_lorvolin_proto_StartupResponseProto_AttackedNotificationProto__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<AttackedNotificationProto, AttackedNotificationProto.Builder> InternalFieldAccessors {
          get { return global::com.lorvolin.proto.EventStartup.internal__static_com_lorvolin_proto_StartupResponseProto_AttackedNotificationProto__FieldAccessorTable; }
        }
        
        public const int AttackerFieldNumber = 1;
        private bool hasAttacker;
        /// <summary>
        /// Stays null until a value is set; hasAttacker records whether the field was present.
        /// </summary>
        private global::com.lorvolin.proto.MinimumUserProto attacker_;
        public bool HasAttacker {
          get { return hasAttacker; }
        }
        public global::com.lorvolin.proto.MinimumUserProto Attacker {
          // Never returns null: an unset field yields the shared empty user message, so use
          // HasAttacker to tell "absent" from "present but empty".
          get { return attacker_ ?? global::com.lorvolin.proto.MinimumUserProto.DefaultInstance; }
        }
        
        public const int BattleCompleteTimeFieldNumber = 2;
        private bool hasBattleCompleteTime;
        private long battleCompleteTime_;
        public bool HasBattleCompleteTime {
          get { return hasBattleCompleteTime; }
        }
        public long BattleCompleteTime {
          // Yields 0 when the field is absent; HasBattleCompleteTime is the only way to tell that
          // apart from an explicit 0.
          get { return battleCompleteTime_; }
        }
        
        public const int CoinsStolenFieldNumber = 3;
        private bool hasCoinsStolen;
        private int coinsStolen_;
        public bool HasCoinsStolen {
          get { return hasCoinsStolen; }
        }
        public int CoinsStolen {
          get { return coinsStolen_; }
        }
        
        /// <summary>
        /// No field is checked, so a message with none of the three fields set still counts as
        /// initialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Emits fields in ascending field-number order, each only when its has-flag is set, then
        /// appends unknown fields so data from newer senders is passed on rather than dropped.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _attackedNotificationProtoFieldNames;
          if (hasAttacker) {
            // A nested message is written as its tag, a varint length and then its own bytes, so
            // an empty user message still costs at least two bytes.
            output.WriteMessage(1, field_names[0], Attacker);
          }
          if (hasBattleCompleteTime) {
            output.WriteInt64(2, field_names[1], BattleCompleteTime);
          }
          if (hasCoinsStolen) {
            output.WriteInt32(3, field_names[2], CoinsStolen);
          }
          UnknownFields.WriteTo(output);
        }
        
        /// <summary>
        /// Holds -1 until the first size computation; a real size is never negative, so -1 works as
        /// "not computed yet".
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            // Returns the cached total; because of this cache, any change to a field after the
            // first call would leave the reported size stale.
            if (size != -1) return size;
            
            size = 0;
            if (hasAttacker) {
              size += pb::CodedOutputStream.ComputeMessageSize(1, Attacker);
            }
            if (hasBattleCompleteTime) {
              size += pb::CodedOutputStream.ComputeInt64Size(2, BattleCompleteTime);
            }
            if (hasCoinsStolen) {
              // A negative coin count is sign-extended to 64 bits by the protobuf varint rule, so
              // for example -1 costs 1 tag byte plus 10 value bytes, while 100 costs 1 plus 1.
              size += pb::CodedOutputStream.ComputeInt32Size(3, CoinsStolen);
            }
            // Unknown fields count toward the total because WriteTo writes them too; leaving them
            // out would make the size disagree with the bytes written.
            size += UnknownFields.SerializedSize;
            memoizedSerializedSize = size;
            return size;
          }
        }
        
        /// <summary>
        /// Every overload follows the same path: a new empty builder, a merge of the input, then
        /// BuildParsed to produce the message.
        /// </summary>
        public static AttackedNotificationProto ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static AttackedNotificationProto ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static AttackedNotificationProto ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static AttackedNotificationProto ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static AttackedNotificationProto ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static AttackedNotificationProto ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// The delimited forms first read a varint length and then only that many bytes, which lets
        /// several messages share one stream.
        /// </summary>
        public static AttackedNotificationProto ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static AttackedNotificationProto ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static AttackedNotificationProto ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
      }
    }
    #endregion
    
    /// <summary>
    /// Freezes every repeated list so the finished response cannot be changed through them, then
    /// returns this so the call can be chained after construction.
    /// </summary>
    private StartupResponseProto MakeReadOnly() {
      userQuests_.MakeReadOnly();
      redeemedQuestIds_.MakeReadOnly();
      userClanInfo_.MakeReadOnly();
      completedTaskIds_.MakeReadOnly();
      completedTasks_.MakeReadOnly();
      attackNotifications_.MakeReadOnly();
      referralNotifications_.MakeReadOnly();
      noticesToPlayers_.MakeReadOnly();
      globalChats_.MakeReadOnly();
      clanChats_.MakeReadOnly();
      pcpp_.MakeReadOnly();
      usersMonsters_.MakeReadOnly();
      monstersHealing_.MakeReadOnly();
      rareBoosterPurchases_.MakeReadOnly();
      invitesToMeForSlots_.MakeReadOnly();
      invitesFromMeForSlots_.MakeReadOnly();
      taskIdForCurrentCityBoss_.MakeReadOnly();
      userEvents_.MakeReadOnly();
      curRaidClanUserInfo_.MakeReadOnly();
      raidStageHistory_.MakeReadOnly();
      recentNBattles_.MakeReadOnly();
      curTaskStages_.MakeReadOnly();
      userAchievements_.MakeReadOnly();
      userMiniJobProtos_.MakeReadOnly();
      userItems_.MakeReadOnly();
      clanHelpings_.MakeReadOnly();
      clanInvites_.MakeReadOnly();
      itemsInUse_.MakeReadOnly();
      gifts_.MakeReadOnly();
      userPvpBoardObstacles_.MakeReadOnly();
      battleItemQueue_.MakeReadOnly();
      battleItem_.MakeReadOnly();
      userResearchs_.MakeReadOnly();
      salesPackages_.MakeReadOnly();
      userGifts_.MakeReadOnly();
      topStrengthLeaderBoards_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// Adds up, in field order, each set singular field and each element of every repeated field,
    /// then caches the total exactly as the nested message does.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasServerTimeMillis) {
          size += pb::CodedOutputStream.ComputeInt64Size(1, ServerTimeMillis);
        }
        if (hasSender) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, Sender);
        }
        if (hasStartupStatus) {
          // Enums are sized as the varint of their underlying int value, so casting to int is what
          // decides their size.
          size += pb::CodedOutputStream.ComputeEnumSize(3, (int) StartupStatus);
        }
        if (hasUpdateStatus) {
          size += pb::CodedOutputStream.ComputeEnumSize(4, (int) UpdateStatus);
        }
        if (hasStartupConstants) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, StartupConstants);
        }
        if (hasTutorialConstants) {
          size += pb::CodedOutputStream.ComputeMessageSize(TutorialConstantsFieldNumber, TutorialConstants);
        }
        foreach (global::com.lorvolin.proto.FullUserQuestProto element in UserQuestsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, element);
        }
        {
          // Repeated ints here are unpacked: each element pays its own tag. For the values 5 and
          // 300, the payload is 1 + 2 = 3 bytes, plus 2 * 2 tag bytes, giving 7.
          int dataSize = 0;
          foreach (int element in RedeemedQuestIdsList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          // The factor 2 is the tag length per element; under the protobuf varint rule a two-byte
          // tag means the field number lies between 16 and 2047.
          size += 2 * redeemedQuestIds_.Count;
        }
        foreach (global::com.lorvolin.proto.FullUserClanProto element in UserClanInfoList) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, element);
        }
        {
          int dataSize = 0;
          foreach (int element in CompletedTaskIdsList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          // A one-byte tag per element means this field's number is at most 15, unlike the
          // two-byte lists around it.
          size += 1 * completedTaskIds_.Count;
        }
        foreach (global::com.lorvolin.proto.UserTaskCompletedProto element in CompletedTasksList) {
          size += pb::CodedOutputStream.ComputeMessageSize(CompletedTasksFieldNumber, element);
        }
        if (hasAppStoreURL) {
          size += pb::CodedOutputStream.ComputeStringSize(9, AppStoreURL);
        }
        if (hasReviewPageURL) {
          size += pb::CodedOutputStream.ComputeStringSize(ReviewPageURLFieldNumber, ReviewPageURL);
        }
        if (hasReviewPageConfirmationMessage) {
          size += pb::CodedOutputStream.ComputeStringSize(ReviewPageConfirmationMessageFieldNumber, ReviewPageConfirmationMessage);
        }
        if (hasPlayerHasBoughtInAppPurchase) {
          size += pb::CodedOutputStream.ComputeBoolSize(PlayerHasBoughtInAppPurchaseFieldNumber, PlayerHasBoughtInAppPurchase);
        }
        foreach (global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto element in AttackNotificationsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(AttackNotificationsFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto element in ReferralNotificationsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(ReferralNotificationsFieldNumber, element);
        }
        {
          int dataSize = 0;
          foreach (string element in NoticesToPlayersList) {
            // The NoTag string size already includes the varint length prefix and the UTF-8 bytes,
            // so only the one tag byte per element is added below.
            dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
          }
          size += dataSize;
          size += 1 * noticesToPlayers_.Count;
        }
        foreach (global::com.lorvolin.proto.GroupChatMessageProto element in GlobalChatsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(GlobalChatsFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.GroupChatMessageProto element in ClanChatsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(ClanChatsFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.PrivateChatPostProto element in PcppList) {
          size += pb::CodedOutputStream.ComputeMessageSize(PcppFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.FullUserMonsterProto element in UsersMonstersList) {
          size += pb::CodedOutputStream.ComputeMessageSize(UsersMonstersFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.UserMonsterHealingProto element in MonstersHealingList) {
          size += pb::CodedOutputStream.ComputeMessageSize(MonstersHealingFieldNumber, element);
        }
        if (hasEnhancements) {
          size += pb::CodedOutputStream.ComputeMessageSize(EnhancementsFieldNumber, Enhancements);
        }
        if (hasEvolution) {
          size += pb::CodedOutputStream.ComputeMessageSize(EvolutionFieldNumber, Evolution);
        }
        foreach (global::com.lorvolin.proto.RareBoosterPurchaseProto element in RareBoosterPurchasesList) {
          size += pb::CodedOutputStream.ComputeMessageSize(RareBoosterPurchasesFieldNumber, element);
        }
        if (hasPrivetorNaid) {
          size += pb::CodedOutputStream.ComputeStringSize(PrivetorNaidFieldNumber, PrivetorNaid);
        }
        foreach (global::com.lorvolin.proto.UserFacebookInviteForSlotProto element in InvitesToMeForSlotsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(InvitesToMeForSlotsFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.UserFacebookInviteForSlotProto element in InvitesFromMeForSlotsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(InvitesFromMeForSlotsFieldNumber, element);
        }
        if (hasStaticDataStuffProto) {
          size += pb::CodedOutputStream.ComputeMessageSize(StaticDataStuffProtoFieldNumber, StaticDataStuffProto);
        }
        {
          int dataSize = 0;
          foreach (int element in TaskIdForCurrentCityBossList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          // Like the redeemed-quest list, every id here pays a two-byte tag on top of its varint
          // value.
          size += 2 * taskIdForCurrentCityBoss_.Count;
        }
        foreach (global::com.lorvolin.proto.UserPersistentEventProto element in UserEventsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(UserEventsFieldNumber, element);
        }
        if (hasCurRaidClanInfo) {
          size += pb::CodedOutputStream.ComputeMessageSize(CurRaidClanInfoFieldNumber, CurRaidClanInfo);
        }
        foreach (global::com.lorvolin.proto.PersistentClanEventUserInfoProto element in CurRaidClanUserInfoList) {
          size += pb::CodedOutputStream.ComputeMessageSize(CurRaidClanUserInfoFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto element in RaidStageHistoryList) {
          size += pb::CodedOutputStream.ComputeMessageSize(RaidStageHistoryFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.PvpHistoryProto element in RecentNBattlesList) {
          size += pb::CodedOutputStream.ComputeMessageSize(RecentNBattlesFieldNumber, element);
        }
        if (hasCurTask) {
          size += pb::CodedOutputStream.ComputeMessageSize(CurTaskFieldNumber, CurTask);
        }
        foreach (global::com.lorvolin.proto.TaskStageProto element in CurTaskStagesList) {
          size += pb::CodedOutputStream.ComputeMessageSize(CurTaskStagesFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.UserAchievementProto element in UserAchievementsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(UserAchievementsFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.UserMiniJobProto element in UserMiniJobProtosList) {
          size += pb::CodedOutputStream.ComputeMessageSize(UserMiniJobProtosFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.UserItemProto element in UserItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(UserItemsFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.ClanHelpProto element in ClanHelpingsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(ClanHelpingsFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.ClanInviteProto element in ClanInvitesList) {
          size += pb::CodedOutputStream.ComputeMessageSize(ClanInvitesFieldNumber, element);
        }
        if (hasClanData) {
          size += pb::CodedOutputStream.ComputeMessageSize(ClanDataFieldNumber, ClanData);
        }
        foreach (global::com.lorvolin.proto.UserItemUsageProto element in ItemsInUseList) {
          size += pb::CodedOutputStream.ComputeMessageSize(ItemsInUseFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.UserSecretGiftProto element in GiftsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(GiftsFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.UserPvpBoardObstacleProto element in UserPvpBoardObstaclesList) {
          size += pb::CodedOutputStream.ComputeMessageSize(UserPvpBoardObstaclesFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.BattleItemQueueForUserProto element in BattleItemQueueList) {
          size += pb::CodedOutputStream.ComputeMessageSize(BattleItemQueueFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.UserBattleItemProto element in BattleItemList) {
          size += pb::CodedOutputStream.ComputeMessageSize(BattleItemFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.UserResearchProto element in UserResearchsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(UserResearchsFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.SalesPackageProto element in SalesPackagesList) {
          size += pb::CodedOutputStream.ComputeMessageSize(SalesPackagesFieldNumber, element);
        }
        if (hasUserMiniEvent) {
          size += pb::CodedOutputStream.ComputeMessageSize(UserMiniEventFieldNumber, UserMiniEvent);
        }
        if (hasUserDefaultLanguages) {
          size += pb::CodedOutputStream.ComputeMessageSize(UserDefaultLanguagesFieldNumber, UserDefaultLanguages);
        }
        foreach (global::com.lorvolin.proto.UserGiftProto element in UserGiftsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(UserGiftsFieldNumber, element);
        }
        foreach (global::com.lorvolin.proto.StrengthLeaderBoardProto element in TopStrengthLeaderBoardsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(TopStrengthLeaderBoardsFieldNumber, element);
        }
        // Unknown fields retained from parsing are counted so they can be re-serialized unchanged.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    /// <summary>
    /// These overloads mirror the nested message's parsers; the pair taking an extension registry
    /// passes it into the merge so registered extensions can be recognized.
    /// </summary>
    public static StartupResponseProto ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StartupResponseProto ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StartupResponseProto ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StartupResponseProto ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StartupResponseProto ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StartupResponseProto ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StartupResponseProto ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static StartupResponseProto ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StartupResponseProto ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StartupResponseProto ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// CreateBuilder and CreateBuilderForType both start from an empty builder, while ToBuilder
    /// passes the current message to the Builder constructor as its starting point.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Called by ToBuilder with this; also usable directly to start a builder from any existing
    /// response.
    /// </summary>
    public static Builder CreateBuilder(StartupResponseProto prototype) {
      return new Builder(prototype);
    }
  }
  #endregion
  
}

#endregion Designer generated code
