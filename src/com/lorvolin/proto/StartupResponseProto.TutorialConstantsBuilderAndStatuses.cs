/*
 * Builds startup response messages with the Google Protocol Buffers runtime. A nested builder sets
 * and clears the tutorial constants, which are single int fields each paired with a presence flag,
 * plus lists of structures, structure ids, city elements and obstacles. Two enums define the
 * startup and update status codes. Each builder edits a single result message and calls
 * PrepareBuilder before every write. The outer builder starts by sharing a default or given
 * message marked read-only, copies it on the first write, and marks it read-only again when
 * BuildPartial hands it out, so a message already built is not changed by later builder calls.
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
    public static partial class Types {
      public sealed partial class TutorialConstants : pb::GeneratedMessage<TutorialConstants, TutorialConstants.Builder> {
        public sealed partial class Builder : pb::GeneratedBuilder<TutorialConstants, Builder> {
          
          #region Builder Properties
          #region StartingMonsterId
          /// <summary>
          /// Resets both the presence flag and the stored value, so HasStartingMonsterId reads
          /// false afterwards and the field holds 0 instead of whatever was last set; the other
          /// fields keep their flags and values.
          /// </summary>
          public Builder ClearStartingMonsterId() {
            PrepareBuilder();
            result.hasStartingMonsterId = false;
            result.startingMonsterId_ = 0;
            return this;
          }
          #endregion
          #region GuideMonsterId
          /// <summary>
          /// Reads the presence flag straight from result without calling PrepareBuilder, so
          /// checking it never triggers a copy; a stored 0 with this flag false means unset, while
          /// 0 with the flag true was set on purpose.
          /// </summary>
          public bool HasGuideMonsterId {
            get { return result.hasGuideMonsterId; }
          }
          /// <summary>
          /// Reading goes through the message's own GuideMonsterId property, and writing routes to
          /// SetGuideMonsterId, so assigning through the property also raises the presence flag:
          /// GuideMonsterId = 0 leaves HasGuideMonsterId true.
          /// </summary>
          public int GuideMonsterId {
            get { return result.GuideMonsterId; }
            set { SetGuideMonsterId(value); }
          }
          /// <summary>
          /// PrepareBuilder runs before the flag and value are written, and the builder itself is
          /// returned so calls can be chained, for example
          /// SetGuideMonsterId(5).SetEnemyMonsterId(7) sets both fields on the same result.
          /// </summary>
          public Builder SetGuideMonsterId(int value) {
            PrepareBuilder();
            result.hasGuideMonsterId = true;
            result.guideMonsterId_ = value;
            return this;
          }
          public Builder ClearGuideMonsterId() {
            PrepareBuilder();
            result.hasGuideMonsterId = false;
            result.guideMonsterId_ = 0;
            return this;
          }
          #endregion
          #region EnemyMonsterId
          /// <summary>
          /// The enemy, second enemy, boss and MarkZ fields below follow the GuideMonsterId
          /// pattern: a Has property that reads the flag, a property whose setter calls SetX, a
          /// SetX that raises the flag, and a ClearX that lowers it and stores 0.
          /// </summary>
          public bool HasEnemyMonsterId {
            get { return result.hasEnemyMonsterId; }
          }
          public int EnemyMonsterId {
            get { return result.EnemyMonsterId; }
            set { SetEnemyMonsterId(value); }
          }
          public Builder SetEnemyMonsterId(int value) {
            PrepareBuilder();
            result.hasEnemyMonsterId = true;
            result.enemyMonsterId_ = value;
            return this;
          }
          public Builder ClearEnemyMonsterId() {
            PrepareBuilder();
            result.hasEnemyMonsterId = false;
            result.enemyMonsterId_ = 0;
            return this;
          }
          #endregion
          #region EnemyMonsterIdTwo
          public bool HasEnemyMonsterIdTwo {
            get { return result.hasEnemyMonsterIdTwo; }
          }
          public int EnemyMonsterIdTwo {
            get { return result.EnemyMonsterIdTwo; }
            set { SetEnemyMonsterIdTwo(value); }
          }
          public Builder SetEnemyMonsterIdTwo(int value) {
            PrepareBuilder();
            result.hasEnemyMonsterIdTwo = true;
            result.enemyMonsterIdTwo_ = value;
            return this;
          }
          public Builder ClearEnemyMonsterIdTwo() {
            PrepareBuilder();
            result.hasEnemyMonsterIdTwo = false;
            result.enemyMonsterIdTwo_ = 0;
            return this;
          }
          #endregion
          #region EnemyBossMonsterId
          public bool HasEnemyBossMonsterId {
            get { return result.hasEnemyBossMonsterId; }
          }
          public int EnemyBossMonsterId {
            get { return result.EnemyBossMonsterId; }
            set { SetEnemyBossMonsterId(value); }
          }
          public Builder SetEnemyBossMonsterId(int value) {
            PrepareBuilder();
            result.hasEnemyBossMonsterId = true;
            result.enemyBossMonsterId_ = value;
            return this;
          }
          public Builder ClearEnemyBossMonsterId() {
            PrepareBuilder();
            result.hasEnemyBossMonsterId = false;
            result.enemyBossMonsterId_ = 0;
            return this;
          }
          #endregion
          #region MarkZMonsterId
          public bool HasMarkZMonsterId {
            get { return result.hasMarkZMonsterId; }
          }
          public int MarkZMonsterId {
            get { return result.MarkZMonsterId; }
            set { SetMarkZMonsterId(value); }
          }
          public Builder SetMarkZMonsterId(int value) {
            PrepareBuilder();
            result.hasMarkZMonsterId = true;
            result.markZMonsterId_ = value;
            return this;
          }
          public Builder ClearMarkZMonsterId() {
            PrepareBuilder();
            result.hasMarkZMonsterId = false;
            result.markZMonsterId_ = 0;
            return this;
          }
          #endregion
          #region TutorialStructures
          /// <summary>
          /// Calls PrepareBuilder before returning the list, so even reading this property moves
          /// the builder onto a writable result; the list returned is the one the message keeps, so
          /// items added to it go straight into the message being built.
          /// </summary>
          public pbc::IPopsicleList<global::com.lorvolin.proto.TutorialStructProto> TutorialStructuresList {
            get { return PrepareBuilder().tutorialStructures_; }
          }
          [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Matches C# equivalent.")]
          public int TutorialStructuresCount {
            // Unlike the list property, the count and the indexed getter read result without
            // PrepareBuilder, so they never cause a copy.
            get { return result.TutorialStructuresCount; }
          }
          public global::com.lorvolin.proto.TutorialStructProto GetTutorialStructures(int index) {
            return result.GetTutorialStructures(index);
          }
          public Builder SetTutorialStructures(int index, global::com.lorvolin.proto.TutorialStructProto value) {
            // ThrowIfNull rejects a null value before PrepareBuilder runs, so a null argument
            // leaves the builder as it was; the index must name an element already in the list,
            // because this replaces an entry and does not insert one.
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.tutorialStructures_[index] = value;
            return this;
          }
          public Builder SetTutorialStructures(int index, global::com.lorvolin.proto.TutorialStructProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            // The given builder is built at the moment of this call and the resulting message is
            // stored, so the list holds what Build returned, not the builder itself.
            result.tutorialStructures_[index] = builderForValue.Build();
            return this;
          }
          public Builder AddTutorialStructures(global::com.lorvolin.proto.TutorialStructProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.tutorialStructures_.Add(value);
            return this;
          }
          public Builder AddTutorialStructures(global::com.lorvolin.proto.TutorialStructProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.tutorialStructures_.Add(builderForValue.Build());
            return this;
          }
          /// <summary>
          /// Appends every element of values in order after the existing entries through the list's
          /// Add overload for sequences; for example, a list of 2 plus 3 values holds 5 afterwards.
          /// </summary>
          public Builder AddRangeTutorialStructures(scg::IEnumerable<global::com.lorvolin.proto.TutorialStructProto> values) {
            PrepareBuilder();
            result.tutorialStructures_.Add(values);
            return this;
          }
          /// <summary>
          /// Empties the list while keeping the same list object, so a reference taken earlier from
          /// TutorialStructuresList sees the list as empty.
          /// </summary>
          public Builder ClearTutorialStructures() {
            PrepareBuilder();
            result.tutorialStructures_.Clear();
            return this;
          }
          #endregion
          #region StructureIdsToBeBuillt
          /// <summary>
          /// Repeated int ids use the same list operations as the structure list, without null
          /// checks because int values cannot be null.
          /// </summary>
          public pbc::IPopsicleList<int> StructureIdsToBeBuilltList {
            get { return PrepareBuilder().structureIdsToBeBuillt_; }
          }
          [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Matches C# equivalent.")]
          public int StructureIdsToBeBuilltCount {
            get { return result.StructureIdsToBeBuilltCount; }
          }
          [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Matches C# equivalent.")]
          public int GetStructureIdsToBeBuillt(int index) {
            return result.GetStructureIdsToBeBuillt(index);
          }
          [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "1#", Justification = "Matches C# equivalent.")]
          public Builder SetStructureIdsToBeBuillt(int index, int value) {
            PrepareBuilder();
            result.structureIdsToBeBuillt_[index] = value;
            return this;
          }
          public Builder AddStructureIdsToBeBuillt(int value) {
            PrepareBuilder();
            result.structureIdsToBeBuillt_.Add(value);
            return this;
          }
          public Builder AddRangeStructureIdsToBeBuillt(scg::IEnumerable<int> values) {
            PrepareBuilder();
            result.structureIdsToBeBuillt_.Add(values);
            return this;
          }
          public Builder ClearStructureIdsToBeBuillt() {
            PrepareBuilder();
            result.structureIdsToBeBuillt_.Clear();
            return this;
          }
          #endregion
          #region CityId
          /// <summary>
          /// CityId and, further down, the first and second dungeon element ids are single int
          /// fields with presence flags, handled the same way as GuideMonsterId.
          /// </summary>
          public bool HasCityId {
            get { return result.hasCityId; }
          }
          public int CityId {
            get { return result.CityId; }
            set { SetCityId(value); }
          }
          public Builder SetCityId(int value) {
            PrepareBuilder();
            result.hasCityId = true;
            result.cityId_ = value;
            return this;
          }
          public Builder ClearCityId() {
            PrepareBuilder();
            result.hasCityId = false;
            result.cityId_ = 0;
            return this;
          }
          #endregion
          #region CityOneElements
          /// <summary>
          /// City elements use the same list pattern as tutorial structures: single values and
          /// builders are checked for null, and builders are built before their message is stored.
          /// </summary>
          public pbc::IPopsicleList<global::com.lorvolin.proto.CityElementProto> CityOneElementsList {
            get { return PrepareBuilder().cityOneElements_; }
          }
          [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Matches C# equivalent.")]
          public int CityOneElementsCount {
            get { return result.CityOneElementsCount; }
          }
          public global::com.lorvolin.proto.CityElementProto GetCityOneElements(int index) {
            return result.GetCityOneElements(index);
          }
          public Builder SetCityOneElements(int index, global::com.lorvolin.proto.CityElementProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.cityOneElements_[index] = value;
            return this;
          }
          public Builder SetCityOneElements(int index, global::com.lorvolin.proto.CityElementProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.cityOneElements_[index] = builderForValue.Build();
            return this;
          }
          public Builder AddCityOneElements(global::com.lorvolin.proto.CityElementProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.cityOneElements_.Add(value);
            return this;
          }
          public Builder AddCityOneElements(global::com.lorvolin.proto.CityElementProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.cityOneElements_.Add(builderForValue.Build());
            return this;
          }
          public Builder AddRangeCityOneElements(scg::IEnumerable<global::com.lorvolin.proto.CityElementProto> values) {
            PrepareBuilder();
            result.cityOneElements_.Add(values);
            return this;
          }
          public Builder ClearCityOneElements() {
            PrepareBuilder();
            result.cityOneElements_.Clear();
            return this;
          }
          #endregion
          #region CityElementIdForFirstDungeon
          public bool HasCityElementIdForFirstDungeon {
            get { return result.hasCityElementIdForFirstDungeon; }
          }
          public int CityElementIdForFirstDungeon {
            get { return result.CityElementIdForFirstDungeon; }
            set { SetCityElementIdForFirstDungeon(value); }
          }
          public Builder SetCityElementIdForFirstDungeon(int value) {
            PrepareBuilder();
            result.hasCityElementIdForFirstDungeon = true;
            result.cityElementIdForFirstDungeon_ = value;
            return this;
          }
          public Builder ClearCityElementIdForFirstDungeon() {
            PrepareBuilder();
            result.hasCityElementIdForFirstDungeon = false;
            result.cityElementIdForFirstDungeon_ = 0;
            return this;
          }
          #endregion
          #region CityElementIdForSecondDungeon
          public bool HasCityElementIdForSecondDungeon {
            get { return result.hasCityElementIdForSecondDungeon; }
          }
          public int CityElementIdForSecondDungeon {
            get { return result.CityElementIdForSecondDungeon; }
            set { SetCityElementIdForSecondDungeon(value); }
          }
          public Builder SetCityElementIdForSecondDungeon(int value) {
            PrepareBuilder();
            result.hasCityElementIdForSecondDungeon = true;
            result.cityElementIdForSecondDungeon_ = value;
            return this;
          }
          public Builder ClearCityElementIdForSecondDungeon() {
            PrepareBuilder();
            result.hasCityElementIdForSecondDungeon = false;
            result.cityElementIdForSecondDungeon_ = 0;
            return this;
          }
          #endregion
          #region CashInit
          /// <summary>
          /// Cash, oil, gems and gacha credits each keep a presence flag, so an amount explicitly
          /// set to 0 can be told apart from one that was never set.
          /// </summary>
          public bool HasCashInit {
            get { return result.hasCashInit; }
          }
          public int CashInit {
            get { return result.CashInit; }
            set { SetCashInit(value); }
          }
          public Builder SetCashInit(int value) {
            PrepareBuilder();
            result.hasCashInit = true;
            result.cashInit_ = value;
            return this;
          }
          public Builder ClearCashInit() {
            PrepareBuilder();
            result.hasCashInit = false;
            result.cashInit_ = 0;
            return this;
          }
          #endregion
          #region OilInit
          public bool HasOilInit {
            get { return result.hasOilInit; }
          }
          public int OilInit {
            get { return result.OilInit; }
            set { SetOilInit(value); }
          }
          public Builder SetOilInit(int value) {
            PrepareBuilder();
            result.hasOilInit = true;
            result.oilInit_ = value;
            return this;
          }
          public Builder ClearOilInit() {
            PrepareBuilder();
            result.hasOilInit = false;
            result.oilInit_ = 0;
            return this;
          }
          #endregion
          #region GemsInit
          public bool HasGemsInit {
            get { return result.hasGemsInit; }
          }
          public int GemsInit {
            get { return result.GemsInit; }
            set { SetGemsInit(value); }
          }
          public Builder SetGemsInit(int value) {
            PrepareBuilder();
            result.hasGemsInit = true;
            result.gemsInit_ = value;
            return this;
          }
          public Builder ClearGemsInit() {
            PrepareBuilder();
            result.hasGemsInit = false;
            result.gemsInit_ = 0;
            return this;
          }
          #endregion
          #region GachaCreditsInit
          public bool HasGachaCreditsInit {
            get { return result.hasGachaCreditsInit; }
          }
          public int GachaCreditsInit {
            get { return result.GachaCreditsInit; }
            set { SetGachaCreditsInit(value); }
          }
          public Builder SetGachaCreditsInit(int value) {
            PrepareBuilder();
            result.hasGachaCreditsInit = true;
            result.gachaCreditsInit_ = value;
            return this;
          }
          public Builder ClearGachaCreditsInit() {
            PrepareBuilder();
            result.hasGachaCreditsInit = false;
            result.gachaCreditsInit_ = 0;
            return this;
          }
          #endregion
          #region TutorialObstacles
          /// <summary>
          /// Obstacles follow the same list pattern again, with ThrowIfNull on single values and
          /// builders and Build called on a builder before storing.
          /// </summary>
          public pbc::IPopsicleList<global::com.lorvolin.proto.MinimumObstacleProto> TutorialObstaclesList {
            get { return PrepareBuilder().tutorialObstacles_; }
          }
          [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Matches C# equivalent.")]
          public int TutorialObstaclesCount {
            get { return result.TutorialObstaclesCount; }
          }
          public global::com.lorvolin.proto.MinimumObstacleProto GetTutorialObstacles(int index) {
            return result.GetTutorialObstacles(index);
          }
          public Builder SetTutorialObstacles(int index, global::com.lorvolin.proto.MinimumObstacleProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.tutorialObstacles_[index] = value;
            return this;
          }
          public Builder SetTutorialObstacles(int index, global::com.lorvolin.proto.MinimumObstacleProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.tutorialObstacles_[index] = builderForValue.Build();
            return this;
          }
          public Builder AddTutorialObstacles(global::com.lorvolin.proto.MinimumObstacleProto value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.tutorialObstacles_.Add(value);
            return this;
          }
          public Builder AddTutorialObstacles(global::com.lorvolin.proto.MinimumObstacleProto.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.tutorialObstacles_.Add(builderForValue.Build());
            return this;
          }
          public Builder AddRangeTutorialObstacles(scg::IEnumerable<global::com.lorvolin.proto.MinimumObstacleProto> values) {
            PrepareBuilder();
            result.tutorialObstacles_.Add(values);
            return this;
          }
          public Builder ClearTutorialObstacles() {
            PrepareBuilder();
            result.tutorialObstacles_.Clear();
            return this;
          }
          #endregion
          #endregion
          
        }
      }
      
      /// <summary>
      /// Codes start at 1, so an uninitialized StartupStatus variable holds 0 and matches none of
      /// the four named members.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
      public enum StartupStatus {
        USER_IN_DB = 1,
        USER_NOT_IN_DB = 2,
        SERVER_IN_MAINTENANCE = 3,
        BANNED_FROM_GAME = 4,
      }
      
      /// <summary>
      /// As with StartupStatus, the three update codes run from 1 to 3, and default(UpdateStatus)
      /// is 0, which is not one of them.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
      public enum UpdateStatus {
        NO_UPDATE = 1,
        MINOR_UPDATE = 2,
        MAJOR_UPDATE = 3,
      }
      
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed partial class Builder : pb::GeneratedBuilder<StartupResponseProto, Builder> {
      /// <summary>
      /// Gives the generic base class this builder as its own type, so chained calls made through
      /// the base return Builder.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Points at the shared default instance without copying it and marks it read-only, so the
      /// first write goes through PrepareBuilder's copy and lands in a new message, not in the
      /// default instance.
      /// </summary>
      public Builder() {
        result = StartupResponseProto.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom in the same read-only way; Clone uses this when nothing has been written
      /// yet, so two builders can point at one message until either one writes.
      /// </summary>
      internal Builder(StartupResponseProto cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Set while result may be shared with the default instance, another builder, or a message
      /// already handed out by BuildPartial; while it is set, PrepareBuilder copies before any
      /// write.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message that getters read and that setters change after PrepareBuilder; BuildPartial
      /// returns this object itself.
      /// </summary>
      private StartupResponseProto result;
      
      /// <summary>
      /// Copy-on-write step: when result is read-only, a new empty message replaces it and the
      /// original's contents are merged in; otherwise result is returned unchanged. Only the first
      /// write after construction, Clear or BuildPartial pays for a copy.
      /// </summary>
      private StartupResponseProto PrepareBuilder() {
        if (resultIsReadOnly) {
          StartupResponseProto original = result;
          result = new StartupResponseProto();
          // The flag is cleared before MergeFrom runs, so any PrepareBuilder call made during the
          // merge returns the new message instead of starting another copy of the original.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result as it stands, without calling PrepareBuilder, so checking initialization
      /// never allocates a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class reaches the message through this property, and PrepareBuilder makes sure
      /// what it gets is the writable copy.
      /// </summary>
      protected override StartupResponseProto MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result instead of clearing it field by field: pointing back at the
      /// default instance with the flag set means the next write starts from a fresh copy, and any
      /// message BuildPartial already returned stays as it was.
      /// </summary>
      public override Builder Clear() {
        result = StartupResponseProto.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// When result is read-only, the new builder shares it, which works because both builders
      /// copy before writing. When result is writable, the new builder starts from defaults and
      /// merges result in, so the two builders hold separate messages and edits to one do not show
      /// in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return StartupResponseProto.Descriptor; }
      }
      
      public override StartupResponseProto DefaultInstanceForType {
        get { return StartupResponseProto.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result itself, not a copy. If it is already read-only, because nothing was written
      /// since construction, Clear or the last build, it is returned as is; otherwise the flag is
      /// set and MakeReadOnly is called on it. Example: new Builder(), one write, then BuildPartial
      /// returns message A; a second write then copies A into a new message B, so A keeps its
      /// values.
      /// </summary>
      public override StartupResponseProto BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Another StartupResponseProto goes to the typed MergeFrom overload; any other message type
      /// goes to the base class merge, and the builder is returned in both cases so calls can be
      /// chained.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is StartupResponseProto) {
          return MergeFrom((StartupResponseProto) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
    }
  }
  #endregion
  
}
#endregion Designer generated code
