#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  public sealed partial class StartupResponseProto : pb::GeneratedMessage<StartupResponseProto, StartupResponseProto.Builder> {
    public static partial class Types {
      #region Nested types
      public sealed partial class StartupConstants : pb::GeneratedMessage<StartupResponseProto.Types.StartupConstants, StartupResponseProto.Types.StartupConstants.Builder> {
        #region Nested types
        public sealed partial class Builder : pb::GeneratedBuilder<StartupResponseProto.Types.StartupConstants, StartupResponseProto.Types.StartupConstants.Builder> {

          #region Properties
          /// <summary>
          /// Stores the given message by reference. The null check runs before PrepareBuilder, so a
          /// rejected call throws ArgumentNullException and leaves result exactly as it was.
          /// </summary>
          public Builder SetDownloadableNibConstants(StartupResponseProto.Types.StartupConstants.Types.DownloadableNibConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasDownloadableNibConstants = true;
            result.downloadableNibConstants_ = value;
            return this;
          }
          /// <summary>
          /// Overload for callers who hold a nested builder rather than a finished message. The
          /// field gets whatever message that builder produces at the moment of this call.
          /// </summary>
          public Builder SetDownloadableNibConstants(StartupResponseProto.Types.StartupConstants.Types.DownloadableNibConstants.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasDownloadableNibConstants = true;
            // Uses Build rather than BuildPartial. In the protocol buffers library Build checks
            // that required fields are initialized, so an incomplete nested builder fails here
            // instead of being stored.
            result.downloadableNibConstants_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Folds value into the existing DownloadableNibConstants instead of replacing it. Fields
          /// set in value overwrite the same fields in the stored message, and fields only in the
          /// stored message are kept. Example: stored {a: 1, b: 2} merged with value {b: 5} gives
          /// {a: 1, b: 5}.
          /// </summary>
          public Builder MergeDownloadableNibConstants(StartupResponseProto.Types.StartupConstants.Types.DownloadableNibConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            // A merge happens only when the field is present and not the shared DefaultInstance.
            // If the field is absent, or still the default, value is simply stored as is, because
            // merging onto an empty default would give the same content.
            if (result.hasDownloadableNibConstants &&
                result.downloadableNibConstants_ != global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.DownloadableNibConstants.DefaultInstance) {
              // Copies the stored message into a fresh builder, applies MergeFrom(value) on top of
              // it, and finishes with BuildPartial. BuildPartial does not enforce required fields,
              // so a merge of partial messages still succeeds.
              result.downloadableNibConstants_ = global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.DownloadableNibConstants.CreateBuilder(result.downloadableNibConstants_).MergeFrom(value).BuildPartial();
            } else {
              result.downloadableNibConstants_ = value;
            }
            // The flag is set after both branches, so a Merge on an absent field leaves the field
            // present, just as a Set would.
            result.hasDownloadableNibConstants = true;
            return this;
          }
          /// <summary>
          /// Drops the stored message reference and marks the field absent. Reading the property
          /// afterwards goes through result's own getter, not the null field.
          /// </summary>
          public Builder ClearDownloadableNibConstants() {
            PrepareBuilder();
            result.hasDownloadableNibConstants = false;
            result.downloadableNibConstants_ = null;
            return this;
          }

          /// <summary>
          /// Reads the presence flag, not the value. This is the only way to tell "never set" from
          /// "explicitly set to 0", since Clear also leaves 0 in the field.
          /// </summary>
          public bool HasNumHoursBeforeReshowingGoldSale {
            get { return result.hasNumHoursBeforeReshowingGoldSale; }
          }
          /// <summary>
          /// The property setter routes through SetNumHoursBeforeReshowingGoldSale, so
          /// object-initializer or assignment syntax also flips the has-flag. The getter reads
          /// result's public property rather than its backing field.
          /// </summary>
          public int NumHoursBeforeReshowingGoldSale {
            get { return result.NumHoursBeforeReshowingGoldSale; }
            set { SetNumHoursBeforeReshowingGoldSale(value); }
          }
          /// <summary>
          /// No range check: any int, including zero or negative values, is stored as given and
          /// marks the field present.
          /// </summary>
          public Builder SetNumHoursBeforeReshowingGoldSale(int value) {
            PrepareBuilder();
            result.hasNumHoursBeforeReshowingGoldSale = true;
            result.numHoursBeforeReshowingGoldSale_ = value;
            return this;
          }
          /// <summary>
          /// Example: after Set(0), Has is true and the value is 0. After Clear, Has is false and
          /// the value is still 0. Only the flag differs.
          /// </summary>
          public Builder ClearNumHoursBeforeReshowingGoldSale() {
            PrepareBuilder();
            result.hasNumHoursBeforeReshowingGoldSale = false;
            result.numHoursBeforeReshowingGoldSale_ = 0;
            return this;
          }

          /// <summary>
          /// Same presence pattern as above, for LevelToShowRateUsPopup. Has is false until a Set
          /// or a property assignment.
          /// </summary>
          public bool HasLevelToShowRateUsPopup {
            get { return result.hasLevelToShowRateUsPopup; }
          }
          public int LevelToShowRateUsPopup {
            get { return result.LevelToShowRateUsPopup; }
            set { SetLevelToShowRateUsPopup(value); }
          }
          /// <summary>
          /// Stores any int unchecked and marks the field present. Chained calls such as
          /// SetLevelToShowRateUsPopup(5).SetFbConnectRewardDiamonds(10) work because each setter
          /// returns this.
          /// </summary>
          public Builder SetLevelToShowRateUsPopup(int value) {
            PrepareBuilder();
            result.hasLevelToShowRateUsPopup = true;
            result.levelToShowRateUsPopup_ = value;
            return this;
          }
          /// <summary>
          /// Resets the value to 0 and the flag to false, so serialization code that checks the
          /// flag sees the field as absent.
          /// </summary>
          public Builder ClearLevelToShowRateUsPopup() {
            PrepareBuilder();
            result.hasLevelToShowRateUsPopup = false;
            result.levelToShowRateUsPopup_ = 0;
            return this;
          }

          /// <summary>
          /// Presence check for the TournamentConstants field, which this builder names
          /// TouramentConstants throughout. Use that name as it stands when calling these members.
          /// </summary>
          public bool HasTouramentConstants {
            get { return result.hasTouramentConstants; }
          }
          /// <summary>
          /// Assigning null through this property throws, because the setter calls
          /// SetTouramentConstants, which checks for null.
          /// </summary>
          public StartupResponseProto.Types.StartupConstants.Types.TournamentConstants TouramentConstants {
            get { return result.TouramentConstants; }
            set { SetTouramentConstants(value); }
          }
          /// <summary>
          /// Stores the given TournamentConstants by reference after rejecting null, before any
          /// change to result.
          /// </summary>
          public Builder SetTouramentConstants(StartupResponseProto.Types.StartupConstants.Types.TournamentConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasTouramentConstants = true;
            result.touramentConstants_ = value;
            return this;
          }
          /// <summary>
          /// Builder overload. It calls Build on builderForValue, so required-field checks on the
          /// nested message apply at this point.
          /// </summary>
          public Builder SetTouramentConstants(StartupResponseProto.Types.StartupConstants.Types.TournamentConstants.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasTouramentConstants = true;
            result.touramentConstants_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Same merge rule as MergeDownloadableNibConstants. The value is combined with the
          /// stored message when one is present and not the DefaultInstance, and replaces it
          /// otherwise. Either way the field ends up present.
          /// </summary>
          public Builder MergeTouramentConstants(StartupResponseProto.Types.StartupConstants.Types.TournamentConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasTouramentConstants &&
                result.touramentConstants_ != global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TournamentConstants.DefaultInstance) {
              result.touramentConstants_ = global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TournamentConstants.CreateBuilder(result.touramentConstants_).MergeFrom(value).BuildPartial();
            } else {
              result.touramentConstants_ = value;
            }
            result.hasTouramentConstants = true;
            return this;
          }
          /// <summary>
          /// Nulls the stored TournamentConstants and clears its flag. A later Merge then takes the
          /// plain-store branch.
          /// </summary>
          public Builder ClearTouramentConstants() {
            PrepareBuilder();
            result.hasTouramentConstants = false;
            result.touramentConstants_ = null;
            return this;
          }

          /// <summary>
          /// Presence flag for FbConnectRewardDiamonds. It stays true after Set even when the value
          /// set is 0.
          /// </summary>
          public bool HasFbConnectRewardDiamonds {
            get { return result.hasFbConnectRewardDiamonds; }
          }
          public int FbConnectRewardDiamonds {
            get { return result.FbConnectRewardDiamonds; }
            set { SetFbConnectRewardDiamonds(value); }
          }
          /// <summary>
          /// Accepts any int, negative included, and marks the field present.
          /// </summary>
          public Builder SetFbConnectRewardDiamonds(int value) {
            PrepareBuilder();
            result.hasFbConnectRewardDiamonds = true;
            result.fbConnectRewardDiamonds_ = value;
            return this;
          }
          public Builder ClearFbConnectRewardDiamonds() {
            PrepareBuilder();
            result.hasFbConnectRewardDiamonds = false;
            result.fbConnectRewardDiamonds_ = 0;
            return this;
          }

          /// <summary>
          /// Presence flag for FaqFileName. It lets a caller tell a cleared field from one
          /// explicitly set to an empty string.
          /// </summary>
          public bool HasFaqFileName {
            get { return result.hasFaqFileName; }
          }
          public string FaqFileName {
            get { return result.FaqFileName; }
            set { SetFaqFileName(value); }
          }
          /// <summary>
          /// Rejects null but accepts an empty string. An empty value still marks the field
          /// present.
          /// </summary>
          public Builder SetFaqFileName(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasFaqFileName = true;
            result.faqFileName_ = value;
            return this;
          }
          /// <summary>
          /// Resets the string to empty and the flag to false. Unlike message fields, the string
          /// backing field is never left null by Clear.
          /// </summary>
          public Builder ClearFaqFileName() {
            PrepareBuilder();
            result.hasFaqFileName = false;
            result.faqFileName_ = "";
            return this;
          }

          /// <summary>
          /// Presence flag for CreditsFileName, with the same string rules as FaqFileName.
          /// </summary>
          public bool HasCreditsFileName {
            get { return result.hasCreditsFileName; }
          }
          public string CreditsFileName {
            get { return result.CreditsFileName; }
            set { SetCreditsFileName(value); }
          }
          /// <summary>
          /// Null throws before PrepareBuilder runs. Any non-null string, empty included, is stored
          /// and marks the field present.
          /// </summary>
          public Builder SetCreditsFileName(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasCreditsFileName = true;
            result.creditsFileName_ = value;
            return this;
          }
          public Builder ClearCreditsFileName() {
            PrepareBuilder();
            result.hasCreditsFileName = false;
            result.creditsFileName_ = "";
            return this;
          }

          /// <summary>
          /// Presence flag for AdminChatUserProto. Its type is the namespace-level
          /// MinimumUserProto, not a type nested under StartupConstants.
          /// </summary>
          public bool HasAdminChatUserProto {
            get { return result.hasAdminChatUserProto; }
          }
          public MinimumUserProto AdminChatUserProto {
            get { return result.AdminChatUserProto; }
            set { SetAdminChatUserProto(value); }
          }
          public Builder SetAdminChatUserProto(MinimumUserProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasAdminChatUserProto = true;
            result.adminChatUserProto_ = value;
            return this;
          }
          /// <summary>
          /// Builder overload. It builds the MinimumUserProto immediately with Build, so
          /// required-field checks happen here.
          /// </summary>
          public Builder SetAdminChatUserProto(MinimumUserProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasAdminChatUserProto = true;
            result.adminChatUserProto_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Merges into the stored MinimumUserProto when one is present and not
          /// MinimumUserProto.DefaultInstance. Otherwise it stores value directly. Example: stored
          /// {a: 1}, value {b: 2} gives {a: 1, b: 2}.
          /// </summary>
          public Builder MergeAdminChatUserProto(MinimumUserProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasAdminChatUserProto &&
                result.adminChatUserProto_ != global::com.lorvolin.proto.MinimumUserProto.DefaultInstance) {
              result.adminChatUserProto_ = global::com.lorvolin.proto.MinimumUserProto.CreateBuilder(result.adminChatUserProto_).MergeFrom(value).BuildPartial();
            } else {
              result.adminChatUserProto_ = value;
            }
            result.hasAdminChatUserProto = true;
            return this;
          }
          /// <summary>
          /// Drops the stored user message and marks it absent.
          /// </summary>
          public Builder ClearAdminChatUserProto() {
            PrepareBuilder();
            result.hasAdminChatUserProto = false;
            result.adminChatUserProto_ = null;
            return this;
          }

          /// <summary>
          /// Presence flag for NumBeginnerSalesAllowed. It is independent of the other count
          /// fields.
          /// </summary>
          public bool HasNumBeginnerSalesAllowed {
            get { return result.hasNumBeginnerSalesAllowed; }
          }
          public int NumBeginnerSalesAllowed {
            get { return result.NumBeginnerSalesAllowed; }
            set { SetNumBeginnerSalesAllowed(value); }
          }
          /// <summary>
          /// Stores the int unchecked and marks the field present.
          /// </summary>
          public Builder SetNumBeginnerSalesAllowed(int value) {
            PrepareBuilder();
            result.hasNumBeginnerSalesAllowed = true;
            result.numBeginnerSalesAllowed_ = value;
            return this;
          }
          public Builder ClearNumBeginnerSalesAllowed() {
            PrepareBuilder();
            result.hasNumBeginnerSalesAllowed = false;
            result.numBeginnerSalesAllowed_ = 0;
            return this;
          }

          /// <summary>
          /// Presence flag for the nested UserMonsterConstants message.
          /// </summary>
          public bool HasUserMonsterConstants {
            get { return result.hasUserMonsterConstants; }
          }
          public StartupResponseProto.Types.StartupConstants.Types.UserMonsterConstants UserMonsterConstants {
            get { return result.UserMonsterConstants; }
            set { SetUserMonsterConstants(value); }
          }
          public Builder SetUserMonsterConstants(StartupResponseProto.Types.StartupConstants.Types.UserMonsterConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasUserMonsterConstants = true;
            result.userMonsterConstants_ = value;
            return this;
          }
          /// <summary>
          /// Builds the nested UserMonsterConstants from builderForValue at this call and stores
          /// the result.
          /// </summary>
          public Builder SetUserMonsterConstants(StartupResponseProto.Types.StartupConstants.Types.UserMonsterConstants.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasUserMonsterConstants = true;
            result.userMonsterConstants_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Same two-branch merge as the other message fields: combine with a stored non-default
          /// message, or else store value as is. The flag is set afterwards in both cases.
          /// </summary>
          public Builder MergeUserMonsterConstants(StartupResponseProto.Types.StartupConstants.Types.UserMonsterConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasUserMonsterConstants &&
                result.userMonsterConstants_ != global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.UserMonsterConstants.DefaultInstance) {
              result.userMonsterConstants_ = global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.UserMonsterConstants.CreateBuilder(result.userMonsterConstants_).MergeFrom(value).BuildPartial();
            } else {
              result.userMonsterConstants_ = value;
            }
            result.hasUserMonsterConstants = true;
            return this;
          }
          public Builder ClearUserMonsterConstants() {
            PrepareBuilder();
            result.hasUserMonsterConstants = false;
            result.userMonsterConstants_ = null;
            return this;
          }

          /// <summary>
          /// Presence flag for the nested MonsterConstants message. It is separate from
          /// UserMonsterConstants above.
          /// </summary>
          public bool HasMonsterConstants {
            get { return result.hasMonsterConstants; }
          }
          public StartupResponseProto.Types.StartupConstants.Types.MonsterConstants MonsterConstants {
            get { return result.MonsterConstants; }
            set { SetMonsterConstants(value); }
          }
          public Builder SetMonsterConstants(StartupResponseProto.Types.StartupConstants.Types.MonsterConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasMonsterConstants = true;
            result.monsterConstants_ = value;
            return this;
          }
          public Builder SetMonsterConstants(StartupResponseProto.Types.StartupConstants.Types.MonsterConstants.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasMonsterConstants = true;
            result.monsterConstants_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Merges with a stored, non-default MonsterConstants through CreateBuilder, MergeFrom
          /// and BuildPartial. Otherwise value replaces the field.
          /// </summary>
          public Builder MergeMonsterConstants(StartupResponseProto.Types.StartupConstants.Types.MonsterConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasMonsterConstants &&
                result.monsterConstants_ != global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.MonsterConstants.DefaultInstance) {
              result.monsterConstants_ = global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.MonsterConstants.CreateBuilder(result.monsterConstants_).MergeFrom(value).BuildPartial();
            } else {
              result.monsterConstants_ = value;
            }
            result.hasMonsterConstants = true;
            return this;
          }
          public Builder ClearMonsterConstants() {
            PrepareBuilder();
            result.hasMonsterConstants = false;
            result.monsterConstants_ = null;
            return this;
          }

          /// <summary>
          /// Presence flag for the float MinutesPerGem. Without it, a cleared field and an explicit
          /// 0F look the same.
          /// </summary>
          public bool HasMinutesPerGem {
            get { return result.hasMinutesPerGem; }
          }
          public float MinutesPerGem {
            get { return result.MinutesPerGem; }
            set { SetMinutesPerGem(value); }
          }
          /// <summary>
          /// No range or NaN check: any float, including negative, infinite or NaN values, is
          /// stored and marks the field present.
          /// </summary>
          public Builder SetMinutesPerGem(float value) {
            PrepareBuilder();
            result.hasMinutesPerGem = true;
            result.minutesPerGem_ = value;
            return this;
          }
          public Builder ClearMinutesPerGem() {
            PrepareBuilder();
            result.hasMinutesPerGem = false;
            result.minutesPerGem_ = 0F;
            return this;
          }

          /// <summary>
          /// Presence flag for the float GemsPerResource.
          /// </summary>
          public bool HasGemsPerResource {
            get { return result.hasGemsPerResource; }
          }
          public float GemsPerResource {
            get { return result.GemsPerResource; }
            set { SetGemsPerResource(value); }
          }
          public Builder SetGemsPerResource(float value) {
            PrepareBuilder();
            result.hasGemsPerResource = true;
            result.gemsPerResource_ = value;
            return this;
          }
          /// <summary>
          /// Resets the value to 0F and clears the flag.
          /// </summary>
          public Builder ClearGemsPerResource() {
            PrepareBuilder();
            result.hasGemsPerResource = false;
            result.gemsPerResource_ = 0F;
            return this;
          }

          [global::System.ObsoleteAttribute]
          public bool HasPvpRequiredMinLvl {
            get { return result.hasPvpRequiredMinLvl; }
          }
          [global::System.ObsoleteAttribute]
          public int PvpRequiredMinLvl {
            get { return result.PvpRequiredMinLvl; }
            set { SetPvpRequiredMinLvl(value); }
          }
          /// <summary>
          /// Still stores the value and sets the presence flag despite the Obsolete mark, so a
          /// message built with it will carry the field.
          /// </summary>
          [global::System.ObsoleteAttribute]
          public Builder SetPvpRequiredMinLvl(int value) {
            PrepareBuilder();
            result.hasPvpRequiredMinLvl = true;
            result.pvpRequiredMinLvl_ = value;
            return this;
          }
          [global::System.ObsoleteAttribute]
          public Builder ClearPvpRequiredMinLvl() {
            PrepareBuilder();
            result.hasPvpRequiredMinLvl = false;
            result.pvpRequiredMinLvl_ = 0;
            return this;
          }

          /// <summary>
          /// Obsolete presence flag for the float MonsterDmgMultiplier. It behaves like the other
          /// float flags.
          /// </summary>
          [global::System.ObsoleteAttribute]
          public bool HasMonsterDmgMultiplier {
            get { return result.hasMonsterDmgMultiplier; }
          }
          [global::System.ObsoleteAttribute]
          public float MonsterDmgMultiplier {
            get { return result.MonsterDmgMultiplier; }
            set { SetMonsterDmgMultiplier(value); }
          }
          /// <summary>
          /// Obsolete setter. It stores any float unchecked and marks the field present.
          /// </summary>
          [global::System.ObsoleteAttribute]
          public Builder SetMonsterDmgMultiplier(float value) {
            PrepareBuilder();
            result.hasMonsterDmgMultiplier = true;
            result.monsterDmgMultiplier_ = value;
            return this;
          }
          [global::System.ObsoleteAttribute]
          public Builder ClearMonsterDmgMultiplier() {
            PrepareBuilder();
            result.hasMonsterDmgMultiplier = false;
            result.monsterDmgMultiplier_ = 0F;
            return this;
          }

          /// <summary>
          /// Presence flag for ContinueBattleGemCostMultiplier.
          /// </summary>
          public bool HasContinueBattleGemCostMultiplier {
            get { return result.hasContinueBattleGemCostMultiplier; }
          }
          public float ContinueBattleGemCostMultiplier {
            get { return result.ContinueBattleGemCostMultiplier; }
            set { SetContinueBattleGemCostMultiplier(value); }
          }
          /// <summary>
          /// Stores the multiplier as given, without a range check.
          /// </summary>
          public Builder SetContinueBattleGemCostMultiplier(float value) {
            PrepareBuilder();
            result.hasContinueBattleGemCostMultiplier = true;
            result.continueBattleGemCostMultiplier_ = value;
            return this;
          }
          public Builder ClearContinueBattleGemCostMultiplier() {
            PrepareBuilder();
            result.hasContinueBattleGemCostMultiplier = false;
            result.continueBattleGemCostMultiplier_ = 0F;
            return this;
          }

          /// <summary>
          /// Presence flag for BattleRunAwayBasePercent.
          /// </summary>
          public bool HasBattleRunAwayBasePercent {
            get { return result.hasBattleRunAwayBasePercent; }
          }
          public float BattleRunAwayBasePercent {
            get { return result.BattleRunAwayBasePercent; }
            set { SetBattleRunAwayBasePercent(value); }
          }
          /// <summary>
          /// Accepts any float and marks the field present. Nothing here limits it to a 0 to 100 or
          /// 0 to 1 range.
          /// </summary>
          public Builder SetBattleRunAwayBasePercent(float value) {
            PrepareBuilder();
            result.hasBattleRunAwayBasePercent = true;
            result.battleRunAwayBasePercent_ = value;
            return this;
          }
          public Builder ClearBattleRunAwayBasePercent() {
            PrepareBuilder();
            result.hasBattleRunAwayBasePercent = false;
            result.battleRunAwayBasePercent_ = 0F;
            return this;
          }

          /// <summary>
          /// Presence flag for BattleRunAwayIncrement.
          /// </summary>
          public bool HasBattleRunAwayIncrement {
            get { return result.hasBattleRunAwayIncrement; }
          }
          public float BattleRunAwayIncrement {
            get { return result.BattleRunAwayIncrement; }
            set { SetBattleRunAwayIncrement(value); }
          }
          public Builder SetBattleRunAwayIncrement(float value) {
            PrepareBuilder();
            result.hasBattleRunAwayIncrement = true;
            result.battleRunAwayIncrement_ = value;
            return this;
          }
          public Builder ClearBattleRunAwayIncrement() {
            PrepareBuilder();
            result.hasBattleRunAwayIncrement = false;
            result.battleRunAwayIncrement_ = 0F;
            return this;
          }

          /// <summary>
          /// For bool fields the flag is what separates an explicit false from an unset field,
          /// because both hold false in the backing field.
          /// </summary>
          public bool HasAddAllFbFriends {
            get { return result.hasAddAllFbFriends; }
          }
          public bool AddAllFbFriends {
            get { return result.AddAllFbFriends; }
            set { SetAddAllFbFriends(value); }
          }
          public Builder SetAddAllFbFriends(bool value) {
            PrepareBuilder();
            result.hasAddAllFbFriends = true;
            result.addAllFbFriends_ = value;
            return this;
          }
          /// <summary>
          /// Resets the value to false and clears the flag, so the field reads as absent rather
          /// than as an explicit false.
          /// </summary>
          public Builder ClearAddAllFbFriends() {
            PrepareBuilder();
            result.hasAddAllFbFriends = false;
            result.addAllFbFriends_ = false;
            return this;
          }

          /// <summary>
          /// Presence flag for FacebookPopUp, with the same explicit-false rule as AddAllFbFriends.
          /// </summary>
          public bool HasFacebookPopUp {
            get { return result.hasFacebookPopUp; }
          }
          public bool FacebookPopUp {
            get { return result.FacebookPopUp; }
            set { SetFacebookPopUp(value); }
          }
          public Builder SetFacebookPopUp(bool value) {
            PrepareBuilder();
            result.hasFacebookPopUp = true;
            result.facebookPopUp_ = value;
            return this;
          }
          public Builder ClearFacebookPopUp() {
            PrepareBuilder();
            result.hasFacebookPopUp = false;
            result.facebookPopUp_ = false;
            return this;
          }

          /// <summary>
          /// Presence flag for the nested MiniTutorialConstants message, exposed under the name
          /// MiniTuts.
          /// </summary>
          public bool HasMiniTuts {
            get { return result.hasMiniTuts; }
          }
          public StartupResponseProto.Types.StartupConstants.Types.MiniTutorialConstants MiniTuts {
            get { return result.MiniTuts; }
            set { SetMiniTuts(value); }
          }
          public Builder SetMiniTuts(StartupResponseProto.Types.StartupConstants.Types.MiniTutorialConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasMiniTuts = true;
            result.miniTuts_ = value;
            return this;
          }
          public Builder SetMiniTuts(StartupResponseProto.Types.StartupConstants.Types.MiniTutorialConstants.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasMiniTuts = true;
            result.miniTuts_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Combines value with a stored, non-default MiniTutorialConstants. Otherwise it stores
          /// value directly. The flag becomes true either way.
          /// </summary>
          public Builder MergeMiniTuts(StartupResponseProto.Types.StartupConstants.Types.MiniTutorialConstants value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasMiniTuts &&
                result.miniTuts_ != global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.MiniTutorialConstants.DefaultInstance) {
              result.miniTuts_ = global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.MiniTutorialConstants.CreateBuilder(result.miniTuts_).MergeFrom(value).BuildPartial();
            } else {
              result.miniTuts_ = value;
            }
            result.hasMiniTuts = true;
            return this;
          }
          public Builder ClearMiniTuts() {
            PrepareBuilder();
            result.hasMiniTuts = false;
            result.miniTuts_ = null;
            return this;
          }

          /// <summary>
          /// Presence flag for MaxObstacles.
          /// </summary>
          public bool HasMaxObstacles {
            get { return result.hasMaxObstacles; }
          }
          public int MaxObstacles {
            get { return result.MaxObstacles; }
            set { SetMaxObstacles(value); }
          }
          /// <summary>
          /// Stores any int, zero and negatives included, and marks the field present.
          /// </summary>
          public Builder SetMaxObstacles(int value) {
            PrepareBuilder();
            result.hasMaxObstacles = true;
            result.maxObstacles_ = value;
            return this;
          }
          public Builder ClearMaxObstacles() {
            PrepareBuilder();
            result.hasMaxObstacles = false;
            result.maxObstacles_ = 0;
            return this;
          }

          /// <summary>
          /// Only the presence check for MinutesPerObstacle appears in this part of the builder. It
          /// reads result's flag the same way as the other Has properties.
          /// </summary>
          public bool HasMinutesPerObstacle {
            get { return result.hasMinutesPerObstacle; }
          }
          #endregion
        }
        #endregion
      }
      #endregion
    }
  }
}
#endregion
