#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  #region Messages
  public sealed partial class StartupResponseProto : pb::GeneratedMessage<StartupResponseProto, StartupResponseProto.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<StartupResponseProto, Builder> {
      /// <summary>
      /// Appends every element of values to raidStageHistory_ through the popsicle list's range
      /// Add; unlike the single-element adders in this builder, no ThrowIfNull precedes
      /// PrepareBuilder here, so the argument is handed straight to the list.
      /// </summary>
      public Builder AddRangeRaidStageHistory(scg::IEnumerable<global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto> values) {
        PrepareBuilder();
        result.raidStageHistory_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list but keeps the field itself, so RaidStageHistory reads a count of 0
      /// afterwards rather than becoming absent.
      /// </summary>
      public Builder ClearRaidStageHistory() {
        PrepareBuilder();
        result.raidStageHistory_.Clear();
        return this;
      }

      /// <summary>
      /// Returns the list held by the message under construction, not a copy, so Add or Remove
      /// calls made on it change what this builder will build; that is why this getter goes through
      /// PrepareBuilder while the count getter below does not.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.PvpHistoryProto> RecentNBattlesList {
        get { return PrepareBuilder().recentNBattles_; }
      }
      /// <summary>
      /// Reads result directly; counting changes nothing, so no PrepareBuilder call is needed.
      /// </summary>
      public int RecentNBattlesCount {
        get { return result.RecentNBattlesCount; }
      }
      /// <summary>
      /// Lookup is delegated to result without a range check here; index is expected to be within 0
      /// to RecentNBattlesCount minus 1.
      /// </summary>
      public global::com.lorvolin.proto.PvpHistoryProto GetRecentNBattles(int index) {
        return result.GetRecentNBattles(index);
      }
      /// <summary>
      /// Overwrites an existing slot and never grows the list, so index must already be below
      /// RecentNBattlesCount; AddRecentNBattles is the way to append. The null check runs before
      /// PrepareBuilder, so a null argument leaves the builder untouched.
      /// </summary>
      public Builder SetRecentNBattles(int index, global::com.lorvolin.proto.PvpHistoryProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.recentNBattles_[index] = value;
        return this;
      }
      /// <summary>
      /// builderForValue.Build() is evaluated before the slot is written, so if Build throws, the
      /// element at index keeps its old value; what gets stored is the message as the builder
      /// stands at this call.
      /// </summary>
      public Builder SetRecentNBattles(int index, global::com.lorvolin.proto.PvpHistoryProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.recentNBattles_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end: with 3 battles already present, the new one lands at index 3 and
      /// RecentNBattlesCount becomes 4.
      /// </summary>
      public Builder AddRecentNBattles(global::com.lorvolin.proto.PvpHistoryProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.recentNBattles_.Add(value);
        return this;
      }
      public Builder AddRecentNBattles(global::com.lorvolin.proto.PvpHistoryProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.recentNBattles_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Range form of AddRecentNBattles: with 2 battles present and values yielding 3, the list
      /// ends with 5 entries, the new ones after the old.
      /// </summary>
      public Builder AddRangeRecentNBattles(scg::IEnumerable<global::com.lorvolin.proto.PvpHistoryProto> values) {
        PrepareBuilder();
        result.recentNBattles_.Add(values);
        return this;
      }
      /// <summary>
      /// Removes all recent battles; later Get calls with any index fall outside the now-empty
      /// range.
      /// </summary>
      public Builder ClearRecentNBattles() {
        PrepareBuilder();
        result.recentNBattles_.Clear();
        return this;
      }

      /// <summary>
      /// Reports the explicit has-flag rather than testing the field for null: SetCurTask and
      /// MergeCurTask raise it, and ClearCurTask lowers it.
      /// </summary>
      public bool HasCurTask {
        get { return result.hasCurTask; }
      }
      /// <summary>
      /// The setter routes through SetCurTask, so assigning null throws the same way a direct call
      /// would.
      /// </summary>
      public global::com.lorvolin.proto.MinimumUserTaskProto CurTask {
        get { return result.CurTask; }
        set { SetCurTask(value); }
      }
      /// <summary>
      /// Flag and field are written together after the null check, so HasCurTask and the stored
      /// task stay in step.
      /// </summary>
      public Builder SetCurTask(global::com.lorvolin.proto.MinimumUserTaskProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurTask = true;
        result.curTask_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue; if Build throws, neither hasCurTask nor
      /// curTask_ has been touched yet.
      /// </summary>
      public Builder SetCurTask(global::com.lorvolin.proto.MinimumUserTaskProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurTask = true;
        result.curTask_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges instead of replacing when a task is already set and it is not DefaultInstance. In
      /// that case a builder seeded with the old task takes value's set fields via MergeFrom, and
      /// BuildPartial skips the required-field check. Otherwise value is stored as given. Example:
      /// old task with a=1 and b=2 merged with value holding b=5 yields a=1 and b=5; repeated
      /// fields append.
      /// </summary>
      public Builder MergeCurTask(global::com.lorvolin.proto.MinimumUserTaskProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurTask &&
            result.curTask_ != global::com.lorvolin.proto.MinimumUserTaskProto.DefaultInstance) {
          result.curTask_ = global::com.lorvolin.proto.MinimumUserTaskProto.CreateBuilder(result.curTask_).MergeFrom(value).BuildPartial();
        } else {
          result.curTask_ = value;
        }
        // Set on both branches, so after any merge HasCurTask reads true even when the builder had
        // no task before.
        result.hasCurTask = true;
        return this;
      }
      /// <summary>
      /// Drops both flag and field; a following MergeCurTask then takes the else branch and stores
      /// its argument unchanged.
      /// </summary>
      public Builder ClearCurTask() {
        PrepareBuilder();
        result.hasCurTask = false;
        result.curTask_ = null;
        return this;
      }

      /// <summary>
      /// Same live-list contract as RecentNBattlesList: edits made through the returned list go
      /// into the message this builder produces.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.TaskStageProto> CurTaskStagesList {
        get { return PrepareBuilder().curTaskStages_; }
      }
      /// <summary>
      /// Counts stages on result without preparing the builder.
      /// </summary>
      public int CurTaskStagesCount {
        get { return result.CurTaskStagesCount; }
      }
      public global::com.lorvolin.proto.TaskStageProto GetCurTaskStages(int index) {
        return result.GetCurTaskStages(index);
      }
      /// <summary>
      /// Replaces the stage at an existing index only; with 4 stages, valid indices are 0 to 3.
      /// </summary>
      public Builder SetCurTaskStages(int index, global::com.lorvolin.proto.TaskStageProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.curTaskStages_[index] = value;
        return this;
      }
      public Builder SetCurTaskStages(int index, global::com.lorvolin.proto.TaskStageProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.curTaskStages_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Adds one stage after the last; ordering of stages is exactly the order of Add calls.
      /// </summary>
      public Builder AddCurTaskStages(global::com.lorvolin.proto.TaskStageProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.curTaskStages_.Add(value);
        return this;
      }
      public Builder AddCurTaskStages(global::com.lorvolin.proto.TaskStageProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.curTaskStages_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// With 2 stages present and values yielding 3, CurTaskStagesCount becomes 5, new stages
      /// after the old ones.
      /// </summary>
      public Builder AddRangeCurTaskStages(scg::IEnumerable<global::com.lorvolin.proto.TaskStageProto> values) {
        PrepareBuilder();
        result.curTaskStages_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears only the stage list; CurTask and HasCurTask are separate fields and keep their
      /// values.
      /// </summary>
      public Builder ClearCurTaskStages() {
        PrepareBuilder();
        result.curTaskStages_.Clear();
        return this;
      }

      /// <summary>
      /// Returns the mutable achievements list of the message under construction, obtained through
      /// PrepareBuilder.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.UserAchievementProto> UserAchievementsList {
        get { return PrepareBuilder().userAchievements_; }
      }
      public int UserAchievementsCount {
        get { return result.UserAchievementsCount; }
      }
      /// <summary>
      /// Plain indexed read on result; index must be in 0 to UserAchievementsCount minus 1.
      /// </summary>
      public global::com.lorvolin.proto.UserAchievementProto GetUserAchievements(int index) {
        return result.GetUserAchievements(index);
      }
      /// <summary>
      /// Overwrites in place; null is rejected before PrepareBuilder so the list is never left
      /// holding null through this path.
      /// </summary>
      public Builder SetUserAchievements(int index, global::com.lorvolin.proto.UserAchievementProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userAchievements_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue first, then stores the result at index.
      /// </summary>
      public Builder SetUserAchievements(int index, global::com.lorvolin.proto.UserAchievementProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userAchievements_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one achievement; Count grows by exactly one.
      /// </summary>
      public Builder AddUserAchievements(global::com.lorvolin.proto.UserAchievementProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userAchievements_.Add(value);
        return this;
      }
      public Builder AddUserAchievements(global::com.lorvolin.proto.UserAchievementProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userAchievements_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each achievement that values yields after any already present.
      /// </summary>
      public Builder AddRangeUserAchievements(scg::IEnumerable<global::com.lorvolin.proto.UserAchievementProto> values) {
        PrepareBuilder();
        result.userAchievements_.Add(values);
        return this;
      }
      /// <summary>
      /// Leaves an empty list, so UserAchievementsCount reads 0.
      /// </summary>
      public Builder ClearUserAchievements() {
        PrepareBuilder();
        result.userAchievements_.Clear();
        return this;
      }
    
      /// <summary>
      /// Live mini-job list from PrepareBuilder; changes made through it are built into the
      /// response.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.UserMiniJobProto> UserMiniJobProtosList {
        get { return PrepareBuilder().userMiniJobProtos_; }
      }
      public int UserMiniJobProtosCount {
        get { return result.UserMiniJobProtosCount; }
      }
      public global::com.lorvolin.proto.UserMiniJobProto GetUserMiniJobProtos(int index) {
        return result.GetUserMiniJobProtos(index);
      }
      /// <summary>
      /// Index must already exist: setting index 2 on a list of 2 mini jobs is out of range.
      /// </summary>
      public Builder SetUserMiniJobProtos(int index, global::com.lorvolin.proto.UserMiniJobProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userMiniJobProtos_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder is turned into a message at this call and that message is what is stored.
      /// </summary>
      public Builder SetUserMiniJobProtos(int index, global::com.lorvolin.proto.UserMiniJobProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userMiniJobProtos_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends after the last mini job; duplicates are not checked for, so adding the same
      /// message twice stores it twice.
      /// </summary>
      public Builder AddUserMiniJobProtos(global::com.lorvolin.proto.UserMiniJobProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userMiniJobProtos_.Add(value);
        return this;
      }
      public Builder AddUserMiniJobProtos(global::com.lorvolin.proto.UserMiniJobProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userMiniJobProtos_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Range append into userMiniJobProtos_, following the same PrepareBuilder-then-mutate order
      /// as the other adders.
      /// </summary>
      public Builder AddRangeUserMiniJobProtos(scg::IEnumerable<global::com.lorvolin.proto.UserMiniJobProto> values) {
        PrepareBuilder();
        result.userMiniJobProtos_.Add(values);
        return this;
      }
      /// <summary>
      /// Removes all mini jobs in one step.
      /// </summary>
      public Builder ClearUserMiniJobProtos() {
        PrepareBuilder();
        result.userMiniJobProtos_.Clear();
        return this;
      }
      
      /// <summary>
      /// Exposes the item list of the message being built; unlike UserItemsCount it goes through
      /// PrepareBuilder because the caller may change it.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.UserItemProto> UserItemsList {
        get { return PrepareBuilder().userItems_; }
      }
      public int UserItemsCount {
        get { return result.UserItemsCount; }
      }
      public global::com.lorvolin.proto.UserItemProto GetUserItems(int index) {
        return result.GetUserItems(index);
      }
      /// <summary>
      /// Replacement only: indices stay the same and the count is unchanged.
      /// </summary>
      public Builder SetUserItems(int index, global::com.lorvolin.proto.UserItemProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userItems_[index] = value;
        return this;
      }
      public Builder SetUserItems(int index, global::com.lorvolin.proto.UserItemProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userItems_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends a single item; with 5 items the new one sits at index 5.
      /// </summary>
      public Builder AddUserItems(global::com.lorvolin.proto.UserItemProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userItems_.Add(value);
        return this;
      }
      public Builder AddUserItems(global::com.lorvolin.proto.UserItemProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Adds every element of values to userItems_ after PrepareBuilder.
      /// </summary>
      public Builder AddRangeUserItems(scg::IEnumerable<global::com.lorvolin.proto.UserItemProto> values) {
        PrepareBuilder();
        result.userItems_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the items list; ItemsInUse is a separate list and is not affected.
      /// </summary>
      public Builder ClearUserItems() {
        PrepareBuilder();
        result.userItems_.Clear();
        return this;
      }

      /// <summary>
      /// Marked Obsolete, so code outside this file gets compiler warning CS0612 when it uses these
      /// accessors. Despite that, the list still behaves like the others and its contents still go
      /// into the built message.
      /// </summary>
      [global::System.ObsoleteAttribute()]
      public pbc::IPopsicleList<global::com.lorvolin.proto.ClanHelpProto> ClanHelpingsList {
        get { return PrepareBuilder().clanHelpings_; }
      }
      [global::System.ObsoleteAttribute()]
      public int ClanHelpingsCount {
        get { return result.ClanHelpingsCount; }
      }
      [global::System.ObsoleteAttribute()]
      public global::com.lorvolin.proto.ClanHelpProto GetClanHelpings(int index) {
        return result.GetClanHelpings(index);
      }
      /// <summary>
      /// Same in-place replacement rule as the other Set methods: the index must already exist.
      /// </summary>
      [global::System.ObsoleteAttribute()]
      public Builder SetClanHelpings(int index, global::com.lorvolin.proto.ClanHelpProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.clanHelpings_[index] = value;
        return this;
      }
      [global::System.ObsoleteAttribute()]
      public Builder SetClanHelpings(int index, global::com.lorvolin.proto.ClanHelpProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.clanHelpings_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Obsolete adder; it still rejects null and still appends to clanHelpings_.
      /// </summary>
      [global::System.ObsoleteAttribute()]
      public Builder AddClanHelpings(global::com.lorvolin.proto.ClanHelpProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.clanHelpings_.Add(value);
        return this;
      }
      [global::System.ObsoleteAttribute()]
      public Builder AddClanHelpings(global::com.lorvolin.proto.ClanHelpProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.clanHelpings_.Add(builderForValue.Build());
        return this;
      }
      [global::System.ObsoleteAttribute()]
      public Builder AddRangeClanHelpings(scg::IEnumerable<global::com.lorvolin.proto.ClanHelpProto> values) {
        PrepareBuilder();
        result.clanHelpings_.Add(values);
        return this;
      }
      /// <summary>
      /// Obsolete clear; it empties clanHelpings_ just as the non-obsolete clears empty their
      /// lists.
      /// </summary>
      [global::System.ObsoleteAttribute()]
      public Builder ClearClanHelpings() {
        PrepareBuilder();
        result.clanHelpings_.Clear();
        return this;
      }

      /// <summary>
      /// Returns the live invite list after PrepareBuilder.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.ClanInviteProto> ClanInvitesList {
        get { return PrepareBuilder().clanInvites_; }
      }
      public int ClanInvitesCount {
        get { return result.ClanInvitesCount; }
      }
      public global::com.lorvolin.proto.ClanInviteProto GetClanInvites(int index) {
        return result.GetClanInvites(index);
      }
      /// <summary>
      /// Overwrites the invite at index; the count stays the same.
      /// </summary>
      public Builder SetClanInvites(int index, global::com.lorvolin.proto.ClanInviteProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.clanInvites_[index] = value;
        return this;
      }
      public Builder SetClanInvites(int index, global::com.lorvolin.proto.ClanInviteProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.clanInvites_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one invite; duplicates are kept, as no lookup is done before Add.
      /// </summary>
      public Builder AddClanInvites(global::com.lorvolin.proto.ClanInviteProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.clanInvites_.Add(value);
        return this;
      }
      public Builder AddClanInvites(global::com.lorvolin.proto.ClanInviteProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.clanInvites_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// With 1 invite present and values yielding 2, ClanInvitesCount becomes 3.
      /// </summary>
      public Builder AddRangeClanInvites(scg::IEnumerable<global::com.lorvolin.proto.ClanInviteProto> values) {
        PrepareBuilder();
        result.clanInvites_.Add(values);
        return this;
      }
      /// <summary>
      /// Removes every pending invite entry from the response being built.
      /// </summary>
      public Builder ClearClanInvites() {
        PrepareBuilder();
        result.clanInvites_.Clear();
        return this;
      }

      /// <summary>
      /// Backed by hasClanData rather than a null test; ClearClanData sets both the flag to false
      /// and the field to null.
      /// </summary>
      public bool HasClanData {
        get { return result.hasClanData; }
      }
      /// <summary>
      /// Assignment goes through SetClanData, so a null value throws instead of clearing; use
      /// ClearClanData to remove it.
      /// </summary>
      public global::com.lorvolin.proto.ClanDataProto ClanData {
        get { return result.ClanData; }
        set { SetClanData(value); }
      }
      /// <summary>
      /// Raises the flag and stores the value together, after the null check and PrepareBuilder.
      /// </summary>
      public Builder SetClanData(global::com.lorvolin.proto.ClanDataProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasClanData = true;
        result.clanData_ = value;
        return this;
      }
      /// <summary>
      /// Build runs before either field is written, so a throwing Build leaves HasClanData as it
      /// was.
      /// </summary>
      public Builder SetClanData(global::com.lorvolin.proto.ClanDataProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasClanData = true;
        result.clanData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When clan data is present and is not DefaultInstance, a builder seeded with the old data
      /// absorbs value through MergeFrom and finishes with BuildPartial, which does not check
      /// required fields; otherwise value replaces the field. Example: with no clan data set, the
      /// else branch stores value as it stands.
      /// </summary>
      public Builder MergeClanData(global::com.lorvolin.proto.ClanDataProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasClanData &&
            result.clanData_ != global::com.lorvolin.proto.ClanDataProto.DefaultInstance) {
          result.clanData_ = global::com.lorvolin.proto.ClanDataProto.CreateBuilder(result.clanData_).MergeFrom(value).BuildPartial();
        } else {
          result.clanData_ = value;
        }
        // Raised after both branches, so HasClanData is true after every successful merge.
        result.hasClanData = true;
        return this;
      }
      /// <summary>
      /// Resets flag and field together, so HasClanData reads false until the next Set or Merge.
      /// </summary>
      public Builder ClearClanData() {
        PrepareBuilder();
        result.hasClanData = false;
        result.clanData_ = null;
        return this;
      }
      
      /// <summary>
      /// The in-use list of the message being built, obtained through PrepareBuilder so edits on it
      /// take effect.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.UserItemUsageProto> ItemsInUseList {
        get { return PrepareBuilder().itemsInUse_; }
      }
      public int ItemsInUseCount {
        get { return result.ItemsInUseCount; }
      }
      public global::com.lorvolin.proto.UserItemUsageProto GetItemsInUse(int index) {
        return result.GetItemsInUse(index);
      }
      /// <summary>
      /// Replaces an existing usage entry; index must be below ItemsInUseCount.
      /// </summary>
      public Builder SetItemsInUse(int index, global::com.lorvolin.proto.UserItemUsageProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.itemsInUse_[index] = value;
        return this;
      }
      public Builder SetItemsInUse(int index, global::com.lorvolin.proto.UserItemUsageProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.itemsInUse_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends a usage record after the existing ones.
      /// </summary>
      public Builder AddItemsInUse(global::com.lorvolin.proto.UserItemUsageProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.itemsInUse_.Add(value);
        return this;
      }
      public Builder AddItemsInUse(global::com.lorvolin.proto.UserItemUsageProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.itemsInUse_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Adds all records values yields, after PrepareBuilder.
      /// </summary>
      public Builder AddRangeItemsInUse(scg::IEnumerable<global::com.lorvolin.proto.UserItemUsageProto> values) {
        PrepareBuilder();
        result.itemsInUse_.Add(values);
        return this;
      }
      public Builder ClearItemsInUse() {
        PrepareBuilder();
        result.itemsInUse_.Clear();
        return this;
      }

      /// <summary>
      /// Live gift list; later Add calls on it are reflected in GiftsCount.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.UserSecretGiftProto> GiftsList {
        get { return PrepareBuilder().gifts_; }
      }
      public int GiftsCount {
        get { return result.GiftsCount; }
      }
      public global::com.lorvolin.proto.UserSecretGiftProto GetGifts(int index) {
        return result.GetGifts(index);
      }
      /// <summary>
      /// In-place replacement at an existing index; the gift count does not change.
      /// </summary>
      public Builder SetGifts(int index, global::com.lorvolin.proto.UserSecretGiftProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gifts_[index] = value;
        return this;
      }
      public Builder SetGifts(int index, global::com.lorvolin.proto.UserSecretGiftProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gifts_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one gift; with 0 gifts it becomes index 0 and GiftsCount becomes 1.
      /// </summary>
      public Builder AddGifts(global::com.lorvolin.proto.UserSecretGiftProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gifts_.Add(value);
        return this;
      }
      public Builder AddGifts(global::com.lorvolin.proto.UserSecretGiftProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gifts_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the whole sequence of gifts to gifts_.
      /// </summary>
      public Builder AddRangeGifts(scg::IEnumerable<global::com.lorvolin.proto.UserSecretGiftProto> values) {
        PrepareBuilder();
        result.gifts_.Add(values);
        return this;
      }
      public Builder ClearGifts() {
        PrepareBuilder();
        result.gifts_.Clear();
        return this;
      }

      /// <summary>
      /// Returns the obstacle list of the message under construction after PrepareBuilder.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.UserPvpBoardObstacleProto> UserPvpBoardObstaclesList {
        get { return PrepareBuilder().userPvpBoardObstacles_; }
      }
      public int UserPvpBoardObstaclesCount {
        get { return result.UserPvpBoardObstaclesCount; }
      }
      public global::com.lorvolin.proto.UserPvpBoardObstacleProto GetUserPvpBoardObstacles(int index) {
        return result.GetUserPvpBoardObstacles(index);
      }
      /// <summary>
      /// Overwrites the obstacle at index; index must be in 0 to UserPvpBoardObstaclesCount minus
      /// 1.
      /// </summary>
      public Builder SetUserPvpBoardObstacles(int index, global::com.lorvolin.proto.UserPvpBoardObstacleProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userPvpBoardObstacles_[index] = value;
        return this;
      }
      public Builder SetUserPvpBoardObstacles(int index, global::com.lorvolin.proto.UserPvpBoardObstacleProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userPvpBoardObstacles_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Adds one obstacle at the end of userPvpBoardObstacles_.
      /// </summary>
      public Builder AddUserPvpBoardObstacles(global::com.lorvolin.proto.UserPvpBoardObstacleProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userPvpBoardObstacles_.Add(value);
        return this;
      }
      public Builder AddUserPvpBoardObstacles(global::com.lorvolin.proto.UserPvpBoardObstacleProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userPvpBoardObstacles_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeUserPvpBoardObstacles(scg::IEnumerable<global::com.lorvolin.proto.UserPvpBoardObstacleProto> values) {
        PrepareBuilder();
        result.userPvpBoardObstacles_.Add(values);
        return this;
      }
      /// <summary>
      /// Leaves the obstacle list empty.
      /// </summary>
      public Builder ClearUserPvpBoardObstacles() {
        PrepareBuilder();
        result.userPvpBoardObstacles_.Clear();
        return this;
      }

			/// <summary>
			/// Live queue list after PrepareBuilder; queue order is the order in which entries were
			/// added.
			/// </summary>
			public pbc::IPopsicleList<global::com.lorvolin.proto.BattleItemQueueForUserProto> BattleItemQueueList {
				get { return PrepareBuilder().battleItemQueue_; }
			}
			public int BattleItemQueueCount {
				get { return result.BattleItemQueueCount; }
			}
			public global::com.lorvolin.proto.BattleItemQueueForUserProto GetBattleItemQueue(int index) {
				return result.GetBattleItemQueue(index);
			}
			/// <summary>
			/// Replaces the queue entry at index without shifting the others.
			/// </summary>
			public Builder SetBattleItemQueue(int index, global::com.lorvolin.proto.BattleItemQueueForUserProto value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.battleItemQueue_[index] = value;
				return this;
			}
			public Builder SetBattleItemQueue(int index, global::com.lorvolin.proto.BattleItemQueueForUserProto.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.battleItemQueue_[index] = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// Appends to the end of the queue: with 3 entries the new one is at index 3.
			/// </summary>
			public Builder AddBattleItemQueue(global::com.lorvolin.proto.BattleItemQueueForUserProto value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.battleItemQueue_.Add(value);
				return this;
			}
			public Builder AddBattleItemQueue(global::com.lorvolin.proto.BattleItemQueueForUserProto.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.battleItemQueue_.Add(builderForValue.Build());
				return this;
			}
			/// <summary>
			/// Appends every entry of values after the existing queue.
			/// </summary>
			public Builder AddRangeBattleItemQueue(scg::IEnumerable<global::com.lorvolin.proto.BattleItemQueueForUserProto> values) {
				PrepareBuilder();
				result.battleItemQueue_.Add(values);
				return this;
			}
			/// <summary>
			/// Empties the queue; BattleItem is a separate list and is unchanged.
			/// </summary>
			public Builder ClearBattleItemQueue() {
				PrepareBuilder();
				result.battleItemQueue_.Clear();
				return this;
			}

			/// <summary>
			/// Returns the battle-item list of the message being built, through PrepareBuilder so
			/// it can be edited.
			/// </summary>
			public pbc::IPopsicleList<global::com.lorvolin.proto.UserBattleItemProto> BattleItemList {
				get { return PrepareBuilder().battleItem_; }
			}
			public int BattleItemCount {
				get { return result.BattleItemCount; }
			}
			public global::com.lorvolin.proto.UserBattleItemProto GetBattleItem(int index) {
				return result.GetBattleItem(index);
			}
			/// <summary>
			/// Overwrites an existing battle item; index must be below BattleItemCount.
			/// </summary>
			public Builder SetBattleItem(int index, global::com.lorvolin.proto.UserBattleItemProto value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.battleItem_[index] = value;
				return this;
			}
			public Builder SetBattleItem(int index, global::com.lorvolin.proto.UserBattleItemProto.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.battleItem_[index] = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// Appends one battle item; BattleItemCount grows by one.
			/// </summary>
			public Builder AddBattleItem(global::com.lorvolin.proto.UserBattleItemProto value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.battleItem_.Add(value);
				return this;
			}
			public Builder AddBattleItem(global::com.lorvolin.proto.UserBattleItemProto.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.battleItem_.Add(builderForValue.Build());
				return this;
			}
			/// <summary>
			/// With 2 battle items present and values yielding 2, BattleItemCount becomes 4.
			/// </summary>
			public Builder AddRangeBattleItem(scg::IEnumerable<global::com.lorvolin.proto.UserBattleItemProto> values) {
				PrepareBuilder();
				result.battleItem_.Add(values);
				return this;
			}
			/// <summary>
			/// Removes all battle items, leaving the queue list as it was.
			/// </summary>
			public Builder ClearBattleItem() {
				PrepareBuilder();
				result.battleItem_.Clear();
				return this;
			}
		}
  }
}
  #endregion


#endregion Designer generated code
