/*
 * Builder methods for StartupResponseProto, a Google.ProtocolBuffers message. Each singular field
 * gets a presence check, a getter, a setter and a clearer, and message-typed fields also get a
 * merge method. Each repeated field gets list access, a count, indexed get and set, add, add-range
 * and clear. Reads such as HasX, XCount and GetX go straight to result, while every method that
 * changes state first calls PrepareBuilder and then writes result's backing field and, for
 * singular fields, its has-flag. Each mutator returns this, so calls can be chained.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.lorvolin.proto {
  public sealed partial class StartupResponseProto : pb::GeneratedMessage<StartupResponseProto, StartupResponseProto.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<StartupResponseProto, StartupResponseProto.Builder> {
      
      /// <summary>
      /// Folds value into the current sender instead of replacing it. It only merges when a
      /// non-default sender is already marked present. For example, if the current sender has field
      /// A set and value has field B set, the result has both; where both set the same singular
      /// field, value's setting is the one kept.
      /// </summary>
      public StartupResponseProto.Builder MergeSender(global::com.lorvolin.proto.FullUserProto value) {
        // The null check runs before PrepareBuilder, so a null argument throws and leaves the
        // builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // If hasSender is false, or the stored sender is the default instance, there is nothing
        // worth merging into, and the else branch stores value as is.
        if (result.hasSender && result.sender_ != global::com.lorvolin.proto.FullUserProto.DefaultInstance) {
          // BuildPartial produces the merged message without the required-field check that Build
          // performs, so a merge of two incomplete senders still succeeds.
          result.sender_ = global::com.lorvolin.proto.FullUserProto.CreateBuilder(result.sender_).MergeFrom(value).BuildPartial();
        } else {
          result.sender_ = value;
        }
        // The flag is set on both paths, so after any merge HasSender reports true even if value
        // itself was the default instance.
        result.hasSender = true;
        return this;
      }
      
      /// <summary>
      /// Clearing drops both the flag and the stored message. What the Sender getter then returns
      /// is decided by result's own getter, not here.
      /// </summary>
      public StartupResponseProto.Builder ClearSender() {
        PrepareBuilder();
        result.hasSender = false;
        result.sender_ = null;
        return this;
      }
      
      /// <summary>
      /// Presence is kept in a separate flag because the enum always holds some value. A field that
      /// was never set and a field explicitly set to its first value would otherwise look the same.
      /// </summary>
      public bool HasStartupStatus {
        get { return result.hasStartupStatus; }
      }
      /// <summary>
      /// The property setter routes through SetStartupStatus, so assigning the property and calling
      /// the method have the same effect, including marking the field present.
      /// </summary>
      public global::com.lorvolin.proto.StartupResponseProto.Types.StartupStatus StartupStatus {
        get { return result.StartupStatus; }
        set { SetStartupStatus(value); }
      }
      /// <summary>
      /// An enum is a value type, so there is no null check here, unlike the message and string
      /// setters.
      /// </summary>
      public StartupResponseProto.Builder SetStartupStatus(global::com.lorvolin.proto.StartupResponseProto.Types.StartupStatus value) {
        PrepareBuilder();
        result.hasStartupStatus = true;
        result.startupStatus_ = value;
        return this;
      }
      public StartupResponseProto.Builder ClearStartupStatus() {
        PrepareBuilder();
        result.hasStartupStatus = false;
        // Clear restores USER_IN_DB as the stored value but leaves the flag false. For example,
        // SetStartupStatus(USER_IN_DB) followed by ClearStartupStatus keeps the same stored value
        // while HasStartupStatus goes from true to false.
        result.startupStatus_ = global::com.lorvolin.proto.StartupResponseProto.Types.StartupStatus.USER_IN_DB;
        return this;
      }
      
      public bool HasUpdateStatus {
        get { return result.hasUpdateStatus; }
      }
      public global::com.lorvolin.proto.StartupResponseProto.Types.UpdateStatus UpdateStatus {
        get { return result.UpdateStatus; }
        set { SetUpdateStatus(value); }
      }
      /// <summary>
      /// Mirrors SetStartupStatus: it sets the has-flag and stores the enum value, with no null
      /// check because the argument is a value type.
      /// </summary>
      public StartupResponseProto.Builder SetUpdateStatus(global::com.lorvolin.proto.StartupResponseProto.Types.UpdateStatus value) {
        PrepareBuilder();
        result.hasUpdateStatus = true;
        result.updateStatus_ = value;
        return this;
      }
      public StartupResponseProto.Builder ClearUpdateStatus() {
        PrepareBuilder();
        result.hasUpdateStatus = false;
        // NO_UPDATE is the value restored on clear. Callers that need to tell "never set" from
        // "set to NO_UPDATE" must check HasUpdateStatus.
        result.updateStatus_ = global::com.lorvolin.proto.StartupResponseProto.Types.UpdateStatus.NO_UPDATE;
        return this;
      }
      
      public bool HasStartupConstants {
        get { return result.hasStartupConstants; }
      }
      /// <summary>
      /// Reads go through result's StartupConstants getter rather than the raw startupConstants_
      /// field, so what comes back after ClearStartupConstants is decided there.
      /// </summary>
      public global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants StartupConstants {
        get { return result.StartupConstants; }
        set { SetStartupConstants(value); }
      }
      /// <summary>
      /// Stores value itself as the field. Unlike MergeStartupConstants, this replaces whatever was
      /// there, whether or not it was present.
      /// </summary>
      public StartupResponseProto.Builder SetStartupConstants(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStartupConstants = true;
        result.startupConstants_ = value;
        return this;
      }
      /// <summary>
      /// This overload calls Build on the supplied builder at this moment. Later changes to that
      /// builder do not reach this message, and Build throws if required fields of the constants
      /// are missing.
      /// </summary>
      public StartupResponseProto.Builder SetStartupConstants(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStartupConstants = true;
        result.startupConstants_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rule as MergeSender: merge only into a present, non-default value; otherwise adopt
      /// value directly. The has-flag ends up true either way.
      /// </summary>
      public StartupResponseProto.Builder MergeStartupConstants(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Checking the flag first matters, because a field left behind after a clear is treated as
        // absent. The default instance is treated as absent too, so merging into it is skipped.
        if (result.hasStartupConstants && result.startupConstants_ != global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.DefaultInstance) {
          result.startupConstants_ = global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.CreateBuilder(result.startupConstants_).MergeFrom(value).BuildPartial();
        } else {
          result.startupConstants_ = value;
        }
        result.hasStartupConstants = true;
        return this;
      }
      /// <summary>
      /// Resets the flag and nulls the stored constants. A later MergeStartupConstants then takes
      /// the else branch and simply stores its argument.
      /// </summary>
      public StartupResponseProto.Builder ClearStartupConstants() {
        PrepareBuilder();
        result.hasStartupConstants = false;
        result.startupConstants_ = null;
        return this;
      }
      
      public bool HasTutorialConstants {
        get { return result.hasTutorialConstants; }
      }
      /// <summary>
      /// The setter goes through SetTutorialConstants, so assigning null to this property throws
      /// from the null check there.
      /// </summary>
      public global::com.lorvolin.proto.StartupResponseProto.Types.TutorialConstants TutorialConstants {
        get { return result.TutorialConstants; }
        set { SetTutorialConstants(value); }
      }
      public StartupResponseProto.Builder SetTutorialConstants(global::com.lorvolin.proto.StartupResponseProto.Types.TutorialConstants value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTutorialConstants = true;
        result.tutorialConstants_ = value;
        return this;
      }
      /// <summary>
      /// The builder is turned into a message with Build at call time, so the stored value is fixed
      /// at that point and its required fields must already be set.
      /// </summary>
      public StartupResponseProto.Builder SetTutorialConstants(global::com.lorvolin.proto.StartupResponseProto.Types.TutorialConstants.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTutorialConstants = true;
        result.tutorialConstants_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default value through CreateBuilder, MergeFrom and
      /// BuildPartial; otherwise the argument becomes the field. Presence is true afterwards in
      /// both cases.
      /// </summary>
      public StartupResponseProto.Builder MergeTutorialConstants(global::com.lorvolin.proto.StartupResponseProto.Types.TutorialConstants value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTutorialConstants && result.tutorialConstants_ != global::com.lorvolin.proto.StartupResponseProto.Types.TutorialConstants.DefaultInstance) {
          result.tutorialConstants_ = global::com.lorvolin.proto.StartupResponseProto.Types.TutorialConstants.CreateBuilder(result.tutorialConstants_).MergeFrom(value).BuildPartial();
        } else {
          result.tutorialConstants_ = value;
        }
        result.hasTutorialConstants = true;
        return this;
      }
      /// <summary>
      /// After this, HasTutorialConstants is false and the backing field is null until a set or
      /// merge runs again.
      /// </summary>
      public StartupResponseProto.Builder ClearTutorialConstants() {
        PrepareBuilder();
        result.hasTutorialConstants = false;
        result.tutorialConstants_ = null;
        return this;
      }
      
      /// <summary>
      /// The list returned is the userQuests_ field of the object PrepareBuilder returns. Adding to
      /// or removing from it changes the message being built, just like the Add and Clear methods
      /// below.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.FullUserQuestProto> UserQuestsList {
        get { return PrepareBuilder().userQuests_; }
      }
      /// <summary>
      /// Repeated fields have no has-flag; a count of zero is how an empty list is seen. Unlike the
      /// List accessor, this read skips PrepareBuilder.
      /// </summary>
      public int UserQuestsCount {
        get { return result.UserQuestsCount; }
      }
      /// <summary>
      /// Indexed read delegates to result; the index must name an existing element of the list.
      /// </summary>
      public global::com.lorvolin.proto.FullUserQuestProto GetUserQuests(int index) {
        return result.GetUserQuests(index);
      }
      /// <summary>
      /// Replaces the element at index rather than inserting, so the count stays the same. Use
      /// AddUserQuests to grow the list.
      /// </summary>
      public StartupResponseProto.Builder SetUserQuests(int index, global::com.lorvolin.proto.FullUserQuestProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userQuests_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the supplied builder with Build before storing it. That can throw for missing
      /// required fields, and in that case the list is left untouched.
      /// </summary>
      public StartupResponseProto.Builder SetUserQuests(int index, global::com.lorvolin.proto.FullUserQuestProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userQuests_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one element at the end, so elements keep the order in which they were added.
      /// </summary>
      public StartupResponseProto.Builder AddUserQuests(global::com.lorvolin.proto.FullUserQuestProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userQuests_.Add(value);
        return this;
      }
      public StartupResponseProto.Builder AddUserQuests(global::com.lorvolin.proto.FullUserQuestProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userQuests_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// The whole sequence goes to the list's own Add overload. Unlike the single-item adds, this
      /// method has no ThrowIfNull of its own, so any checks on the sequence or its items are the
      /// list's.
      /// </summary>
      public StartupResponseProto.Builder AddRangeUserQuests(scg::IEnumerable<global::com.lorvolin.proto.FullUserQuestProto> values) {
        PrepareBuilder();
        result.userQuests_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list. No flag needs resetting, because presence for a repeated field is just
      /// its count.
      /// </summary>
      public StartupResponseProto.Builder ClearUserQuests() {
        PrepareBuilder();
        result.userQuests_.Clear();
        return this;
      }
      
      /// <summary>
      /// Integer list: the element type is a value type, so its set and add methods below carry no
      /// null checks.
      /// </summary>
      public pbc::IPopsicleList<int> RedeemedQuestIdsList {
        get { return PrepareBuilder().redeemedQuestIds_; }
      }
      public int RedeemedQuestIdsCount {
        get { return result.RedeemedQuestIdsCount; }
      }
      public int GetRedeemedQuestIds(int index) {
        return result.GetRedeemedQuestIds(index);
      }
      /// <summary>
      /// Overwrites the id at an existing index. For example, with ids [4, 9],
      /// SetRedeemedQuestIds(1, 7) gives [4, 7].
      /// </summary>
      public StartupResponseProto.Builder SetRedeemedQuestIds(int index, int value) {
        PrepareBuilder();
        result.redeemedQuestIds_[index] = value;
        return this;
      }
      public StartupResponseProto.Builder AddRedeemedQuestIds(int value) {
        PrepareBuilder();
        result.redeemedQuestIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every id from values in enumeration order after the ones already present. For
      /// example, [4] plus {5, 6} gives [4, 5, 6].
      /// </summary>
      public StartupResponseProto.Builder AddRangeRedeemedQuestIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.redeemedQuestIds_.Add(values);
        return this;
      }
      public StartupResponseProto.Builder ClearRedeemedQuestIds() {
        PrepareBuilder();
        result.redeemedQuestIds_.Clear();
        return this;
      }
      
      /// <summary>
      /// Live list of clan entries, reached through PrepareBuilder like the other list accessors.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.FullUserClanProto> UserClanInfoList {
        get { return PrepareBuilder().userClanInfo_; }
      }
      public int UserClanInfoCount {
        get { return result.UserClanInfoCount; }
      }
      public global::com.lorvolin.proto.FullUserClanProto GetUserClanInfo(int index) {
        return result.GetUserClanInfo(index);
      }
      public StartupResponseProto.Builder SetUserClanInfo(int index, global::com.lorvolin.proto.FullUserClanProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userClanInfo_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder overload stores the result of Build, which is a separate message from the
      /// builder passed in.
      /// </summary>
      public StartupResponseProto.Builder SetUserClanInfo(int index, global::com.lorvolin.proto.FullUserClanProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userClanInfo_[index] = builderForValue.Build();
        return this;
      }
      public StartupResponseProto.Builder AddUserClanInfo(global::com.lorvolin.proto.FullUserClanProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userClanInfo_.Add(value);
        return this;
      }
      public StartupResponseProto.Builder AddUserClanInfo(global::com.lorvolin.proto.FullUserClanProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userClanInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Bulk append of clan entries, with the same handling as AddRangeUserQuests.
      /// </summary>
      public StartupResponseProto.Builder AddRangeUserClanInfo(scg::IEnumerable<global::com.lorvolin.proto.FullUserClanProto> values) {
        PrepareBuilder();
        result.userClanInfo_.Add(values);
        return this;
      }
      public StartupResponseProto.Builder ClearUserClanInfo() {
        PrepareBuilder();
        result.userClanInfo_.Clear();
        return this;
      }
      
      /// <summary>
      /// Every CompletedTaskIds member is marked Obsolete, so uses are flagged at build time. Their
      /// behaviour matches the other integer list: no null checks, PrepareBuilder before each
      /// write.
      /// </summary>
      [global::System.ObsoleteAttribute()]
      public pbc::IPopsicleList<int> CompletedTaskIdsList {
        get { return PrepareBuilder().completedTaskIds_; }
      }
      [global::System.ObsoleteAttribute()]
      public int CompletedTaskIdsCount {
        get { return result.CompletedTaskIdsCount; }
      }
      [global::System.ObsoleteAttribute()]
      public int GetCompletedTaskIds(int index) {
        return result.GetCompletedTaskIds(index);
      }
      [global::System.ObsoleteAttribute()]
      public StartupResponseProto.Builder SetCompletedTaskIds(int index, int value) {
        PrepareBuilder();
        result.completedTaskIds_[index] = value;
        return this;
      }
      [global::System.ObsoleteAttribute()]
      public StartupResponseProto.Builder AddCompletedTaskIds(int value) {
        PrepareBuilder();
        result.completedTaskIds_.Add(value);
        return this;
      }
      [global::System.ObsoleteAttribute()]
      public StartupResponseProto.Builder AddRangeCompletedTaskIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.completedTaskIds_.Add(values);
        return this;
      }
      [global::System.ObsoleteAttribute()]
      public StartupResponseProto.Builder ClearCompletedTaskIds() {
        PrepareBuilder();
        result.completedTaskIds_.Clear();
        return this;
      }
      
      /// <summary>
      /// Message list of completed tasks. It is handled in the same way as the other message lists,
      /// with null checks on the single-item adds and sets.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.UserTaskCompletedProto> CompletedTasksList {
        get { return PrepareBuilder().completedTasks_; }
      }
      public int CompletedTasksCount {
        get { return result.CompletedTasksCount; }
      }
      public global::com.lorvolin.proto.UserTaskCompletedProto GetCompletedTasks(int index) {
        return result.GetCompletedTasks(index);
      }
      public StartupResponseProto.Builder SetCompletedTasks(int index, global::com.lorvolin.proto.UserTaskCompletedProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.completedTasks_[index] = value;
        return this;
      }
      public StartupResponseProto.Builder SetCompletedTasks(int index, global::com.lorvolin.proto.UserTaskCompletedProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.completedTasks_[index] = builderForValue.Build();
        return this;
      }
      public StartupResponseProto.Builder AddCompletedTasks(global::com.lorvolin.proto.UserTaskCompletedProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.completedTasks_.Add(value);
        return this;
      }
      public StartupResponseProto.Builder AddCompletedTasks(global::com.lorvolin.proto.UserTaskCompletedProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.completedTasks_.Add(builderForValue.Build());
        return this;
      }
      public StartupResponseProto.Builder AddRangeCompletedTasks(scg::IEnumerable<global::com.lorvolin.proto.UserTaskCompletedProto> values) {
        PrepareBuilder();
        result.completedTasks_.Add(values);
        return this;
      }
      public StartupResponseProto.Builder ClearCompletedTasks() {
        PrepareBuilder();
        result.completedTasks_.Clear();
        return this;
      }
      
      /// <summary>
      /// Presence flag for the string field. It matters because ClearAppStoreURL puts an empty
      /// string back, so the stored text alone does not show whether the field was set.
      /// </summary>
      public bool HasAppStoreURL {
        get { return result.hasAppStoreURL; }
      }
      public string AppStoreURL {
        get { return result.AppStoreURL; }
        set { SetAppStoreURL(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call changes nothing. An empty
      /// string is accepted and marks the field present.
      /// </summary>
      public StartupResponseProto.Builder SetAppStoreURL(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAppStoreURL = true;
        result.appStoreURL_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the stored text to an empty string rather than null.
      /// </summary>
      public StartupResponseProto.Builder ClearAppStoreURL() {
        PrepareBuilder();
        result.hasAppStoreURL = false;
        result.appStoreURL_ = "";
        return this;
      }
      
      public bool HasReviewPageURL {
        get { return result.hasReviewPageURL; }
      }
      public string ReviewPageURL {
        get { return result.ReviewPageURL; }
        set { SetReviewPageURL(value); }
      }
      /// <summary>
      /// Same pattern as SetAppStoreURL: a null check, then PrepareBuilder, then the flag and value
      /// are written together.
      /// </summary>
      public StartupResponseProto.Builder SetReviewPageURL(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReviewPageURL = true;
        result.reviewPageURL_ = value;
        return this;
      }
      public StartupResponseProto.Builder ClearReviewPageURL() {
        PrepareBuilder();
        result.hasReviewPageURL = false;
        result.reviewPageURL_ = "";
        return this;
      }
      
      /// <summary>
      /// Third string field with the same presence rules: Has is true only after a set and false
      /// again after a clear.
      /// </summary>
      public bool HasReviewPageConfirmationMessage {
        get { return result.hasReviewPageConfirmationMessage; }
      }
      public string ReviewPageConfirmationMessage {
        get { return result.ReviewPageConfirmationMessage; }
        set { SetReviewPageConfirmationMessage(value); }
      }
      public StartupResponseProto.Builder SetReviewPageConfirmationMessage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReviewPageConfirmationMessage = true;
        result.reviewPageConfirmationMessage_ = value;
        return this;
      }
      /// <summary>
      /// Clearing leaves the empty string as the stored value with the flag false.
      /// </summary>
      public StartupResponseProto.Builder ClearReviewPageConfirmationMessage() {
        PrepareBuilder();
        result.hasReviewPageConfirmationMessage = false;
        result.reviewPageConfirmationMessage_ = "";
        return this;
      }
      
      /// <summary>
      /// For this bool, the flag is the only way to tell "not set" from "set to false".
      /// </summary>
      public bool HasPlayerHasBoughtInAppPurchase {
        get { return result.hasPlayerHasBoughtInAppPurchase; }
      }
      public bool PlayerHasBoughtInAppPurchase {
        get { return result.PlayerHasBoughtInAppPurchase; }
        set { SetPlayerHasBoughtInAppPurchase(value); }
      }
      /// <summary>
      /// SetPlayerHasBoughtInAppPurchase(false) makes HasPlayerHasBoughtInAppPurchase true while
      /// the value stays false. Clearing afterwards keeps the value false and makes the flag false.
      /// </summary>
      public StartupResponseProto.Builder SetPlayerHasBoughtInAppPurchase(bool value) {
        PrepareBuilder();
        result.hasPlayerHasBoughtInAppPurchase = true;
        result.playerHasBoughtInAppPurchase_ = value;
        return this;
      }
      /// <summary>
      /// Resets to false, the same value a set to false stores; only the flag differs.
      /// </summary>
      public StartupResponseProto.Builder ClearPlayerHasBoughtInAppPurchase() {
        PrepareBuilder();
        result.hasPlayerHasBoughtInAppPurchase = false;
        result.playerHasBoughtInAppPurchase_ = false;
        return this;
      }
      
      /// <summary>
      /// List of attack notifications, whose element type is nested in StartupResponseProto.Types.
      /// Edits through it reach the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto> AttackNotificationsList {
        get { return PrepareBuilder().attackNotifications_; }
      }
      public int AttackNotificationsCount {
        get { return result.AttackNotificationsCount; }
      }
      public global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto GetAttackNotifications(int index) {
        return result.GetAttackNotifications(index);
      }
      public StartupResponseProto.Builder SetAttackNotifications(int index, global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.attackNotifications_[index] = value;
        return this;
      }
      /// <summary>
      /// Set by builder calls Build first, so a builder with missing required fields throws and the
      /// old element stays in place.
      /// </summary>
      public StartupResponseProto.Builder SetAttackNotifications(int index, global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.attackNotifications_[index] = builderForValue.Build();
        return this;
      }
      public StartupResponseProto.Builder AddAttackNotifications(global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.attackNotifications_.Add(value);
        return this;
      }
      public StartupResponseProto.Builder AddAttackNotifications(global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.attackNotifications_.Add(builderForValue.Build());
        return this;
      }
      public StartupResponseProto.Builder AddRangeAttackNotifications(scg::IEnumerable<global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto> values) {
        PrepareBuilder();
        result.attackNotifications_.Add(values);
        return this;
      }
      public StartupResponseProto.Builder ClearAttackNotifications() {
        PrepareBuilder();
        result.attackNotifications_.Clear();
        return this;
      }
      
      /// <summary>
      /// Referral notifications are kept as a repeated message field with the same set, add,
      /// add-range and clear rules as attack notifications.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto> ReferralNotificationsList {
        get { return PrepareBuilder().referralNotifications_; }
      }
      public int ReferralNotificationsCount {
        get { return result.ReferralNotificationsCount; }
      }
      public global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto GetReferralNotifications(int index) {
        return result.GetReferralNotifications(index);
      }
      public StartupResponseProto.Builder SetReferralNotifications(int index, global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.referralNotifications_[index] = value;
        return this;
      }
      public StartupResponseProto.Builder SetReferralNotifications(int index, global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.referralNotifications_[index] = builderForValue.Build();
        return this;
      }
      public StartupResponseProto.Builder AddReferralNotifications(global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.referralNotifications_.Add(value);
        return this;
      }
      public StartupResponseProto.Builder AddReferralNotifications(global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.referralNotifications_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the whole sequence after any existing referral notifications, keeping their order.
      /// </summary>
      public StartupResponseProto.Builder AddRangeReferralNotifications(scg::IEnumerable<global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto> values) {
        PrepareBuilder();
        result.referralNotifications_.Add(values);
        return this;
      }
      public StartupResponseProto.Builder ClearReferralNotifications() {
        PrepareBuilder();
        result.referralNotifications_.Clear();
        return this;
      }
      
      /// <summary>
      /// Repeated string field. Single-item sets and adds reject null, while the bulk add leaves
      /// checking to the list.
      /// </summary>
      public pbc::IPopsicleList<string> NoticesToPlayersList {
        get { return PrepareBuilder().noticesToPlayers_; }
      }
      public int NoticesToPlayersCount {
        get { return result.NoticesToPlayersCount; }
      }
      public string GetNoticesToPlayers(int index) {
        return result.GetNoticesToPlayers(index);
      }
      /// <summary>
      /// Replaces the notice at index. The null check comes first, so a null value leaves the list
      /// unchanged.
      /// </summary>
      public StartupResponseProto.Builder SetNoticesToPlayers(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.noticesToPlayers_[index] = value;
        return this;
      }
      public StartupResponseProto.Builder AddNoticesToPlayers(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.noticesToPlayers_.Add(value);
        return this;
      }
      /// <summary>
      /// Strings from values are appended in order through the list's own Add overload.
      /// </summary>
      public StartupResponseProto.Builder AddRangeNoticesToPlayers(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.noticesToPlayers_.Add(values);
        return this;
      }
      public StartupResponseProto.Builder ClearNoticesToPlayers() {
        PrepareBuilder();
        result.noticesToPlayers_.Clear();
        return this;
      }
      
      /// <summary>
      /// Global chat messages share their element type with the obsolete ClanChats list below, but
      /// the two are separate lists with separate backing fields.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.GroupChatMessageProto> GlobalChatsList {
        get { return PrepareBuilder().globalChats_; }
      }
      public int GlobalChatsCount {
        get { return result.GlobalChatsCount; }
      }
      public global::com.lorvolin.proto.GroupChatMessageProto GetGlobalChats(int index) {
        return result.GetGlobalChats(index);
      }
      public StartupResponseProto.Builder SetGlobalChats(int index, global::com.lorvolin.proto.GroupChatMessageProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.globalChats_[index] = value;
        return this;
      }
      public StartupResponseProto.Builder SetGlobalChats(int index, global::com.lorvolin.proto.GroupChatMessageProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.globalChats_[index] = builderForValue.Build();
        return this;
      }
      public StartupResponseProto.Builder AddGlobalChats(global::com.lorvolin.proto.GroupChatMessageProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.globalChats_.Add(value);
        return this;
      }
      public StartupResponseProto.Builder AddGlobalChats(global::com.lorvolin.proto.GroupChatMessageProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.globalChats_.Add(builderForValue.Build());
        return this;
      }
      public StartupResponseProto.Builder AddRangeGlobalChats(scg::IEnumerable<global::com.lorvolin.proto.GroupChatMessageProto> values) {
        PrepareBuilder();
        result.globalChats_.Add(values);
        return this;
      }
      public StartupResponseProto.Builder ClearGlobalChats() {
        PrepareBuilder();
        result.globalChats_.Clear();
        return this;
      }
      
      /// <summary>
      /// Every ClanChats member is marked Obsolete, so uses are flagged at build time. Writes still
      /// go through PrepareBuilder into clanChats_ like any other list.
      /// </summary>
      [global::System.ObsoleteAttribute()]
      public pbc::IPopsicleList<global::com.lorvolin.proto.GroupChatMessageProto> ClanChatsList {
        get { return PrepareBuilder().clanChats_; }
      }
      [global::System.ObsoleteAttribute()]
      public int ClanChatsCount {
        get { return result.ClanChatsCount; }
      }
      [global::System.ObsoleteAttribute()]
      public global::com.lorvolin.proto.GroupChatMessageProto GetClanChats(int index) {
        return result.GetClanChats(index);
      }
      [global::System.ObsoleteAttribute()]
      public StartupResponseProto.Builder SetClanChats(int index, global::com.lorvolin.proto.GroupChatMessageProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.clanChats_[index] = value;
        return this;
      }
      [global::System.ObsoleteAttribute()]
      public StartupResponseProto.Builder SetClanChats(int index, global::com.lorvolin.proto.GroupChatMessageProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.clanChats_[index] = builderForValue.Build();
        return this;
      }
      [global::System.ObsoleteAttribute()]
      public StartupResponseProto.Builder AddClanChats(global::com.lorvolin.proto.GroupChatMessageProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.clanChats_.Add(value);
        return this;
      }
      [global::System.ObsoleteAttribute()]
      public StartupResponseProto.Builder AddClanChats(global::com.lorvolin.proto.GroupChatMessageProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.clanChats_.Add(builderForValue.Build());
        return this;
      }
      [global::System.ObsoleteAttribute()]
      public StartupResponseProto.Builder AddRangeClanChats(scg::IEnumerable<global::com.lorvolin.proto.GroupChatMessageProto> values) {
        PrepareBuilder();
        result.clanChats_.Add(values);
        return this;
      }
      [global::System.ObsoleteAttribute()]
      public StartupResponseProto.Builder ClearClanChats() {
        PrepareBuilder();
        result.clanChats_.Clear();
        return this;
      }
      
      /// <summary>
      /// Live list for the Pcpp field, returned through PrepareBuilder like the other list
      /// accessors.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.PrivateChatPostProto> PcppList {
        get { return PrepareBuilder().pcpp_; }
      }
      /// <summary>
      /// Count read straight from result without PrepareBuilder.
      /// </summary>
      public int PcppCount {
        get { return result.PcppCount; }
      }
      public global::com.lorvolin.proto.PrivateChatPostProto GetPcpp(int index) {
        return result.GetPcpp(index);
      }
      /// <summary>
      /// Replaces an existing Pcpp element in place. The value must be non-null and index must name
      /// an existing entry.
      /// </summary>
      public StartupResponseProto.Builder SetPcpp(int index, global::com.lorvolin.proto.PrivateChatPostProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.pcpp_[index] = value;
        return this;
      }
    }
  }
}
