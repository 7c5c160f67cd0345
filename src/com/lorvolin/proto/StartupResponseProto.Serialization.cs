/*
 * Writes a startup response message to a protocol buffer output stream, field by field, and
 * exposes read accessors for a few of its optional and repeated fields. WriteTo reads backing
 * fields and their has-flags: a singular field is written only when its flag is set, and a
 * repeated field only when its list is non-empty. Fields go out in ascending field-number order, 1
 * through 54 and then 501. After them come any unknown fields the message holds, so unrecognised
 * data it carries is written back out. The message-typed accessors never return null, so callers
 * check the has-flag to tell whether a value was set.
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

    /// <summary>
    /// The has-flag is the only way to tell whether UserMiniEvent was set, because the getter below
    /// returns a default instance instead of null.
    /// </summary>
    public bool HasUserMiniEvent {
      get { return hasUserMiniEvent; }
    }
    public UserMiniEventProto UserMiniEvent {
      // When the backing field is null, the getter returns the shared default instance, so reading
      // an unset field gives an empty message rather than null.
      get { return userMiniEvent_ ?? UserMiniEventProto.DefaultInstance; }
    }

    public bool HasUserDefaultLanguages {
      get { return hasUserDefaultLanguages; }
    }
    public DefaultLanguagesProto UserDefaultLanguages {
      // Uses the same null fallback as UserMiniEvent, so pair it with HasUserDefaultLanguages to
      // detect an unset value.
      get { return userDefaultLanguages_ ?? DefaultLanguagesProto.DefaultInstance; }
    }

    /// <summary>
    /// Returns the backing list itself; the count and indexed getter below read that same list.
    /// </summary>
    public scg::IList<UserGiftProto> UserGiftsList {
      get { return userGifts_; }
    }
    public int UserGiftsCount {
      get { return userGifts_.Count; }
    }
    /// <summary>
    /// Any index outside 0 to UserGiftsCount - 1 fails in the list indexer; there is no bounds
    /// check here.
    /// </summary>
    public UserGiftProto GetUserGifts(int index) {
      return userGifts_[index];
    }

    /// <summary>
    /// Same pattern as the gifts accessors, backed by the list that WriteTo emits under field 501.
    /// </summary>
    public scg::IList<StrengthLeaderBoardProto> TopStrengthLeaderBoardsList {
      get { return topStrengthLeaderBoards_; }
    }
    public int TopStrengthLeaderBoardsCount {
      get { return topStrengthLeaderBoards_.Count; }
    }
    public StrengthLeaderBoardProto GetTopStrengthLeaderBoards(int index) {
      return topStrengthLeaderBoards_[index];
    }

    /// <summary>
    /// No field presence or nested message is checked here.
    /// </summary>
    public override bool IsInitialized {
      get {
        // A message with every field unset still reports itself as initialized.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = ((pb::AbstractMessageLite<StartupResponseProto, StartupResponseProto.Builder>)this).SerializedSize;
      // Name indices do not follow field numbers. For example, field 1 (ServerTimeMillis) uses
      // entry 35 and field 9 (AppStoreURL) uses entry 0. Each write passes the name with its value
      // so that name-aware output streams can label fields.
      string[] field_names = _startupResponseProtoFieldNames;
      // The write is gated on the has-flag, not on the value. A field explicitly set to zero is
      // still written, while an unset field produces no bytes.
      if (hasServerTimeMillis) {
        output.WriteInt64(1, field_names[35], ServerTimeMillis);
      }
      if (hasSender) {
        output.WriteMessage(2, field_names[34], Sender);
      }
      if (hasStartupStatus) {
        // An enum is passed both as its numeric value and as the enum itself; the number is what
        // the binary encoding stores.
        output.WriteEnum(3, field_names[37], (int) StartupStatus, StartupStatus);
      }
      if (hasUpdateStatus) {
        output.WriteEnum(4, field_names[42], (int) UpdateStatus, UpdateStatus);
      }
      if (hasStartupConstants) {
        output.WriteMessage(5, field_names[36], StartupConstants);
      }
      // A repeated field is written only when its list has elements. On the wire, an empty list
      // and a list that was never filled therefore look the same.
      if (userQuests_.Count > 0) {
        output.WriteMessageArray(6, field_names[52], userQuests_);
      }
      if (userClanInfo_.Count > 0) {
        output.WriteMessageArray(7, field_names[44], userClanInfo_);
      }
      if (completedTaskIds_.Count > 0) {
        // The integer list goes out through the array helper, one call covering every element,
        // under field number 8.
        output.WriteInt32Array(8, field_names[8], completedTaskIds_);
      }
      if (hasAppStoreURL) {
        output.WriteString(9, field_names[0], AppStoreURL);
      }
      if (hasReviewPageURL) {
        output.WriteString(10, field_names[32], ReviewPageURL);
      }
      if (hasReviewPageConfirmationMessage) {
        output.WriteString(11, field_names[31], ReviewPageConfirmationMessage);
      }
      if (hasPlayerHasBoughtInAppPurchase) {
        output.WriteBool(12, field_names[25], PlayerHasBoughtInAppPurchase);
      }
      if (attackNotifications_.Count > 0) {
        output.WriteMessageArray(13, field_names[1], attackNotifications_);
      }
      if (referralNotifications_.Count > 0) {
        output.WriteMessageArray(14, field_names[30], referralNotifications_);
      }
      if (noticesToPlayers_.Count > 0) {
        // Notices are written as a repeated string field under number 15, using the string array
        // helper.
        output.WriteStringArray(15, field_names[23], noticesToPlayers_);
      }
      if (globalChats_.Count > 0) {
        output.WriteMessageArray(16, field_names[17], globalChats_);
      }
      if (clanChats_.Count > 0) {
        output.WriteMessageArray(17, field_names[4], clanChats_);
      }
      if (pcpp_.Count > 0) {
        output.WriteMessageArray(18, field_names[24], pcpp_);
      }
      if (usersMonsters_.Count > 0) {
        output.WriteMessageArray(19, field_names[54], usersMonsters_);
      }
      if (monstersHealing_.Count > 0) {
        output.WriteMessageArray(20, field_names[22], monstersHealing_);
      }
      // A singular message field is written whole by WriteMessage. Unset nested messages are
      // skipped through the has-flag instead of being written as their default instances.
      if (hasEnhancements) {
        output.WriteMessage(21, field_names[14], Enhancements);
      }
      if (rareBoosterPurchases_.Count > 0) {
        output.WriteMessageArray(22, field_names[27], rareBoosterPurchases_);
      }
      if (hasPrivetorNaid) {
        output.WriteString(23, field_names[21], PrivetorNaid);
      }
      if (invitesToMeForSlots_.Count > 0) {
        output.WriteMessageArray(24, field_names[19], invitesToMeForSlots_);
      }
      if (invitesFromMeForSlots_.Count > 0) {
        output.WriteMessageArray(25, field_names[18], invitesFromMeForSlots_);
      }
      if (hasStaticDataStuffProto) {
        output.WriteMessage(26, field_names[38], StaticDataStuffProto);
      }
      if (redeemedQuestIds_.Count > 0) {
        output.WriteInt32Array(27, field_names[29], redeemedQuestIds_);
      }
      if (taskIdForCurrentCityBoss_.Count > 0) {
        output.WriteInt32Array(28, field_names[39], taskIdForCurrentCityBoss_);
      }
      if (hasEvolution) {
        output.WriteMessage(29, field_names[15], Evolution);
      }
      if (userEvents_.Count > 0) {
        output.WriteMessageArray(30, field_names[46], userEvents_);
      }
      if (hasCurRaidClanInfo) {
        output.WriteMessage(31, field_names[10], CurRaidClanInfo);
      }
      if (curRaidClanUserInfo_.Count > 0) {
        output.WriteMessageArray(32, field_names[11], curRaidClanUserInfo_);
      }
      if (raidStageHistory_.Count > 0) {
        output.WriteMessageArray(33, field_names[26], raidStageHistory_);
      }
      if (hasTutorialConstants) {
        output.WriteMessage(34, field_names[41], TutorialConstants);
      }
      if (recentNBattles_.Count > 0) {
        output.WriteMessageArray(35, field_names[28], recentNBattles_);
      }
      if (hasCurTask) {
        output.WriteMessage(36, field_names[12], CurTask);
      }
      if (curTaskStages_.Count > 0) {
        output.WriteMessageArray(37, field_names[13], curTaskStages_);
      }
      if (userAchievements_.Count > 0) {
        output.WriteMessageArray(38, field_names[43], userAchievements_);
      }
      if (userMiniJobProtos_.Count > 0) {
        output.WriteMessageArray(39, field_names[50], userMiniJobProtos_);
      }
      if (userItems_.Count > 0) {
        output.WriteMessageArray(40, field_names[48], userItems_);
      }
      if (clanHelpings_.Count > 0) {
        output.WriteMessageArray(41, field_names[6], clanHelpings_);
      }
      if (clanInvites_.Count > 0) {
        output.WriteMessageArray(42, field_names[7], clanInvites_);
      }
      if (hasClanData) {
        output.WriteMessage(43, field_names[5], ClanData);
      }
      if (itemsInUse_.Count > 0) {
        output.WriteMessageArray(44, field_names[20], itemsInUse_);
      }
      if (gifts_.Count > 0) {
        output.WriteMessageArray(45, field_names[16], gifts_);
      }
      if (completedTasks_.Count > 0) {
        output.WriteMessageArray(46, field_names[9], completedTasks_);
      }
      if (userPvpBoardObstacles_.Count > 0) {
        output.WriteMessageArray(47, field_names[51], userPvpBoardObstacles_);
      }
      if (battleItemQueue_.Count > 0) {
        output.WriteMessageArray(48, field_names[3], battleItemQueue_);
      }
      if (battleItem_.Count > 0) {
        output.WriteMessageArray(49, field_names[2], battleItem_);
      }
      if (userResearchs_.Count > 0) {
        output.WriteMessageArray(50, field_names[53], userResearchs_);
      }
      if (salesPackages_.Count > 0) {
        output.WriteMessageArray(51, field_names[33], salesPackages_);
      }
      // This is guarded by the has-flag, so the default instance that the UserMiniEvent getter
      // returns for a null field is never written.
      if (hasUserMiniEvent) {
        output.WriteMessage(52, field_names[49], UserMiniEvent);
      }
      if (hasUserDefaultLanguages) {
        output.WriteMessage(53, field_names[45], UserDefaultLanguages);
      }
      if (userGifts_.Count > 0) {
        output.WriteMessageArray(54, field_names[47], userGifts_);
      }
      if (topStrengthLeaderBoards_.Count > 0) {
        // Field number 501 breaks the run of numbers 1 to 54, but it is still written after field
        // 54. Known fields therefore stay in ascending order before the unknown fields that
        // follow.
        output.WriteMessageArray(501, field_names[40], topStrengthLeaderBoards_);
      }
      ((pb::AbstractMessage<StartupResponseProto, StartupResponseProto.Builder>)this).UnknownFields.WriteTo(output);
    }
  }
  #endregion
  
}

#endregion Designer generated code
