/*
 * Adds chainable builder members to the StartupResponseProto builder for four repeated message
 * fields (user researches, sales packages, user gifts, top strength leaderboards) and two singular
 * message fields (user mini event, default languages). Every mutating method calls PrepareBuilder,
 * writes into the builder's shared result message, and returns the same builder so calls can be
 * chained. Counts, indexed getters and Has flags read result directly without calling
 * PrepareBuilder. Each singular field keeps a has flag in step with its stored value.
 */
#pragma warning disable 1591, 0612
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
      /// Returns the live userResearchs_ list reached through PrepareBuilder's return value, not a
      /// copy, so edits made through it change the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.UserResearchProto> UserResearchsList {
          get { return PrepareBuilder().userResearchs_; }
      }
      /// <summary>
      /// Reads result without calling PrepareBuilder, so reading the count never triggers the
      /// preparation step that writes need.
      /// </summary>
      public int UserResearchsCount {
        get { return result.UserResearchsCount; }
      }
      /// <summary>
      /// Delegates to the message's own indexed getter; range checking is left to it.
      /// </summary>
      public global::com.lorvolin.proto.UserResearchProto GetUserResearchs(int index) {
        return result.GetUserResearchs(index);
      }
      /// <summary>
      /// Replaces the element at an existing index instead of inserting, so the list length stays
      /// the same. The null check runs before PrepareBuilder, so a null value throws before the
      /// builder is touched.
      /// </summary>
      public Builder SetUserResearchs(int index, global::com.lorvolin.proto.UserResearchProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userResearchs_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores builderForValue.Build(), not the builder itself. Build in this library rejects a
      /// message with missing required fields, so an incomplete sub-builder fails here rather than
      /// later.
      /// </summary>
      public Builder SetUserResearchs(int index, global::com.lorvolin.proto.UserResearchProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userResearchs_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to the end of the list. For example, three calls in a row give a count of 3, with
      /// the first call's value at index 0.
      /// </summary>
      public Builder AddUserResearchs(global::com.lorvolin.proto.UserResearchProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userResearchs_.Add(value);
        return this;
      }
      public Builder AddUserResearchs(global::com.lorvolin.proto.UserResearchProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userResearchs_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Passes values straight to the list's Add overload for sequences. Unlike the single-item
      /// adds, this method makes no null check of its own, so any handling of a null sequence or
      /// null elements is left to that list.
      /// </summary>
      public Builder AddRangeUserResearchs(scg::IEnumerable<global::com.lorvolin.proto.UserResearchProto> values) {
        PrepareBuilder();
        result.userResearchs_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list but keeps the same list instance. A reference taken earlier from
      /// UserResearchsList therefore sees the cleared contents.
      /// </summary>
      public Builder ClearUserResearchs() {
        PrepareBuilder();
        result.userResearchs_.Clear();
        return this;
      }

      /// <summary>
      /// Same pattern as UserResearchsList: it goes through PrepareBuilder and exposes the live
      /// salesPackages_ list, so changes made through it are written into result.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.SalesPackageProto> SalesPackagesList {
          get { return PrepareBuilder().salesPackages_; }
      }
      public int SalesPackagesCount {
        get { return result.SalesPackagesCount; }
      }
      public global::com.lorvolin.proto.SalesPackageProto GetSalesPackages(int index) {
        return result.GetSalesPackages(index);
      }
      public Builder SetSalesPackages(int index, global::com.lorvolin.proto.SalesPackageProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.salesPackages_[index] = value;
        return this;
      }
      public Builder SetSalesPackages(int index, global::com.lorvolin.proto.SalesPackageProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.salesPackages_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSalesPackages(global::com.lorvolin.proto.SalesPackageProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.salesPackages_.Add(value);
        return this;
      }
      public Builder AddSalesPackages(global::com.lorvolin.proto.SalesPackageProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.salesPackages_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeSalesPackages(scg::IEnumerable<global::com.lorvolin.proto.SalesPackageProto> values) {
        PrepareBuilder();
        result.salesPackages_.Add(values);
        return this;
      }
      public Builder ClearSalesPackages() {
        PrepareBuilder();
        result.salesPackages_.Clear();
        return this;
      }
      
      /// <summary>
      /// True after a set or merge and false after ClearUserMiniEvent. It reads the flag directly,
      /// so the stored value itself is never inspected.
      /// </summary>
      public bool HasUserMiniEvent {
        get { return result.hasUserMiniEvent; }
      }
      /// <summary>
      /// The setter forwards to SetUserMiniEvent, so assigning null through the property throws the
      /// same null-argument error.
      /// </summary>
      public global::com.lorvolin.proto.UserMiniEventProto UserMiniEvent {
        get { return result.UserMiniEvent; }
        set { SetUserMiniEvent(value); }
      }
      /// <summary>
      /// Raises the has flag and replaces any earlier value outright. Use MergeUserMiniEvent to
      /// combine the fields of two messages instead.
      /// </summary>
      public Builder SetUserMiniEvent(global::com.lorvolin.proto.UserMiniEventProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserMiniEvent = true;
        result.userMiniEvent_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder's message at call time and stores that message.
      /// </summary>
      public Builder SetUserMiniEvent(global::com.lorvolin.proto.UserMiniEventProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUserMiniEvent = true;
        result.userMiniEvent_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into the current mini event instead of overwriting it. The result always
      /// ends with the has flag set.
      /// </summary>
      public Builder MergeUserMiniEvent(global::com.lorvolin.proto.UserMiniEventProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging only happens when a value is already present and it is not the shared
        // DefaultInstance. If there is nothing to merge into, value simply becomes the field.
        if (result.hasUserMiniEvent &&
            result.userMiniEvent_ != global::com.lorvolin.proto.UserMiniEventProto.DefaultInstance) {
          // Copies the current message into a new builder, merges value on top, and finishes with
          // BuildPartial, which skips the required-field check that Build makes. For example, if
          // the current message has field A and value has field B, the stored message ends up with
          // both.
          result.userMiniEvent_ = global::com.lorvolin.proto.UserMiniEventProto.CreateBuilder(result.userMiniEvent_).MergeFrom(value).BuildPartial();
        } else {
          // The first merge into an empty field stores value itself.
          result.userMiniEvent_ = value;
        }
        // Set after either branch, so a merge into an absent field still marks the field as
        // present.
        result.hasUserMiniEvent = true;
        return this;
      }
      /// <summary>
      /// Clears the has flag and nulls the stored reference. What the UserMiniEvent getter then
      /// returns is decided by result.
      /// </summary>
      public Builder ClearUserMiniEvent() {
        PrepareBuilder();
        result.hasUserMiniEvent = false;
        result.userMiniEvent_ = null;
        return this;
      }
      /// <summary>
      /// Same has-flag behaviour as HasUserMiniEvent, applied to the default languages field.
      /// </summary>
      public bool HasUserDefaultLanguages {
        get { return result.hasUserDefaultLanguages; }
      }
      public global::com.lorvolin.proto.DefaultLanguagesProto UserDefaultLanguages {
        get { return result.UserDefaultLanguages; }
        set { SetUserDefaultLanguages(value); }
      }
      public Builder SetUserDefaultLanguages(global::com.lorvolin.proto.DefaultLanguagesProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserDefaultLanguages = true;
        result.userDefaultLanguages_ = value;
        return this;
      }
      public Builder SetUserDefaultLanguages(global::com.lorvolin.proto.DefaultLanguagesProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUserDefaultLanguages = true;
        result.userDefaultLanguages_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeUserMiniEvent. An existing non-default value is merged field by
      /// field through a builder and BuildPartial; otherwise value replaces the field. In both
      /// cases the has flag is set.
      /// </summary>
      public Builder MergeUserDefaultLanguages(global::com.lorvolin.proto.DefaultLanguagesProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUserDefaultLanguages &&
            result.userDefaultLanguages_ != global::com.lorvolin.proto.DefaultLanguagesProto.DefaultInstance) {
          result.userDefaultLanguages_ = global::com.lorvolin.proto.DefaultLanguagesProto.CreateBuilder(result.userDefaultLanguages_).MergeFrom(value).BuildPartial();
        } else {
          result.userDefaultLanguages_ = value;
        }
        result.hasUserDefaultLanguages = true;
        return this;
      }
      /// <summary>
      /// Resets the default languages field to absent by clearing the flag and nulling the value
      /// together, so the two never disagree.
      /// </summary>
      public Builder ClearUserDefaultLanguages() {
        PrepareBuilder();
        result.hasUserDefaultLanguages = false;
        result.userDefaultLanguages_ = null;
        return this;
      }

      /// <summary>
      /// Exposes the live userGifts_ list after PrepareBuilder, following the same pattern as the
      /// other repeated fields.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.UserGiftProto> UserGiftsList {
          get { return PrepareBuilder().userGifts_; }
      }
      public int UserGiftsCount {
        get { return result.UserGiftsCount; }
      }
      
      public global::com.lorvolin.proto.UserGiftProto GetUserGifts(int index) {
        return result.GetUserGifts(index);
      }
      public Builder SetUserGifts(int index, global::com.lorvolin.proto.UserGiftProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userGifts_[index] = value;
        return this;
      }
      public Builder SetUserGifts(int index, global::com.lorvolin.proto.UserGiftProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userGifts_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddUserGifts(global::com.lorvolin.proto.UserGiftProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userGifts_.Add(value);
        return this;
      }
      public Builder AddUserGifts(global::com.lorvolin.proto.UserGiftProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userGifts_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Adds the gifts in bulk through the list's sequence Add overload. No null check is made
      /// here.
      /// </summary>
      public Builder AddRangeUserGifts(scg::IEnumerable<global::com.lorvolin.proto.UserGiftProto> values) {
        PrepareBuilder();
        result.userGifts_.Add(values);
        return this;
      }
      public Builder ClearUserGifts() {
        PrepareBuilder();
        result.userGifts_.Clear();
        return this;
      }
      
      /// <summary>
      /// Returns the live topStrengthLeaderBoards_ list through PrepareBuilder. Edits made through
      /// it are written into result in place.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.StrengthLeaderBoardProto> TopStrengthLeaderBoardsList {
          get { return PrepareBuilder().topStrengthLeaderBoards_; }
      }
      public int TopStrengthLeaderBoardsCount {
        get { return result.TopStrengthLeaderBoardsCount; }
      }
      public global::com.lorvolin.proto.StrengthLeaderBoardProto GetTopStrengthLeaderBoards(int index) {
        return result.GetTopStrengthLeaderBoards(index);
      }
      /// <summary>
      /// Overwrites an existing leaderboard at the given index after rejecting a null value.
      /// </summary>
      public Builder SetTopStrengthLeaderBoards(int index, global::com.lorvolin.proto.StrengthLeaderBoardProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.topStrengthLeaderBoards_[index] = value;
        return this;
      }
      public Builder SetTopStrengthLeaderBoards(int index, global::com.lorvolin.proto.StrengthLeaderBoardProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.topStrengthLeaderBoards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTopStrengthLeaderBoards(global::com.lorvolin.proto.StrengthLeaderBoardProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.topStrengthLeaderBoards_.Add(value);
        return this;
      }
      public Builder AddTopStrengthLeaderBoards(global::com.lorvolin.proto.StrengthLeaderBoardProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.topStrengthLeaderBoards_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the leaderboards in sequence order after PrepareBuilder. Null checking is left to
      /// the list's Add overload.
      /// </summary>
      public Builder AddRangeTopStrengthLeaderBoards(scg::IEnumerable<global::com.lorvolin.proto.StrengthLeaderBoardProto> values) {
        PrepareBuilder();
        result.topStrengthLeaderBoards_.Add(values);
        return this;
      }
      /// <summary>
      /// Removes every leaderboard and returns the builder so calls can continue to be chained.
      /// </summary>
      public Builder ClearTopStrengthLeaderBoards() {
        PrepareBuilder();
        result.topStrengthLeaderBoards_.Clear();
        return this;
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code
