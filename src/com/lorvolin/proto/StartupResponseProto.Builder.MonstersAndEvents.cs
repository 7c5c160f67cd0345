/*
 * Implements part of the fluent builder for the startup response message. Each repeated field gets
 * these members: a list view, a count, an indexed read, Set and Add overloads taking either a
 * finished message or a nested builder, an AddRange and a Clear. Each single message field gets a
 * Has flag, a property, Set, Merge and Clear. Every mutating method runs PrepareBuilder before
 * writing into the shared result object, and returns the same builder so calls can be chained.
 * Counts, indexed reads and Has flags read result directly without that step. The directive on
 * this line turns off the missing-documentation, obsolete-member and CLS-compliance warnings for
 * the file.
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
    public sealed partial class Builder : pb::GeneratedBuilder<StartupResponseProto, Builder> {
            /// <summary>
            /// Replaces the pcpp element at index with a message built from builderForValue at call
            /// time. If Build throws, for example because required fields are unset, the assignment
            /// never runs and the list keeps its old element.
            /// </summary>
            public Builder SetPcpp(int index, global::com.lorvolin.proto.PrivateChatPostProto.Builder builderForValue) {
        // The null check comes before PrepareBuilder, so a null argument throws
        // ArgumentNullException before the builder is touched at all.
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // This is an indexer assignment, so it only overwrites. The index must lie between 0 and
        // the current count minus one; Set never appends.
        result.pcpp_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one finished message as the new last pcpp element. A null value is rejected before
      /// anything changes.
      /// </summary>
      public Builder AddPcpp(global::com.lorvolin.proto.PrivateChatPostProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.pcpp_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the message from builderForValue now and appends it. Calling this twice with the
      /// same builder appends two separate elements, one per Build call.
      /// </summary>
      public Builder AddPcpp(global::com.lorvolin.proto.PrivateChatPostProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.pcpp_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in enumeration order. For example, a list holding [a] and
      /// values [b, c] ends as [a, b, c]. This method does no null check of its own before passing
      /// values to the list.
      /// </summary>
      public Builder AddRangePcpp(scg::IEnumerable<global::com.lorvolin.proto.PrivateChatPostProto> values) {
        PrepareBuilder();
        result.pcpp_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the pcpp list. The count becomes zero, and the next Add places its element at
      /// index 0.
      /// </summary>
      public Builder ClearPcpp() {
        PrepareBuilder();
        result.pcpp_.Clear();
        return this;
      }
      /// <summary>
      /// Unlike the count and indexed getter below, this property goes through PrepareBuilder
      /// before handing out the users-monsters list.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.FullUserMonsterProto> UsersMonstersList {
        get { return PrepareBuilder().usersMonsters_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public int UsersMonstersCount {
        // Reads the count from result without calling PrepareBuilder. For example, after two
        // AddUsersMonsters calls on an empty list it returns 2.
        get { return result.UsersMonstersCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public global::com.lorvolin.proto.FullUserMonsterProto GetUsersMonsters(int index) {
        // Indexed read straight from result. Valid indexes run from 0 to UsersMonstersCount minus
        // one.
        return result.GetUsersMonsters(index);
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Unfortunately, the C# design pattern requires so we have to ignore this.")]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetUsersMonsters(int index, global::com.lorvolin.proto.FullUserMonsterProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.usersMonsters_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetUsersMonsters(int index, global::com.lorvolin.proto.FullUserMonsterProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.usersMonsters_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddUsersMonsters(global::com.lorvolin.proto.FullUserMonsterProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.usersMonsters_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddUsersMonsters(global::com.lorvolin.proto.FullUserMonsterProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.usersMonsters_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddRangeUsersMonsters(scg::IEnumerable<global::com.lorvolin.proto.FullUserMonsterProto> values) {
        PrepareBuilder();
        result.usersMonsters_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder ClearUsersMonsters() {
        PrepareBuilder();
        result.usersMonsters_.Clear();
        return this;
      }
      /// <summary>
      /// Hands out the monsters-healing list after PrepareBuilder, the same step every mutator of
      /// this field takes first.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.UserMonsterHealingProto> MonstersHealingList {
        get { return PrepareBuilder().monstersHealing_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public int MonstersHealingCount {
        // A plain read of result's count, with no PrepareBuilder call. It stays in step with every
        // Add, AddRange and Clear below.
        get { return result.MonstersHealingCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public global::com.lorvolin.proto.UserMonsterHealingProto GetMonstersHealing(int index) {
        // Returns the healing entry at index from result. An index at or past MonstersHealingCount
        // is out of range.
        return result.GetMonstersHealing(index);
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Unfortunately, the C# design pattern requires so we have to ignore this.")]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetMonstersHealing(int index, global::com.lorvolin.proto.UserMonsterHealingProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.monstersHealing_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetMonstersHealing(int index, global::com.lorvolin.proto.UserMonsterHealingProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.monstersHealing_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddMonstersHealing(global::com.lorvolin.proto.UserMonsterHealingProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.monstersHealing_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddMonstersHealing(global::com.lorvolin.proto.UserMonsterHealingProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.monstersHealing_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddRangeMonstersHealing(scg::IEnumerable<global::com.lorvolin.proto.UserMonsterHealingProto> values) {
        PrepareBuilder();
        result.monstersHealing_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder ClearMonstersHealing() {
        PrepareBuilder();
        result.monstersHealing_.Clear();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public bool HasEnhancements {
        get { return result.hasEnhancements; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public global::com.lorvolin.proto.UserEnhancementProto Enhancements {
        get { return result.Enhancements; }
        // The setter forwards to SetEnhancements, so assigning null throws instead of clearing;
        // use ClearEnhancements for that.
        set { SetEnhancements(value); }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetEnhancements(global::com.lorvolin.proto.UserEnhancementProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEnhancements = true;
        result.enhancements_ = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetEnhancements(global::com.lorvolin.proto.UserEnhancementProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEnhancements = true;
        result.enhancements_ = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder MergeEnhancements(global::com.lorvolin.proto.UserEnhancementProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging is skipped both when the flag is false and when the stored message is the type's
        // DefaultInstance. In those cases there is nothing to merge into.
        if (result.hasEnhancements &&
            result.enhancements_ != global::com.lorvolin.proto.UserEnhancementProto.DefaultInstance) {
          // BuildPartial is used, so the merged message is stored even if required fields are
          // still unset; no initialization check runs here.
          result.enhancements_ = global::com.lorvolin.proto.UserEnhancementProto.CreateBuilder(result.enhancements_).MergeFrom(value).BuildPartial();
        } else {
          result.enhancements_ = value;
        }
        // The flag is raised in both branches, so HasEnhancements is true after any Merge call.
        result.hasEnhancements = true;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder ClearEnhancements() {
        // Drops the flag and the stored message together, so HasEnhancements reads false
        // afterwards.
        PrepareBuilder();
        result.hasEnhancements = false;
        result.enhancements_ = null;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public bool HasEvolution {
        // Returns result.hasEvolution. It is set only by SetEvolution or MergeEvolution and reset
        // by ClearEvolution.
        get { return result.hasEvolution; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public global::com.lorvolin.proto.UserMonsterEvolutionProto Evolution {
        get { return result.Evolution; }
        // Assigning through this property runs SetEvolution, so null throws and the flag is raised
        // on success.
        set { SetEvolution(value); }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetEvolution(global::com.lorvolin.proto.UserMonsterEvolutionProto value) {
        // Rejects null before PrepareBuilder, then marks the field present and replaces the
        // evolution message.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEvolution = true;
        result.evolution_ = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetEvolution(global::com.lorvolin.proto.UserMonsterEvolutionProto.Builder builderForValue) {
        // The Build call runs before the flag is set, so a failing builder leaves HasEvolution as
        // it was.
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEvolution = true;
        result.evolution_ = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder MergeEvolution(global::com.lorvolin.proto.UserMonsterEvolutionProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEvolution &&
            result.evolution_ != global::com.lorvolin.proto.UserMonsterEvolutionProto.DefaultInstance) {
          // The old message seeds a new builder, value is merged over it, and BuildPartial
          // produces the stored result without checking required fields.
          result.evolution_ = global::com.lorvolin.proto.UserMonsterEvolutionProto.CreateBuilder(result.evolution_).MergeFrom(value).BuildPartial();
        } else {
          result.evolution_ = value;
        }
        // Both branches end with the flag true, so merging into an absent field behaves like a
        // set.
        result.hasEvolution = true;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder ClearEvolution() {
        // Resets the flag to false and the field to null in one step.
        PrepareBuilder();
        result.hasEvolution = false;
        result.evolution_ = null;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public pbc::IPopsicleList<global::com.lorvolin.proto.RareBoosterPurchaseProto> RareBoosterPurchasesList {
        // Exposes the rare-booster-purchases list after running PrepareBuilder.
        get { return PrepareBuilder().rareBoosterPurchases_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public int RareBoosterPurchasesCount {
        // Counts the purchases stored in result. It needs no prior preparation because it only
        // reads.
        get { return result.RareBoosterPurchasesCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public global::com.lorvolin.proto.RareBoosterPurchaseProto GetRareBoosterPurchases(int index) {
        // Reads the purchase at index from result. Indexes from 0 up to RareBoosterPurchasesCount
        // minus one are valid.
        return result.GetRareBoosterPurchases(index);
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Unfortunately, the C# design pattern requires so we have to ignore this.")]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetRareBoosterPurchases(int index, global::com.lorvolin.proto.RareBoosterPurchaseProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rareBoosterPurchases_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetRareBoosterPurchases(int index, global::com.lorvolin.proto.RareBoosterPurchaseProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rareBoosterPurchases_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddRareBoosterPurchases(global::com.lorvolin.proto.RareBoosterPurchaseProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rareBoosterPurchases_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddRareBoosterPurchases(global::com.lorvolin.proto.RareBoosterPurchaseProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rareBoosterPurchases_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddRangeRareBoosterPurchases(scg::IEnumerable<global::com.lorvolin.proto.RareBoosterPurchaseProto> values) {
        PrepareBuilder();
        result.rareBoosterPurchases_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder ClearRareBoosterPurchases() {
        PrepareBuilder();
        result.rareBoosterPurchases_.Clear();
        return this;
      }
      /// <summary>
      /// Only this flag shows whether the id was set. ClearPrivetorNaid resets the flag and the
      /// stored string together.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public bool HasPrivetorNaid {
        get { return result.hasPrivetorNaid; }
      }
      /// <summary>
      /// The setter calls SetPrivetorNaid, so null throws ArgumentNullException. Use
      /// ClearPrivetorNaid to unset the id.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public string PrivetorNaid {
        get { return result.PrivetorNaid; }
        set { SetPrivetorNaid(value); }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetPrivetorNaid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPrivetorNaid = true;
        result.privetorNaid_ = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder ClearPrivetorNaid() {
        PrepareBuilder();
        result.hasPrivetorNaid = false;
        result.privetorNaid_ = "";
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public pbc::IPopsicleList<global::com.lorvolin.proto.UserFacebookInviteForSlotProto> InvitesToMeForSlotsList {
        get { return PrepareBuilder().invitesToMeForSlots_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public int InvitesToMeForSlotsCount {
        // Reads the count of invites-to-me entries from result only; adding to the from-me list
        // does not change it.
        get { return result.InvitesToMeForSlotsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public global::com.lorvolin.proto.UserFacebookInviteForSlotProto GetInvitesToMeForSlots(int index) {
        // Indexed read of the invites-to-me list. Valid indexes are 0 through
        // InvitesToMeForSlotsCount minus one.
        return result.GetInvitesToMeForSlots(index);
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Unfortunately, the C# design pattern requires so we have to ignore this.")]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetInvitesToMeForSlots(int index, global::com.lorvolin.proto.UserFacebookInviteForSlotProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.invitesToMeForSlots_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetInvitesToMeForSlots(int index, global::com.lorvolin.proto.UserFacebookInviteForSlotProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.invitesToMeForSlots_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddInvitesToMeForSlots(global::com.lorvolin.proto.UserFacebookInviteForSlotProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.invitesToMeForSlots_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddInvitesToMeForSlots(global::com.lorvolin.proto.UserFacebookInviteForSlotProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.invitesToMeForSlots_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddRangeInvitesToMeForSlots(scg::IEnumerable<global::com.lorvolin.proto.UserFacebookInviteForSlotProto> values) {
        PrepareBuilder();
        result.invitesToMeForSlots_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder ClearInvitesToMeForSlots() {
        PrepareBuilder();
        result.invitesToMeForSlots_.Clear();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public pbc::IPopsicleList<global::com.lorvolin.proto.UserFacebookInviteForSlotProto> InvitesFromMeForSlotsList {
        get { return PrepareBuilder().invitesFromMeForSlots_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public int InvitesFromMeForSlotsCount {
        // Count of from-me invites, read directly from result.
        get { return result.InvitesFromMeForSlotsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public global::com.lorvolin.proto.UserFacebookInviteForSlotProto GetInvitesFromMeForSlots(int index) {
        // Reads one from-me invite by index, from 0 to InvitesFromMeForSlotsCount minus one.
        return result.GetInvitesFromMeForSlots(index);
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Unfortunately, the C# design pattern requires so we have to ignore this.")]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetInvitesFromMeForSlots(int index, global::com.lorvolin.proto.UserFacebookInviteForSlotProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.invitesFromMeForSlots_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetInvitesFromMeForSlots(int index, global::com.lorvolin.proto.UserFacebookInviteForSlotProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.invitesFromMeForSlots_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddInvitesFromMeForSlots(global::com.lorvolin.proto.UserFacebookInviteForSlotProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.invitesFromMeForSlots_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddInvitesFromMeForSlots(global::com.lorvolin.proto.UserFacebookInviteForSlotProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.invitesFromMeForSlots_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddRangeInvitesFromMeForSlots(scg::IEnumerable<global::com.lorvolin.proto.UserFacebookInviteForSlotProto> values) {
        PrepareBuilder();
        result.invitesFromMeForSlots_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder ClearInvitesFromMeForSlots() {
        PrepareBuilder();
        result.invitesFromMeForSlots_.Clear();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public bool HasStaticDataStuffProto {
        // True only after SetStaticDataStuffProto or MergeStaticDataStuffProto, and false again
        // after ClearStaticDataStuffProto.
        get { return result.hasStaticDataStuffProto; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public global::com.lorvolin.proto.StaticDataProto StaticDataStuffProto {
        get { return result.StaticDataStuffProto; }
        // The setter delegates to SetStaticDataStuffProto, so it also rejects null.
        set { SetStaticDataStuffProto(value); }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetStaticDataStuffProto(global::com.lorvolin.proto.StaticDataProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStaticDataStuffProto = true;
        result.staticDataStuffProto_ = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetStaticDataStuffProto(global::com.lorvolin.proto.StaticDataProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStaticDataStuffProto = true;
        result.staticDataStuffProto_ = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder MergeStaticDataStuffProto(global::com.lorvolin.proto.StaticDataProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStaticDataStuffProto &&
            result.staticDataStuffProto_ != global::com.lorvolin.proto.StaticDataProto.DefaultInstance) {
          // The merged message comes from BuildPartial, so required fields left unset do not cause
          // an exception here.
          result.staticDataStuffProto_ = global::com.lorvolin.proto.StaticDataProto.CreateBuilder(result.staticDataStuffProto_).MergeFrom(value).BuildPartial();
        } else {
          result.staticDataStuffProto_ = value;
        }
        result.hasStaticDataStuffProto = true;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder ClearStaticDataStuffProto() {
        // Clears the presence flag and sets the stored static data to null together.
        PrepareBuilder();
        result.hasStaticDataStuffProto = false;
        result.staticDataStuffProto_ = null;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public pbc::IPopsicleList<int> TaskIdForCurrentCityBossList {
        get { return PrepareBuilder().taskIdForCurrentCityBoss_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public int TaskIdForCurrentCityBossCount {
        // Returns how many task ids result holds, without calling PrepareBuilder.
        get { return result.TaskIdForCurrentCityBossCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public int GetTaskIdForCurrentCityBoss(int index) {
        // Returns the int stored at index; indexes run from 0 to TaskIdForCurrentCityBossCount
        // minus one.
        return result.GetTaskIdForCurrentCityBoss(index);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetTaskIdForCurrentCityBoss(int index, int value) {
        PrepareBuilder();
        result.taskIdForCurrentCityBoss_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddTaskIdForCurrentCityBoss(int value) {
        PrepareBuilder();
        result.taskIdForCurrentCityBoss_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddRangeTaskIdForCurrentCityBoss(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.taskIdForCurrentCityBoss_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder ClearTaskIdForCurrentCityBoss() {
        PrepareBuilder();
        result.taskIdForCurrentCityBoss_.Clear();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public pbc::IPopsicleList<global::com.lorvolin.proto.UserPersistentEventProto> UserEventsList {
        get { return PrepareBuilder().userEvents_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public int UserEventsCount {
        // Number of user events currently in result, read without preparation.
        get { return result.UserEventsCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public global::com.lorvolin.proto.UserPersistentEventProto GetUserEvents(int index) {
        // Reads the user event at index from result; indexes past the count are out of range.
        return result.GetUserEvents(index);
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Unfortunately, the C# design pattern requires so we have to ignore this.")]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetUserEvents(int index, global::com.lorvolin.proto.UserPersistentEventProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userEvents_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetUserEvents(int index, global::com.lorvolin.proto.UserPersistentEventProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userEvents_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddUserEvents(global::com.lorvolin.proto.UserPersistentEventProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userEvents_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddUserEvents(global::com.lorvolin.proto.UserPersistentEventProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userEvents_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddRangeUserEvents(scg::IEnumerable<global::com.lorvolin.proto.UserPersistentEventProto> values) {
        PrepareBuilder();
        result.userEvents_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder ClearUserEvents() {
        PrepareBuilder();
        result.userEvents_.Clear();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public bool HasCurRaidClanInfo {
        get { return result.hasCurRaidClanInfo; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public global::com.lorvolin.proto.PersistentClanEventClanInfoProto CurRaidClanInfo {
        get { return result.CurRaidClanInfo; }
        // Assigning here calls SetCurRaidClanInfo, so null throws rather than unsetting the field.
        set { SetCurRaidClanInfo(value); }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetCurRaidClanInfo(global::com.lorvolin.proto.PersistentClanEventClanInfoProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurRaidClanInfo = true;
        result.curRaidClanInfo_ = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetCurRaidClanInfo(global::com.lorvolin.proto.PersistentClanEventClanInfoProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurRaidClanInfo = true;
        result.curRaidClanInfo_ = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder MergeCurRaidClanInfo(global::com.lorvolin.proto.PersistentClanEventClanInfoProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurRaidClanInfo &&
            result.curRaidClanInfo_ != global::com.lorvolin.proto.PersistentClanEventClanInfoProto.DefaultInstance) {
          // The old message seeds a fresh builder, value is merged in, and BuildPartial skips the
          // required-field check on the combined result.
          result.curRaidClanInfo_ = global::com.lorvolin.proto.PersistentClanEventClanInfoProto.CreateBuilder(result.curRaidClanInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.curRaidClanInfo_ = value;
        }
        result.hasCurRaidClanInfo = true;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder ClearCurRaidClanInfo() {
        // Sets the flag to false and drops the stored clan info by setting it to null.
        PrepareBuilder();
        result.hasCurRaidClanInfo = false;
        result.curRaidClanInfo_ = null;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public pbc::IPopsicleList<global::com.lorvolin.proto.PersistentClanEventUserInfoProto> CurRaidClanUserInfoList {
        get { return PrepareBuilder().curRaidClanUserInfo_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public int CurRaidClanUserInfoCount {
        // Count of per-user raid info entries, read straight from result.
        get { return result.CurRaidClanUserInfoCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public global::com.lorvolin.proto.PersistentClanEventUserInfoProto GetCurRaidClanUserInfo(int index) {
        // Reads the per-user raid entry at index, from 0 to CurRaidClanUserInfoCount minus one.
        return result.GetCurRaidClanUserInfo(index);
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Unfortunately, the C# design pattern requires so we have to ignore this.")]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetCurRaidClanUserInfo(int index, global::com.lorvolin.proto.PersistentClanEventUserInfoProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.curRaidClanUserInfo_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetCurRaidClanUserInfo(int index, global::com.lorvolin.proto.PersistentClanEventUserInfoProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.curRaidClanUserInfo_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddCurRaidClanUserInfo(global::com.lorvolin.proto.PersistentClanEventUserInfoProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.curRaidClanUserInfo_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddCurRaidClanUserInfo(global::com.lorvolin.proto.PersistentClanEventUserInfoProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.curRaidClanUserInfo_.Add(builderForValue.Build());
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddRangeCurRaidClanUserInfo(scg::IEnumerable<global::com.lorvolin.proto.PersistentClanEventUserInfoProto> values) {
        PrepareBuilder();
        result.curRaidClanUserInfo_.Add(values);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder ClearCurRaidClanUserInfo() {
        PrepareBuilder();
        result.curRaidClanUserInfo_.Clear();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public pbc::IPopsicleList<global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto> RaidStageHistoryList {
        get { return PrepareBuilder().raidStageHistory_; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public int RaidStageHistoryCount {
        // Reads the raid stage history count from result without preparation.
        get { return result.RaidStageHistoryCount; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto GetRaidStageHistory(int index) {
        // Indexed read of one history entry; valid indexes are 0 through RaidStageHistoryCount
        // minus one.
        return result.GetRaidStageHistory(index);
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Unfortunately, the C# design pattern requires so we have to ignore this.")]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetRaidStageHistory(int index, global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.raidStageHistory_[index] = value;
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder SetRaidStageHistory(int index, global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.raidStageHistory_[index] = builderForValue.Build();
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddRaidStageHistory(global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.raidStageHistory_.Add(value);
        return this;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public Builder AddRaidStageHistory(global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.raidStageHistory_.Add(builderForValue.Build());
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
