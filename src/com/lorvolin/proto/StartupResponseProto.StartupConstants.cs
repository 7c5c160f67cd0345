/*
 * Holds one nested settings message of a startup response as an immutable Protocol Buffers object,
 * together with its nested AnimatedSpriteOffsetProto type. Its scalar, string, nested-message and
 * repeated fields each carry a presence flag or a list. WriteTo emits the present fields in the
 * protobuf wire format, and SerializedSize computes and caches the exact byte count. The static
 * ParseFrom overloads go the other way: each creates a fresh Builder, merges the input bytes into
 * it and builds the finished message. The six repeated lists are frozen by MakeReadOnly, and the
 * shared default instances are frozen the same way, so a built message is not changed afterwards.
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
    public static partial class Types {
      #region Messages: StartupConstants
      public sealed partial class StartupConstants : pb::GeneratedMessage<StartupConstants, StartupConstants.Builder> {
        /// <summary>
        /// Returns the stored value whether or not the field was ever set; callers that need to
        /// tell "unset" from a real value must check the matching presence flag.
        /// </summary>
        public int TaskIdForUpgradeTutorial {
          get { return taskIdForUpgradeTutorial_; }
        }

        /// <summary>
        /// Presence flag for field 42. The value getter below cannot show whether the field was
        /// set, because an unset field and one set to its default look the same through it.
        /// </summary>
        public bool HasTangoMaxGemReward {
          get { return hasTangoMaxGemReward; }
        }
        public int TangoMaxGemReward {
          get { return tangoMaxGemReward_; }
        }

        public bool HasTangoMinGemReward {
          get { return hasTangoMinGemReward; }
        }
        public int TangoMinGemReward {
          get { return tangoMinGemReward_; }
        }

        public bool HasBoosterPackConstantProto {
          get { return hasBoosterPackConstantProto; }
        }
        /// <summary>
        /// Never returns null: when the backing field is null, the shared default instance is
        /// returned instead. Use HasBoosterPackConstantProto to tell an absent field from one set
        /// to an empty message.
        /// </summary>
        public global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.BoosterPackConstantsProto BoosterPackConstantProto {
          get { return boosterPackConstantProto_ ?? global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.BoosterPackConstantsProto.DefaultInstance; }
        }

        /// <summary>
        /// Always true, so building or parsing never fails on missing fields; no field of this
        /// message is checked as required.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Writes the present fields to the stream in ascending field-number order, then the
        /// unknown fields. Each write gets a field number plus a name taken from the names array.
        /// The index into that array does not follow the field number: field 23 uses index 0, and
        /// field 1 uses index 17.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Reading SerializedSize first computes and stores memoizedSerializedSize, so any later
          // size lookup on this message during the write returns the cached value.
          int size = SerializedSize;
          string[] field_names = _startupConstantsFieldNames;
          // Repeated fields have no presence flag: an empty list writes nothing at all, and a list
          // with three entries writes three separate field-1 records.
          if (inAppPurchasePackages_.Count > 0) {
            // Each list element is written with its own tag and length prefix, in list order. A
            // reader rebuilds the list in that same order.
            output.WriteMessageArray(1, field_names[17], inAppPurchasePackages_);
          }
          if (hasMaxLevelForUser) {
            output.WriteInt32(2, field_names[20], MaxLevelForUser);
          }
          if (hasMaxNumOfSingleStruct) {
            output.WriteInt32(3, field_names[23], MaxNumOfSingleStruct);
          }
          if (animatedSpriteOffsets_.Count > 0) {
            output.WriteMessageArray(4, field_names[2], animatedSpriteOffsets_);
          }
          if (hasMinNameLength) {
            output.WriteInt32(5, field_names[25], MinNameLength);
          }
          if (hasMaxNameLength) {
            output.WriteInt32(6, field_names[22], MaxNameLength);
          }
          if (hasMaxLengthOfChatString) {
            output.WriteInt32(7, field_names[19], MaxLengthOfChatString);
          }
          if (hasClanConstants) {
            output.WriteMessage(8, field_names[6], ClanConstants);
          }
          if (hasDownloadableNibConstants) {
            output.WriteMessage(9, field_names[11], DownloadableNibConstants);
          }
          if (hasNumHoursBeforeReshowingGoldSale) {
            output.WriteInt32(10, field_names[33], NumHoursBeforeReshowingGoldSale);
          }
          if (hasLevelToShowRateUsPopup) {
            output.WriteInt32(11, field_names[18], LevelToShowRateUsPopup);
          }
          if (hasTouramentConstants) {
            output.WriteMessage(12, field_names[43], TouramentConstants);
          }
          if (hasFbConnectRewardDiamonds) {
            output.WriteInt32(13, field_names[14], FbConnectRewardDiamonds);
          }
          if (hasFaqFileName) {
            // Strings are written length-delimited as UTF-8, so the byte count can exceed the
            // character count for non-ASCII names.
            output.WriteString(14, field_names[13], FaqFileName);
          }
          if (hasAdminChatUserProto) {
            output.WriteMessage(15, field_names[1], AdminChatUserProto);
          }
          if (hasNumBeginnerSalesAllowed) {
            output.WriteInt32(16, field_names[32], NumBeginnerSalesAllowed);
          }
          if (hasUserMonsterConstants) {
            output.WriteMessage(17, field_names[44], UserMonsterConstants);
          }
          if (hasMonsterConstants) {
            output.WriteMessage(18, field_names[30], MonsterConstants);
          }
          if (hasMinutesPerGem) {
            // Floats use the fixed 32-bit wire type, so the value always takes 4 bytes after the
            // tag, whatever its magnitude.
            output.WriteFloat(19, field_names[28], MinutesPerGem);
          }
          if (hasPvpRequiredMinLvl) {
            output.WriteInt32(20, field_names[35], PvpRequiredMinLvl);
          }
          if (hasGemsPerResource) {
            output.WriteFloat(21, field_names[16], GemsPerResource);
          }
          if (hasContinueBattleGemCostMultiplier) {
            output.WriteFloat(22, field_names[8], ContinueBattleGemCostMultiplier);
          }
          if (hasAddAllFbFriends) {
            // A bool goes out as a one-byte varint, 0 or 1, after its tag; only fields whose
            // presence flag is set are emitted, so false is written only when explicitly set.
            output.WriteBool(23, field_names[0], AddAllFbFriends);
          }
          if (hasMiniTuts) {
            output.WriteMessage(24, field_names[26], MiniTuts);
          }
          if (hasMaxObstacles) {
            output.WriteInt32(25, field_names[24], MaxObstacles);
          }
          if (hasMinutesPerObstacle) {
            output.WriteInt32(26, field_names[29], MinutesPerObstacle);
          }
          if (hasTaskMapConstants) {
            output.WriteMessage(27, field_names[42], TaskMapConstants);
          }
          if (hasBattleRunAwayBasePercent) {
            output.WriteFloat(28, field_names[3], BattleRunAwayBasePercent);
          }
          if (hasBattleRunAwayIncrement) {
            output.WriteFloat(29, field_names[4], BattleRunAwayIncrement);
          }
          if (hasMaxMinutesForFreeSpeedUp) {
            output.WriteInt32(30, field_names[21], MaxMinutesForFreeSpeedUp);
          }
          if (hasMonsterDmgMultiplier) {
            output.WriteFloat(31, field_names[31], MonsterDmgMultiplier);
          }
          if (clanHelpConstants_.Count > 0) {
            output.WriteMessageArray(32, field_names[7], clanHelpConstants_);
          }
          if (hasPvpConstant) {
            output.WriteMessage(33, field_names[34], PvpConstant);
          }
          if (sucp_.Count > 0) {
            output.WriteMessageArray(34, field_names[37], sucp_);
          }
          if (rccp_.Count > 0) {
            output.WriteMessageArray(35, field_names[36], rccp_);
          }
          if (hasFacebookPopUp) {
            output.WriteBool(36, field_names[12], FacebookPopUp);
          }
          if (hasDisplayRarity) {
            output.WriteBool(37, field_names[10], DisplayRarity);
          }
          if (hasTaskIdOfFirstSkill) {
            output.WriteInt32(38, field_names[41], TaskIdOfFirstSkill);
          }
          if (hasMinsToResolicitTeamDonation) {
            output.WriteInt32(39, field_names[27], MinsToResolicitTeamDonation);
          }
          if (fileDownloadProto_.Count > 0) {
            output.WriteMessageArray(40, field_names[15], fileDownloadProto_);
          }
          if (hasTaskIdForUpgradeTutorial) {
            output.WriteInt32(41, field_names[40], TaskIdForUpgradeTutorial);
          }
          if (hasTangoMaxGemReward) {
            output.WriteInt32(42, field_names[38], TangoMaxGemReward);
          }
          if (hasTangoMinGemReward) {
            output.WriteInt32(43, field_names[39], TangoMinGemReward);
          }
          if (hasCreditsFileName) {
            output.WriteString(44, field_names[9], CreditsFileName);
          }
          if (hasBoosterPackConstantProto) {
            // The only field written through its named number constant instead of a literal. It
            // comes last, after field 44, keeping the stream in ascending order.
            output.WriteMessage(BoosterPackConstantProtoFieldNumber, field_names[5], BoosterPackConstantProto);
          }
          // Unknown fields collected during parsing are written back out unchanged. This lets a
          // message round-trip through this type without losing data it does not model.
          UnknownFields.WriteTo(output);
        }

        /// <summary>
        /// Sums the encoded size of every present field plus the unknown fields, and caches the
        /// total. The cache is safe because a built message's fields do not change afterwards.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            // A value of -1 marks "not yet computed"; any other value is returned at once. A
            // message with no fields present caches 0, which is a valid, non-sentinel result.
            if (size != -1) return size;
            
            size = 0;
            // Each element counts its tag, its varint length prefix and its own serialized size.
            // An empty list contributes 0, which matches WriteTo skipping empty lists.
            foreach (global::com.lorvolin.proto.InAppPurchasePackageProto element in InAppPurchasePackagesList) {
              size += pb::CodedOutputStream.ComputeMessageSize(1, element);
            }
            if (hasMaxLevelForUser) {
              // Example: field 2 with value 100 has tag (2<<3)|0 = 16, which is one byte, and 100
              // fits one varint byte, so this adds 2. A negative int32 is encoded as a 10-byte
              // varint, so -1 here would add 11.
              size += pb::CodedOutputStream.ComputeInt32Size(2, MaxLevelForUser);
            }
            if (hasMaxNumOfSingleStruct) {
              size += pb::CodedOutputStream.ComputeInt32Size(3, MaxNumOfSingleStruct);
            }
            foreach (global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.AnimatedSpriteOffsetProto element in AnimatedSpriteOffsetsList) {
              size += pb::CodedOutputStream.ComputeMessageSize(4, element);
            }
            if (hasMinNameLength) {
              size += pb::CodedOutputStream.ComputeInt32Size(5, MinNameLength);
            }
            if (hasMaxNameLength) {
              size += pb::CodedOutputStream.ComputeInt32Size(6, MaxNameLength);
            }
            if (hasMaxLengthOfChatString) {
              size += pb::CodedOutputStream.ComputeInt32Size(7, MaxLengthOfChatString);
            }
            if (hasClanConstants) {
              size += pb::CodedOutputStream.ComputeMessageSize(8, ClanConstants);
            }
            if (hasDownloadableNibConstants) {
              size += pb::CodedOutputStream.ComputeMessageSize(9, DownloadableNibConstants);
            }
            if (hasNumHoursBeforeReshowingGoldSale) {
              size += pb::CodedOutputStream.ComputeInt32Size(10, NumHoursBeforeReshowingGoldSale);
            }
            if (hasLevelToShowRateUsPopup) {
              size += pb::CodedOutputStream.ComputeInt32Size(11, LevelToShowRateUsPopup);
            }
            if (hasTouramentConstants) {
              size += pb::CodedOutputStream.ComputeMessageSize(12, TouramentConstants);
            }
            if (hasFbConnectRewardDiamonds) {
              size += pb::CodedOutputStream.ComputeInt32Size(13, FbConnectRewardDiamonds);
            }
            if (hasFaqFileName) {
              size += pb::CodedOutputStream.ComputeStringSize(14, FaqFileName);
            }
            // The terms are added in a different order from the one WriteTo writes them in. The
            // total is still the same, but a new field must be added to both members or the size
            // and the bytes will disagree.
            if (hasCreditsFileName) {
              size += pb::CodedOutputStream.ComputeStringSize(44, CreditsFileName);
            }
            if (hasAdminChatUserProto) {
              size += pb::CodedOutputStream.ComputeMessageSize(15, AdminChatUserProto);
            }
            if (hasNumBeginnerSalesAllowed) {
              size += pb::CodedOutputStream.ComputeInt32Size(16, NumBeginnerSalesAllowed);
            }
            if (hasUserMonsterConstants) {
              size += pb::CodedOutputStream.ComputeMessageSize(17, UserMonsterConstants);
            }
            if (hasMonsterConstants) {
              size += pb::CodedOutputStream.ComputeMessageSize(18, MonsterConstants);
            }
            if (hasMinutesPerGem) {
              // Field 19 with the fixed32 wire type has tag (19<<3)|5 = 157, which needs two
              // varint bytes. Adding the 4 value bytes makes 6 bytes whenever this field is
              // present.
              size += pb::CodedOutputStream.ComputeFloatSize(19, MinutesPerGem);
            }
            if (hasGemsPerResource) {
              size += pb::CodedOutputStream.ComputeFloatSize(21, GemsPerResource);
            }
            if (hasPvpRequiredMinLvl) {
              size += pb::CodedOutputStream.ComputeInt32Size(20, PvpRequiredMinLvl);
            }
            if (hasMonsterDmgMultiplier) {
              size += pb::CodedOutputStream.ComputeFloatSize(31, MonsterDmgMultiplier);
            }
            if (hasContinueBattleGemCostMultiplier) {
              size += pb::CodedOutputStream.ComputeFloatSize(22, ContinueBattleGemCostMultiplier);
            }
            if (hasBattleRunAwayBasePercent) {
              size += pb::CodedOutputStream.ComputeFloatSize(28, BattleRunAwayBasePercent);
            }
            if (hasBattleRunAwayIncrement) {
              size += pb::CodedOutputStream.ComputeFloatSize(29, BattleRunAwayIncrement);
            }
            if (hasAddAllFbFriends) {
              size += pb::CodedOutputStream.ComputeBoolSize(23, AddAllFbFriends);
            }
            if (hasFacebookPopUp) {
              size += pb::CodedOutputStream.ComputeBoolSize(36, FacebookPopUp);
            }
            if (hasMiniTuts) {
              size += pb::CodedOutputStream.ComputeMessageSize(24, MiniTuts);
            }
            if (hasMaxObstacles) {
              size += pb::CodedOutputStream.ComputeInt32Size(25, MaxObstacles);
            }
            if (hasMinutesPerObstacle) {
              size += pb::CodedOutputStream.ComputeInt32Size(26, MinutesPerObstacle);
            }
            if (hasTaskMapConstants) {
              size += pb::CodedOutputStream.ComputeMessageSize(27, TaskMapConstants);
            }
            if (hasMaxMinutesForFreeSpeedUp) {
              size += pb::CodedOutputStream.ComputeInt32Size(30, MaxMinutesForFreeSpeedUp);
            }
            foreach (global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants element in ClanHelpConstantsList) {
              size += pb::CodedOutputStream.ComputeMessageSize(32, element);
            }
            if (hasPvpConstant) {
              size += pb::CodedOutputStream.ComputeMessageSize(33, PvpConstant);
            }
            foreach (global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.SpeedUpConstantProto element in SucpList) {
              size += pb::CodedOutputStream.ComputeMessageSize(34, element);
            }
            foreach (global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ResourceConversionConstantProto element in RccpList) {
              size += pb::CodedOutputStream.ComputeMessageSize(35, element);
            }
            if (hasDisplayRarity) {
              size += pb::CodedOutputStream.ComputeBoolSize(37, DisplayRarity);
            }
            if (hasTaskIdOfFirstSkill) {
              size += pb::CodedOutputStream.ComputeInt32Size(38, TaskIdOfFirstSkill);
            }
            if (hasMinsToResolicitTeamDonation) {
              size += pb::CodedOutputStream.ComputeInt32Size(39, MinsToResolicitTeamDonation);
            }
            foreach (global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.FileDownloadConstantProto element in FileDownloadProtoList) {
              size += pb::CodedOutputStream.ComputeMessageSize(40, element);
            }
            if (hasTaskIdForUpgradeTutorial) {
              // Field numbers above 15 need a two-byte tag. Field 41 gives (41<<3)|0 = 328, so a
              // value of 3 adds 2 + 1 = 3 bytes.
              size += pb::CodedOutputStream.ComputeInt32Size(41, TaskIdForUpgradeTutorial);
            }
            if (hasTangoMaxGemReward) {
              size += pb::CodedOutputStream.ComputeInt32Size(42, TangoMaxGemReward);
            }
            if (hasTangoMinGemReward) {
              size += pb::CodedOutputStream.ComputeInt32Size(43, TangoMinGemReward);
            }
            if (hasBoosterPackConstantProto) {
              size += pb::CodedOutputStream.ComputeMessageSize(BoosterPackConstantProtoFieldNumber, BoosterPackConstantProto);
            }
            // Unknown fields are counted too, because WriteTo emits them; leaving them out would
            // make the size smaller than the bytes actually written.
            size += UnknownFields.SerializedSize;
            // Stores the total so that later calls, including the one at the start of WriteTo,
            // skip the recomputation.
            memoizedSerializedSize = size;
            return size;
          }
        }
        /// <summary>
        /// Each overload follows the same path: a new empty Builder, a merge of the input, then
        /// BuildParsed to produce the message.
        /// </summary>
        public static StartupConstants ParseFrom(pb::ByteString data) {
          // MergeFrom's result is cast back to this type's Builder so that BuildParsed can be
          // called on it.
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        /// <summary>
        /// The extension registry is passed into the merge so registered extension fields can be
        /// recognised while reading.
        /// </summary>
        public static StartupConstants ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static StartupConstants ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static StartupConstants ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static StartupConstants ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static StartupConstants ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads a varint length prefix first and then exactly that many bytes as one message. This
        /// allows several messages to be read one after another from a single stream.
        /// </summary>
        public static StartupConstants ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static StartupConstants ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static StartupConstants ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static StartupConstants ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Freezes each of the six repeated lists so they cannot be changed through this instance.
        /// It returns this so it can be chained onto construction, as the default instance setup
        /// does.
        /// </summary>
        private StartupConstants MakeReadOnly() {
          inAppPurchasePackages_.MakeReadOnly();
          animatedSpriteOffsets_.MakeReadOnly();
          clanHelpConstants_.MakeReadOnly();
          sucp_.MakeReadOnly();
          rccp_.MakeReadOnly();
          fileDownloadProto_.MakeReadOnly();
          return this;
        }
        
        /// <summary>
        /// Each builder starts empty; CreateBuilder(prototype) and ToBuilder instead seed a new
        /// builder from an existing message's fields.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(StartupConstants prototype) {
          return new Builder(prototype);
        }

        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
        public static partial class Types {
          #region Messages: AnimatedSpriteOffsetProto
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
          public sealed partial class AnimatedSpriteOffsetProto : pb::GeneratedMessage<AnimatedSpriteOffsetProto, AnimatedSpriteOffsetProto.Builder> {
            /// <summary>
            /// The private constructor means instances come only from the builder path or the
            /// shared default instance.
            /// </summary>
            private AnimatedSpriteOffsetProto() { }
            /// <summary>
            /// Shared empty instance with frozen state. Getters such as OffSet fall back to
            /// instances like this instead of returning null.
            /// </summary>
            private static readonly StartupResponseProto.Types.StartupConstants.Types.AnimatedSpriteOffsetProto defaultInstance = new AnimatedSpriteOffsetProto().MakeReadOnly();
            /// <summary>
            /// Field names in the order that WriteTo indexes them: index 0 names field 1, and index
            /// 1 names field 2.
            /// </summary>
            private static readonly string[] _animatedSpriteOffsetProtoFieldNames = new string[] { "imageName", "offSet" };
            /// <summary>
            /// Each tag is (field number &lt;&lt; 3) | wire type 2 (length-delimited): field 1
            /// gives 8 | 2 = 10 for the string, and field 2 gives 16 | 2 = 18 for the nested
            /// message.
            /// </summary>
            private static readonly uint[] _animatedSpriteOffsetProtoFieldTags = new uint[] { 10, 18 };
            public static AnimatedSpriteOffsetProto DefaultInstance {
              get { return defaultInstance; }
            }
            
            public override AnimatedSpriteOffsetProto DefaultInstanceForType {
              get { return DefaultInstance; }
            }
            
            protected override AnimatedSpriteOffsetProto ThisMessage {
              get { return this; }
            }
            
            public static pbd::MessageDescriptor Descriptor {
              get { return global::com.lorvolin.proto.EventStartup.internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_AnimatedSpriteOffsetProto__Descriptor; }
            }
            
            protected override pb::FieldAccess.FieldAccessorTable<AnimatedSpriteOffsetProto, AnimatedSpriteOffsetProto.Builder> InternalFieldAccessors {
              get { return global::com.lorvolin.proto.EventStartup.internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_AnimatedSpriteOffsetProto__FieldAccessorTable; }
            }

            public const int ImageNameFieldNumber = 1;
            private bool hasImageName;
            private string imageName_ = "";
            public bool HasImageName {
              get { return hasImageName; }
            }
            public string ImageName {
              get { return imageName_; }
            }

            public const int OffSetFieldNumber = 2;
            private bool hasOffSet;
            /// <summary>
            /// Holds null until set; the getter below hides that null behind the default
            /// coordinate.
            /// </summary>
            private global::com.lorvolin.proto.CoordinateProto offSet_;
            public bool HasOffSet {
              get { return hasOffSet; }
            }
            public global::com.lorvolin.proto.CoordinateProto OffSet {
              // Never returns null. An unset offset reads as CoordinateProto.DefaultInstance, so
              // HasOffSet is the only way to tell it apart from an explicitly set default
              // coordinate.
              get { return offSet_ ?? global::com.lorvolin.proto.CoordinateProto.DefaultInstance; }
            }

             /// <summary>
             /// Touching the file-level Descriptor forces that class's static setup to run before
             /// this type is used; the comparison result itself is discarded.
             /// </summary>
             static AnimatedSpriteOffsetProto() {
              object.ReferenceEquals(global::com.lorvolin.proto.EventStartup.Descriptor, null);
            }
            
            public override bool IsInitialized {
              get {
                return true;
              }
            }
            
            /// <summary>
            /// Same scheme as the outer message: the cached size is computed first, then field 1,
            /// then field 2, then the unknown fields.
            /// </summary>
            public override void WriteTo(pb::ICodedOutputStream output) {
              int size = SerializedSize;
              string[] field_names = _animatedSpriteOffsetProtoFieldNames;
              // The name is written only when its flag is set, so an unset name produces no bytes
              // at all on the wire.
              if (hasImageName) {
                output.WriteString(1, field_names[0], ImageName);
              }
              if (hasOffSet) {
                output.WriteMessage(2, field_names[1], OffSet);
              }
              UnknownFields.WriteTo(output);
            }
            
            /// <summary>
            /// Per-instance cache starting at -1, meaning not computed. It is filled on the first
            /// SerializedSize read and reused after that.
            /// </summary>
            private int memoizedSerializedSize = -1;
            /// <summary>
            /// Adds the tag, length prefix and UTF-8 bytes of the name, the tag, length prefix and
            /// body size of the offset, and the unknown fields. An instance with nothing set and no
            /// unknown fields has size 0.
            /// </summary>
            public override int SerializedSize {
              get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                size = 0;
                if (hasImageName) {
                  size += pb::CodedOutputStream.ComputeStringSize(1, ImageName);
                }
                if (hasOffSet) {
                  size += pb::CodedOutputStream.ComputeMessageSize(2, OffSet);
                }
                size += UnknownFields.SerializedSize;
                memoizedSerializedSize = size;
                return size;
              }
            }
            /// <summary>
            /// Builds a fresh Builder, merges the bytes and finishes with BuildParsed, the same
            /// path as the outer message's ParseFrom overloads.
            /// </summary>
            public static AnimatedSpriteOffsetProto ParseFrom(pb::ByteString data) {
              return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
            }
          }
          #endregion
          
        }
        #endregion
        
      }
      #endregion
      
    }
    #endregion
  }

  #endregion
    
}

#endregion Designer generated code
