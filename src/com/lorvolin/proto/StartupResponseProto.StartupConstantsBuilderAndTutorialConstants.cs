/*
 * Holds the Builder for StartupConstants and the opening field declarations of TutorialConstants,
 * both nested protocol buffer message types inside StartupResponseProto. Builder reads and writes
 * a private StartupConstants instance named result and calls PrepareBuilder before every write.
 * Scalar fields pair a has flag with a value: setters raise the flag and store the value, and
 * clears lower it and reset the value. Nested message fields can be set from a message or a
 * builder, merged into what is already held, or cleared to null. Repeated fields are lists reached
 * through what PrepareBuilder returns. TutorialConstants declares wire field numbers, has flags,
 * values and static name and tag tables.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  
  public sealed partial class StartupResponseProto : pb::GeneratedMessage<StartupResponseProto, StartupResponseProto.Builder> {
    #region Nested Types
    public static partial class Types {
      public sealed partial class StartupConstants : pb::GeneratedMessage<StartupConstants, StartupConstants.Builder> {
        public sealed partial class Builder : pb::GeneratedBuilder<StartupConstants, Builder> {
          /// <summary>
          /// The message this builder edits. Every getter reads from it, and every mutator calls
          /// PrepareBuilder before writing to it. The list getters below use PrepareBuilder's
          /// return value to reach the same lists.
          /// </summary>
          private StartupConstants result;
          
          /// <summary>
          /// There is no HasMinutesPerObstacle here. The getter passes through to result, and the
          /// setter goes through SetMinutesPerObstacle so that the has flag is raised along with
          /// the value.
          /// </summary>
          public int MinutesPerObstacle {
            get { return result.MinutesPerObstacle; }
            set { SetMinutesPerObstacle(value); }
          }
          /// <summary>
          /// Raises the has flag and stores the value, then returns this so that calls can chain,
          /// as in SetMinutesPerObstacle(5).SetDisplayRarity(true). Any int is accepted, including
          /// zero and negatives.
          /// </summary>
          public Builder SetMinutesPerObstacle(int value) {
            PrepareBuilder();
            result.hasMinutesPerObstacle = true;
            result.minutesPerObstacle_ = value;
            return this;
          }
          /// <summary>
          /// Lowers the flag and puts 0 back, so a later read returns 0 and any has flag on result
          /// reports the field as unset.
          /// </summary>
          public Builder ClearMinutesPerObstacle() {
            PrepareBuilder();
            result.hasMinutesPerObstacle = false;
            result.minutesPerObstacle_ = 0;
            return this;
          }
          
          /// <summary>
          /// Reports the flag rather than testing the value for null, so after a clear it reads
          /// false even before the getter is called.
          /// </summary>
          public bool HasTaskMapConstants {
            get { return result.hasTaskMapConstants; }
          }
          /// <summary>
          /// The setter routes through the message overload of SetTaskMapConstants, so assigning
          /// null through this property throws instead of clearing the field.
          /// </summary>
          public global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TaskMapConstants TaskMapConstants {
            get { return result.TaskMapConstants; }
            set { SetTaskMapConstants(value); }
          }
          /// <summary>
          /// ThrowIfNull runs before PrepareBuilder. A null argument therefore throws before result
          /// is touched, and the builder stays as it was.
          /// </summary>
          public Builder SetTaskMapConstants(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TaskMapConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasTaskMapConstants = true;
            result.taskMapConstants_ = value;
            return this;
          }
          /// <summary>
          /// Stores whatever builderForValue.Build() returns at the moment of this call, so the
          /// builder argument must be complete enough for Build to succeed.
          /// </summary>
          public Builder SetTaskMapConstants(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TaskMapConstants.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasTaskMapConstants = true;
            result.taskMapConstants_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// If a value is already held and it is not DefaultInstance, the two are combined by
          /// seeding a builder with the held value, applying MergeFrom(value), and finishing with
          /// BuildPartial. Otherwise value is stored as it is. For example, a held value with only
          /// field A set, merged with a value that has only B set, gives a result with both A and
          /// B. With nothing held, the result is simply value.
          /// </summary>
          public Builder MergeTaskMapConstants(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TaskMapConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasTaskMapConstants &&
                result.taskMapConstants_ != global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TaskMapConstants.DefaultInstance) {
              // BuildPartial finishes the merged message without the completeness check that Build
              // makes. The merge therefore succeeds even when either side leaves fields unset.
              result.taskMapConstants_ = global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TaskMapConstants.CreateBuilder(result.taskMapConstants_).MergeFrom(value).BuildPartial();
            } else {
              result.taskMapConstants_ = value;
            }
            // The flag is raised after either branch, so a merge into an empty field marks it
            // present just as a set would.
            result.hasTaskMapConstants = true;
            return this;
          }
          /// <summary>
          /// Clears to null, not to DefaultInstance. The has flag, not the stored reference, is
          /// what reports absence.
          /// </summary>
          public Builder ClearTaskMapConstants() {
            PrepareBuilder();
            result.hasTaskMapConstants = false;
            result.taskMapConstants_ = null;
            return this;
          }
          
          public bool HasMaxMinutesForFreeSpeedUp {
            get { return result.hasMaxMinutesForFreeSpeedUp; }
          }
          public int MaxMinutesForFreeSpeedUp {
            get { return result.MaxMinutesForFreeSpeedUp; }
            set { SetMaxMinutesForFreeSpeedUp(value); }
          }
          public Builder SetMaxMinutesForFreeSpeedUp(int value) {
            PrepareBuilder();
            result.hasMaxMinutesForFreeSpeedUp = true;
            result.maxMinutesForFreeSpeedUp_ = value;
            return this;
          }
          public Builder ClearMaxMinutesForFreeSpeedUp() {
            PrepareBuilder();
            result.hasMaxMinutesForFreeSpeedUp = false;
            result.maxMinutesForFreeSpeedUp_ = 0;
            return this;
          }
          
          /// <summary>
          /// Goes through PrepareBuilder so that the caller receives the same list that the Set,
          /// Add and Clear methods below write into. Edits made through this list therefore land in
          /// result.
          /// </summary>
          public pbc::IPopsicleList<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants> ClanHelpConstantsList {
            get { return PrepareBuilder().clanHelpConstants_; }
          }
          /// <summary>
          /// Reads result directly, without PrepareBuilder, as the other read-only members here do.
          /// Only writes and list access prepare the builder first.
          /// </summary>
          public int ClanHelpConstantsCount {
            get { return result.ClanHelpConstantsCount; }
          }
          public global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants GetClanHelpConstants(int index) {
            return result.GetClanHelpConstants(index);
          }
          /// <summary>
          /// Assigns at an existing index through the list's indexer, replacing that element.
          /// Growing the list is done through AddClanHelpConstants.
          /// </summary>
          public Builder SetClanHelpConstants(int index, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.clanHelpConstants_[index] = value;
            return this;
          }
          /// <summary>
          /// Replaces the element at index with builderForValue.Build(), after the same null check
          /// and preparation as the message overload.
          /// </summary>
          public Builder SetClanHelpConstants(int index, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.clanHelpConstants_[index] = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Appends one element at the end, so the count grows by one. For example, two adds on an
          /// empty list give elements at 0 and 1.
          /// </summary>
          public Builder AddClanHelpConstants(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.clanHelpConstants_.Add(value);
            return this;
          }
          public Builder AddClanHelpConstants(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.clanHelpConstants_.Add(builderForValue.Build());
            return this;
          }
          /// <summary>
          /// Hands the whole sequence to the list's Add overload that takes an IEnumerable, in one
          /// call. Unlike the single-item adds, this method has no ThrowIfNull of its own.
          /// </summary>
          public Builder AddRangeClanHelpConstants(scg::IEnumerable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants> values) {
            PrepareBuilder();
            result.clanHelpConstants_.Add(values);
            return this;
          }
          /// <summary>
          /// Empties the list in place, so ClanHelpConstantsCount drops to 0. Repeated fields have
          /// no has flag, and an empty list is how absence shows.
          /// </summary>
          public Builder ClearClanHelpConstants() {
            PrepareBuilder();
            result.clanHelpConstants_.Clear();
            return this;
          }
          
          /// <summary>
          /// Same flag-backed pattern as HasTaskMapConstants: true only after a set or merge and
          /// before a clear.
          /// </summary>
          public bool HasPvpConstant {
            get { return result.hasPvpConstant; }
          }
          public global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants PvpConstant {
            get { return result.PvpConstant; }
            set { SetPvpConstant(value); }
          }
          /// <summary>
          /// Rejects null first, then raises the flag and stores the reference as given.
          /// </summary>
          public Builder SetPvpConstant(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasPvpConstant = true;
            result.pvpConstant_ = value;
            return this;
          }
          /// <summary>
          /// Stores the result of calling Build on the given builder now. Later changes to that
          /// builder are a separate matter from this call.
          /// </summary>
          public Builder SetPvpConstant(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasPvpConstant = true;
            result.pvpConstant_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Same merge rule as MergeTaskMapConstants. A held non-default value is combined with
          /// value through MergeFrom and BuildPartial, and otherwise value replaces it.
          /// </summary>
          public Builder MergePvpConstant(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasPvpConstant &&
                result.pvpConstant_ != global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants.DefaultInstance) {
              result.pvpConstant_ = global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants.CreateBuilder(result.pvpConstant_).MergeFrom(value).BuildPartial();
            } else {
              result.pvpConstant_ = value;
            }
            result.hasPvpConstant = true;
            return this;
          }
          /// <summary>
          /// Sets the field to null and lowers the flag, mirroring ClearTaskMapConstants.
          /// </summary>
          public Builder ClearPvpConstant() {
            PrepareBuilder();
            result.hasPvpConstant = false;
            result.pvpConstant_ = null;
            return this;
          }
          
          /// <summary>
          /// The name is used as declared. Like ClanHelpConstantsList, the list comes from
          /// PrepareBuilder so that edits through it reach result.
          /// </summary>
          public pbc::IPopsicleList<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.SpeedUpConstantProto> SucpList {
            get { return PrepareBuilder().sucp_; }
          }
          public int SucpCount {
            get { return result.SucpCount; }
          }
          public global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.SpeedUpConstantProto GetSucp(int index) {
            return result.GetSucp(index);
          }
          /// <summary>
          /// Replaces the element at an existing index. Appending goes through AddSucp.
          /// </summary>
          public Builder SetSucp(int index, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.SpeedUpConstantProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.sucp_[index] = value;
            return this;
          }
          public Builder SetSucp(int index, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.SpeedUpConstantProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.sucp_[index] = builderForValue.Build();
            return this;
          }
          public Builder AddSucp(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.SpeedUpConstantProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.sucp_.Add(value);
            return this;
          }
          public Builder AddSucp(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.SpeedUpConstantProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.sucp_.Add(builderForValue.Build());
            return this;
          }
          /// <summary>
          /// Passes the sequence to the list in one call, with no separate null check on values
          /// here.
          /// </summary>
          public Builder AddRangeSucp(scg::IEnumerable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.SpeedUpConstantProto> values) {
            PrepareBuilder();
            result.sucp_.Add(values);
            return this;
          }
          /// <summary>
          /// Empties the Sucp list. Afterwards SucpCount reads 0.
          /// </summary>
          public Builder ClearSucp() {
            PrepareBuilder();
            result.sucp_.Clear();
            return this;
          }
          
          /// <summary>
          /// The name is used as declared. This follows the same list pattern as SucpList, reached
          /// through PrepareBuilder.
          /// </summary>
          public pbc::IPopsicleList<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ResourceConversionConstantProto> RccpList {
            get { return PrepareBuilder().rccp_; }
          }
          public int RccpCount {
            get { return result.RccpCount; }
          }
          public global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ResourceConversionConstantProto GetRccp(int index) {
            return result.GetRccp(index);
          }
          /// <summary>
          /// Replaces the element at index, after rejecting a null value.
          /// </summary>
          public Builder SetRccp(int index, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ResourceConversionConstantProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.rccp_[index] = value;
            return this;
          }
          public Builder SetRccp(int index, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ResourceConversionConstantProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.rccp_[index] = builderForValue.Build();
            return this;
          }
          public Builder AddRccp(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ResourceConversionConstantProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.rccp_.Add(value);
            return this;
          }
          public Builder AddRccp(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ResourceConversionConstantProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.rccp_.Add(builderForValue.Build());
            return this;
          }
          /// <summary>
          /// Appends every element of values in one list call, in the order the sequence yields
          /// them.
          /// </summary>
          public Builder AddRangeRccp(scg::IEnumerable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ResourceConversionConstantProto> values) {
            PrepareBuilder();
            result.rccp_.Add(values);
            return this;
          }
          /// <summary>
          /// Empties the Rccp list in place.
          /// </summary>
          public Builder ClearRccp() {
            PrepareBuilder();
            result.rccp_.Clear();
            return this;
          }
          
          /// <summary>
          /// Needed to tell an explicit false apart from an unset field, because both read as false
          /// through DisplayRarity.
          /// </summary>
          public bool HasDisplayRarity {
            get { return result.hasDisplayRarity; }
          }
          public bool DisplayRarity {
            get { return result.DisplayRarity; }
            set { SetDisplayRarity(value); }
          }
          public Builder SetDisplayRarity(bool value) {
            PrepareBuilder();
            result.hasDisplayRarity = true;
            result.displayRarity_ = value;
            return this;
          }
          /// <summary>
          /// Resets the value to false and lowers the flag, so only HasDisplayRarity shows that it
          /// was cleared rather than set to false.
          /// </summary>
          public Builder ClearDisplayRarity() {
            PrepareBuilder();
            result.hasDisplayRarity = false;
            result.displayRarity_ = false;
            return this;
          }
          
          /// <summary>
          /// The has flag separates an explicit 0 from an unset id, because ClearTaskIdOfFirstSkill
          /// also stores 0.
          /// </summary>
          public bool HasTaskIdOfFirstSkill {
            get { return result.hasTaskIdOfFirstSkill; }
          }
          public int TaskIdOfFirstSkill {
            get { return result.TaskIdOfFirstSkill; }
            set { SetTaskIdOfFirstSkill(value); }
          }
          public Builder SetTaskIdOfFirstSkill(int value) {
            PrepareBuilder();
            result.hasTaskIdOfFirstSkill = true;
            result.taskIdOfFirstSkill_ = value;
            return this;
          }
          public Builder ClearTaskIdOfFirstSkill() {
            PrepareBuilder();
            result.hasTaskIdOfFirstSkill = false;
            result.taskIdOfFirstSkill_ = 0;
            return this;
          }
          
          /// <summary>
          /// Flag for MinsToResolicitTeamDonation. Any int, including 0, can be stored and flagged
          /// as present.
          /// </summary>
          public bool HasMinsToResolicitTeamDonation {
            get { return result.hasMinsToResolicitTeamDonation; }
          }
          public int MinsToResolicitTeamDonation {
            get { return result.MinsToResolicitTeamDonation; }
            set { SetMinsToResolicitTeamDonation(value); }
          }
          public Builder SetMinsToResolicitTeamDonation(int value) {
            PrepareBuilder();
            result.hasMinsToResolicitTeamDonation = true;
            result.minsToResolicitTeamDonation_ = value;
            return this;
          }
          public Builder ClearMinsToResolicitTeamDonation() {
            PrepareBuilder();
            result.hasMinsToResolicitTeamDonation = false;
            result.minsToResolicitTeamDonation_ = 0;
            return this;
          }
          
          /// <summary>
          /// Same list pattern as the other repeated fields. The getter prepares the builder and
          /// returns the live list.
          /// </summary>
          public pbc::IPopsicleList<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.FileDownloadConstantProto> FileDownloadProtoList {
            get { return PrepareBuilder().fileDownloadProto_; }
          }
          public int FileDownloadProtoCount {
            get { return result.FileDownloadProtoCount; }
          }
          public global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.FileDownloadConstantProto GetFileDownloadProto(int index) {
            return result.GetFileDownloadProto(index);
          }
          /// <summary>
          /// Replaces an existing element after the null check. Appending goes through
          /// AddFileDownloadProto.
          /// </summary>
          public Builder SetFileDownloadProto(int index, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.FileDownloadConstantProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.fileDownloadProto_[index] = value;
            return this;
          }
          public Builder SetFileDownloadProto(int index, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.FileDownloadConstantProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.fileDownloadProto_[index] = builderForValue.Build();
            return this;
          }
          public Builder AddFileDownloadProto(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.FileDownloadConstantProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.fileDownloadProto_.Add(value);
            return this;
          }
          public Builder AddFileDownloadProto(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.FileDownloadConstantProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.fileDownloadProto_.Add(builderForValue.Build());
            return this;
          }
          /// <summary>
          /// Adds the whole sequence in one call. The single-item AddFileDownloadProto methods
          /// check for null, and this one does not.
          /// </summary>
          public Builder AddRangeFileDownloadProto(scg::IEnumerable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.FileDownloadConstantProto> values) {
            PrepareBuilder();
            result.fileDownloadProto_.Add(values);
            return this;
          }
          public Builder ClearFileDownloadProto() {
            PrepareBuilder();
            result.fileDownloadProto_.Clear();
            return this;
          }
          
          /// <summary>
          /// Flag for TaskIdForUpgradeTutorial. After a clear it reads false while the value reads
          /// 0.
          /// </summary>
          public bool HasTaskIdForUpgradeTutorial {
            get { return result.hasTaskIdForUpgradeTutorial; }
          }
          public int TaskIdForUpgradeTutorial {
            get { return result.TaskIdForUpgradeTutorial; }
            set { SetTaskIdForUpgradeTutorial(value); }
          }
          public Builder SetTaskIdForUpgradeTutorial(int value) {
            PrepareBuilder();
            result.hasTaskIdForUpgradeTutorial = true;
            result.taskIdForUpgradeTutorial_ = value;
            return this;
          }
          public Builder ClearTaskIdForUpgradeTutorial() {
            PrepareBuilder();
            result.hasTaskIdForUpgradeTutorial = false;
            result.taskIdForUpgradeTutorial_ = 0;
            return this;
          }
          
          /// <summary>
          /// Max and min gem rewards are independent fields. Nothing here relates them, so
          /// SetTangoMaxGemReward(5) followed by SetTangoMinGemReward(10) is accepted as is.
          /// </summary>
          public bool HasTangoMaxGemReward {
            get { return result.hasTangoMaxGemReward; }
          }
          public int TangoMaxGemReward {
            get { return result.TangoMaxGemReward; }
            set { SetTangoMaxGemReward(value); }
          }
          public Builder SetTangoMaxGemReward(int value) {
            PrepareBuilder();
            result.hasTangoMaxGemReward = true;
            result.tangoMaxGemReward_ = value;
            return this;
          }
          public Builder ClearTangoMaxGemReward() {
            PrepareBuilder();
            result.hasTangoMaxGemReward = false;
            result.tangoMaxGemReward_ = 0;
            return this;
          }
          
          /// <summary>
          /// Paired with HasTangoMaxGemReward, either field can be present without the other.
          /// </summary>
          public bool HasTangoMinGemReward {
            get { return result.hasTangoMinGemReward; }
          }
          public int TangoMinGemReward {
            get { return result.TangoMinGemReward; }
            set { SetTangoMinGemReward(value); }
          }
          public Builder SetTangoMinGemReward(int value) {
            PrepareBuilder();
            result.hasTangoMinGemReward = true;
            result.tangoMinGemReward_ = value;
            return this;
          }
          public Builder ClearTangoMinGemReward() {
            PrepareBuilder();
            result.hasTangoMinGemReward = false;
            result.tangoMinGemReward_ = 0;
            return this;
          }
          
          /// <summary>
          /// Flag for the booster pack message, raised by both set overloads and by the merge.
          /// </summary>
          public bool HasBoosterPackConstantProto {
            get { return result.hasBoosterPackConstantProto; }
          }
          public global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.BoosterPackConstantsProto BoosterPackConstantProto {
            get { return result.BoosterPackConstantProto; }
            set { SetBoosterPackConstantProto(value); }
          }
          public Builder SetBoosterPackConstantProto(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.BoosterPackConstantsProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasBoosterPackConstantProto = true;
            result.boosterPackConstantProto_ = value;
            return this;
          }
          public Builder SetBoosterPackConstantProto(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.BoosterPackConstantsProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasBoosterPackConstantProto = true;
            result.boosterPackConstantProto_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Same merge rule as the other message fields. A held non-default value is combined with
          /// value through MergeFrom and BuildPartial, and otherwise value replaces it.
          /// </summary>
          public Builder MergeBoosterPackConstantProto(global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.BoosterPackConstantsProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasBoosterPackConstantProto &&
                result.boosterPackConstantProto_ != global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.BoosterPackConstantsProto.DefaultInstance) {
              result.boosterPackConstantProto_ = global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.BoosterPackConstantsProto.CreateBuilder(result.boosterPackConstantProto_).MergeFrom(value).BuildPartial();
            } else {
              result.boosterPackConstantProto_ = value;
            }
            result.hasBoosterPackConstantProto = true;
            return this;
          }
          /// <summary>
          /// Clears to null and lowers the flag.
          /// </summary>
          public Builder ClearBoosterPackConstantProto() {
            PrepareBuilder();
            result.hasBoosterPackConstantProto = false;
            result.boosterPackConstantProto_ = null;
            return this;
          }
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
      public sealed partial class TutorialConstants : pb::GeneratedMessage<TutorialConstants, TutorialConstants.Builder> {
        /// <summary>
        /// The shared empty instance of TutorialConstants. Being static readonly, it is assigned
        /// once for the type and then only read.
        /// </summary>
        private static readonly TutorialConstants defaultInstance;
        
        #region Lite runtime methods
        /// <summary>
        /// Static table of field names used by the lite runtime methods. It is set once for the
        /// type and then only read.
        /// </summary>
        private static readonly string[] _tutorialConstantsFieldNames;
        /// <summary>
        /// Static table of wire tags. In protobuf a tag is field number times 8 plus wire type, so
        /// a varint field with number 1 has tag 8.
        /// </summary>
        private static readonly uint[] _tutorialConstantsFieldTags;
        #endregion
        
        /// <summary>
        /// Field numbers identify fields on the wire and are not in declaration order here (1, 16,
        /// 2, 15, 9, 10). Changing a number breaks reading data written with the old one.
        /// </summary>
        public const int StartingMonsterIdFieldNumber = 1;
        /// <summary>
        /// Has flag paired with startingMonsterId_. This is the pattern each scalar field below
        /// follows, separating an unset field from a stored 0.
        /// </summary>
        private bool hasStartingMonsterId;
        private int startingMonsterId_;
        
        /// <summary>
        /// A field number of 16 or more gives a tag of at least 128 (16 times 8), which takes two
        /// bytes as a varint, where numbers 1 to 15 fit in one.
        /// </summary>
        public const int GuideMonsterIdFieldNumber = 16;
        private bool hasGuideMonsterId;
        private int guideMonsterId_;
        
        public const int EnemyMonsterIdFieldNumber = 2;
        private bool hasEnemyMonsterId;
        private int enemyMonsterId_;
        
        /// <summary>
        /// Number 15 is the last that fits a one-byte tag, since 15 times 8 plus the wire type
        /// stays at or below 127.
        /// </summary>
        public const int EnemyMonsterIdTwoFieldNumber = 15;
        private bool hasEnemyMonsterIdTwo;
        private int enemyMonsterIdTwo_;
        
        public const int EnemyBossMonsterIdFieldNumber = 9;
        private bool hasEnemyBossMonsterId;
        private int enemyBossMonsterId_;
        
        public const int MarkZMonsterIdFieldNumber = 10;
        private bool hasMarkZMonsterId;
        private int markZMonsterId_;
        
        /// <summary>
        /// TutorialStructures and StructureIdsToBeBuillt declare only field numbers here, with no
        /// has flag or value field beside them.
        /// </summary>
        public const int TutorialStructuresFieldNumber = 3;
        public const int StructureIdsToBeBuilltFieldNumber = 4;
        /// <summary>
        /// Field 5, a scalar with the usual has flag and value pair.
        /// </summary>
        public const int CityIdFieldNumber = 5;
        private bool hasCityId;
        private int cityId_;
        
        /// <summary>
        /// CityOneElements declares only a field number, like TutorialStructures, with no flag or
        /// value here.
        /// </summary>
        public const int CityOneElementsFieldNumber = 6;
        /// <summary>
        /// Numbers 7 and 8 sit between CityOneElements (6) and EnemyBossMonsterId (9), so numbering
        /// follows neither this declaration order nor any grouping by name.
        /// </summary>
        public const int CityElementIdForFirstDungeonFieldNumber = 7;
        private bool hasCityElementIdForFirstDungeon;
        private int cityElementIdForFirstDungeon_;
        
        public const int CityElementIdForSecondDungeonFieldNumber = 8;
        private bool hasCityElementIdForSecondDungeon;
        private int cityElementIdForSecondDungeon_;
        
        /// <summary>
        /// The four starting balance fields below are numbered 11, 12, 13 and then 17.
        /// GachaCreditsInit takes 17 because 14, 15 and 16 are already used.
        /// </summary>
        public const int CashInitFieldNumber = 11;
        private bool hasCashInit;
        private int cashInit_;
        
        public const int OilInitFieldNumber = 12;
        private bool hasOilInit;
        private int oilInit_;
        
        public const int GemsInitFieldNumber = 13;
        private bool hasGemsInit;
        private int gemsInit_;
        
        /// <summary>
        /// Field 17 gives a tag of at least 136, so like field 16 it needs a two-byte varint tag.
        /// </summary>
        public const int GachaCreditsInitFieldNumber = 17;
        private bool hasGachaCreditsInit;
        private int gachaCreditsInit_;
        
        /// <summary>
        /// TutorialObstacles declares only field number 14 here, with no flag or value field.
        /// </summary>
        public const int TutorialObstaclesFieldNumber = 14;
      }
      
    }
    #endregion
    
  }
  
}

#endregion Designer generated code
