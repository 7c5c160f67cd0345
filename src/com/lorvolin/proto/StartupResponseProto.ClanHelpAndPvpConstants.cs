/*
 * Parses, builds, merges and serializes two startup-settings messages with the Protocol Buffers
 * library: the builder for the clan-help constants, and the complete PvpConstants message with its
 * builder. Each message keeps a has-flag beside each field value, and only fields whose flag is
 * set are written, sized, merged or copied. A builder shares a read-only message until its first
 * change, when PrepareBuilder copies it into a private instance. BuildPartial marks that instance
 * read-only again, so a built message does not change afterwards. Parsing runs through MergeFrom
 * on a coded input stream, which maps each wire tag or field name to a field and keeps anything it
 * does not recognise in the unknown-field set, which WriteTo writes back out.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.lorvolin.proto {
  #region proto
  public sealed partial class StartupResponseProto : pb::GeneratedMessage<StartupResponseProto, StartupResponseProto.Builder> {
    #region Nested types
    public static partial class Types {
      public sealed partial class StartupConstants : pb::GeneratedMessage<StartupConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Builder> {
        #region Nested types
        public static partial class Types {
          public sealed partial class ClanHelpConstants : pb::GeneratedMessage<ClanHelpConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants.Builder> {
            #region Nested classes
            public sealed partial class Builder : pb::GeneratedBuilder<ClanHelpConstants, Builder> {
              
              /// <summary>
              /// Dispatches to the typed merge when the other message is a ClanHelpConstants. Any
              /// other message type goes to the base class merge. The builder is returned either
              /// way so calls can be chained.
              /// </summary>
              public override Builder MergeFrom(pb::IMessage other) {
                if (other is ClanHelpConstants) {
                  return MergeFrom((ClanHelpConstants) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }
              
              /// <summary>
              /// Copies only the fields that are set on other, overwriting this builder's values.
              /// Fields unset on other keep what the builder already holds, and other's unknown
              /// fields are added to this builder's set.
              /// </summary>
              public override Builder MergeFrom(ClanHelpConstants other) {
                // Merging the shared default instance changes nothing, so this reference check
                // avoids copying the builder's result for no effect.
                if (other == global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants.DefaultInstance) return this;
                // Must run before any write so the builder owns a private result instead of
                // changing a shared read-only message.
                PrepareBuilder();
                if (other.HasHelpType) {
                  HelpType = other.HelpType;
                }
                if (other.HasAmountRemovedPerHelp) {
                  AmountRemovedPerHelp = other.AmountRemovedPerHelp;
                }
                if (other.HasPercentRemovedPerHelp) {
                  PercentRemovedPerHelp = other.PercentRemovedPerHelp;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }
              
              /// <summary>
              /// Parses with an empty extension registry, so no extension is recognised and such
              /// fields end up in the unknown-field set.
              /// </summary>
              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }
              
              /// <summary>
              /// Reads tags until the stream reports no more, storing each known field in result
              /// and setting its has-flag, and collecting everything else in unknownFields. It also
              /// stops on an end-group tag, so the same loop can parse a message nested as a group.
              /// </summary>
              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
              	// Created lazily and seeded from the builder's current unknown fields, so earlier
              	// unknown data is kept and nothing is allocated when every field is known.
              	pb::UnknownFieldSet.Builder unknownFields = null;
              	uint tag;
              	string field_name;
              	while (input.ReadTag(out tag, out field_name)) {
              	  // A zero tag with a name comes from an input that identifies fields by name. The
              	  // name is turned into its binary tag through the name and tag arrays, which must
              	  // be sorted in ordinal order and aligned index by index for the binary search to
              	  // be correct.
              	  if(tag == 0 && field_name != null) {
              	    int field_ordinal = global::System.Array.BinarySearch(_clanHelpConstantsFieldNames, field_name, global::System.StringComparer.Ordinal);
              	    if(field_ordinal >= 0)
              	      tag = _clanHelpConstantsFieldTags[field_ordinal];
              	    else {
              	      if (unknownFields == null) {
              	        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              	      }
              	      // An unmatched name is kept as an unknown field, and the loop moves on
              	      // without reaching the switch.
              	      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              	      continue;
              	    }
              	  }
              	  switch(tag) {
              	    // A zero tag with no name left to map is not a legal tag and aborts the parse.
              	    case 0: {
              	      throw pb::InvalidProtocolBufferException.InvalidTag();
              	    }
              	    default: {
              	      // An end-group tag ends this message; unknown fields gathered so far are
              	      // committed before returning.
              	      if (pb::WireFormat.IsEndGroupTag(tag)) {
              	        if (unknownFields != null) {
              	          this.UnknownFields = unknownFields.Build();
              	        }
              	        return this;
              	      }
              	      if (unknownFields == null) {
              	        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              	      }
              	      // Any other tag, including fields this class does not define, is preserved
              	      // as an unknown field rather than discarded.
              	      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              	      break;
              	    }
              	    // Tag 8 is field 1 with the varint wire type, since a tag is the field number
              	    // shifted left three bits plus the wire type: 1 * 8 + 0 = 8.
              	    case 8: {
              	      object unknown;
              	      // ReadEnum fails for numbers that have no GameActionType member. Such a raw
              	      // number is kept as unknown varint field 1 instead of being dropped, and
              	      // HasHelpType is left as it was.
              	      if(input.ReadEnum(ref result.helpType_, out unknown)) {
              	        result.hasHelpType = true;
              	      } else if(unknown is int) {
              	        if (unknownFields == null) {
              	          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              	        }
              	        unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              	      }
              	      break;
              	    }
              	    // Tag 16 is field 2 as a varint int32; the has-flag takes the result of the
              	    // read.
              	    case 16: {
              	      result.hasAmountRemovedPerHelp = input.ReadInt32(ref result.amountRemovedPerHelp_);
              	      break;
              	    }
              	    // Tag 29 is field 3 with wire type 5, a fixed four-byte float: 3 * 8 + 5 = 29.
              	    case 29: {
              	      result.hasPercentRemovedPerHelp = input.ReadFloat(ref result.percentRemovedPerHelp_);
              	      break;
              	    }
              	  }
              	}
              	
              	// Reached when the input is exhausted. The collected unknown fields replace the
              	// builder's set only if any were gathered.
              	if (unknownFields != null) {
              	  this.UnknownFields = unknownFields.Build();
              	}
                return this;
              }
              
              
              #region Properties
              public bool HasHelpType {
                // Reads go straight to result without calling PrepareBuilder, so querying a
                // builder never copies its message.
                get { return result.hasHelpType; }
              }
              public global::com.lorvolin.proto.GameActionType HelpType {
                get { return result.HelpType; }
                set { SetHelpType(value); }
              }
              /// <summary>
              /// Chains like the property setter. PrepareBuilder runs first, giving the builder its
              /// own copy so a shared built message is not changed.
              /// </summary>
              public Builder SetHelpType(global::com.lorvolin.proto.GameActionType value) {
                PrepareBuilder();
                result.hasHelpType = true;
                result.helpType_ = value;
                return this;
              }
              /// <summary>
              /// Resets the value to NO_HELP and clears the flag, so the field is no longer
              /// written, sized or merged.
              /// </summary>
              public Builder ClearHelpType() {
                PrepareBuilder();
                result.hasHelpType = false;
                result.helpType_ = global::com.lorvolin.proto.GameActionType.NO_HELP;
                return this;
              }
              
              public bool HasAmountRemovedPerHelp {
                get { return result.hasAmountRemovedPerHelp; }
              }
              public int AmountRemovedPerHelp {
                get { return result.AmountRemovedPerHelp; }
                set { SetAmountRemovedPerHelp(value); }
              }
              public Builder SetAmountRemovedPerHelp(int value) {
                PrepareBuilder();
                result.hasAmountRemovedPerHelp = true;
                result.amountRemovedPerHelp_ = value;
                return this;
              }
              /// <summary>
              /// Same pattern as ClearHelpType: the value goes back to 0 and the flag is cleared.
              /// </summary>
              public Builder ClearAmountRemovedPerHelp() {
                PrepareBuilder();
                result.hasAmountRemovedPerHelp = false;
                result.amountRemovedPerHelp_ = 0;
                return this;
              }
              
              public bool HasPercentRemovedPerHelp {
                get { return result.hasPercentRemovedPerHelp; }
              }
              public float PercentRemovedPerHelp {
                get { return result.PercentRemovedPerHelp; }
                set { SetPercentRemovedPerHelp(value); }
              }
              public Builder SetPercentRemovedPerHelp(float value) {
                PrepareBuilder();
                result.hasPercentRemovedPerHelp = true;
                result.percentRemovedPerHelp_ = value;
                return this;
              }
              /// <summary>
              /// Same pattern: the value goes back to 0F and the flag is cleared.
              /// </summary>
              public Builder ClearPercentRemovedPerHelp() {
                PrepareBuilder();
                result.hasPercentRemovedPerHelp = false;
                result.percentRemovedPerHelp_ = 0F;
                return this;
              }
              #endregion
            }
            #endregion
            
          }
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
          public sealed partial class PvpConstants : pb::GeneratedMessage<PvpConstants, PvpConstants.Builder> {
            /// <summary>
            /// The shared empty instance, with every has-flag false. Builders start from it, and
            /// typed merges treat it as a no-op by reference comparison.
            /// </summary>
            private static readonly PvpConstants defaultInstance = new PvpConstants().MakeReadOnly();
            /// <summary>
            /// Field names are sorted in ordinal order for the binary search during parsing. Each
            /// index lines up with the tag at the same index in the next array, for example
            /// "maxPvpDmgDelta" at index 2 maps to tag 29, field 3 as a float.
            /// </summary>
            private static readonly string[] _pvpConstantsFieldNames = new string[] { "beginAvengingTimeLimitMins", "defendingMsgCharLimit", "maxPvpDmgDelta", "minPvpDmgDelta", "pvpDmgsWindowSize", "pvpRequiredMinLvl", "requestClanToAvengeTimeLimitMins" };
            /// <summary>
            /// Each tag is the field number times eight plus the wire type. For example, 48 is
            /// field 6 as a varint, and 21 is field 2 with the four-byte float type.
            /// </summary>
            private static readonly uint[] _pvpConstantsFieldTags = new uint[] { 48, 40, 29, 21, 8, 32, 56 };
            
            /// <summary>
            /// Each field has a public number constant, a has-flag telling whether it was set, and
            /// a value that holds the type's default until it is set.
            /// </summary>
            public const int PvpDmgsWindowSizeFieldNumber = 1;
            private bool hasPvpDmgsWindowSize;
            private int pvpDmgsWindowSize_;
            public const int MinPvpDmgDeltaFieldNumber = 2;
            private bool hasMinPvpDmgDelta;
            private float minPvpDmgDelta_;
            public const int MaxPvpDmgDeltaFieldNumber = 3;
            private bool hasMaxPvpDmgDelta;
            private float maxPvpDmgDelta_;
            public const int PvpRequiredMinLvlFieldNumber = 4;
            private bool hasPvpRequiredMinLvl;
            private int pvpRequiredMinLvl_;
            public const int DefendingMsgCharLimitFieldNumber = 5;
            private bool hasDefendingMsgCharLimit;
            private int defendingMsgCharLimit_;
            public const int BeginAvengingTimeLimitMinsFieldNumber = 6;
            private bool hasBeginAvengingTimeLimitMins;
            private int beginAvengingTimeLimitMins_;
            public const int RequestClanToAvengeTimeLimitMinsFieldNumber = 7;
            private bool hasRequestClanToAvengeTimeLimitMins;
            private int requestClanToAvengeTimeLimitMins_;
            /// <summary>
            /// -1 marks the size as not yet computed; SerializedSize fills it on first use.
            /// </summary>
            private int memoizedSerializedSize = -1;
            
            /// <summary>
            /// Private, so new instances come only from the static default instance or from a
            /// builder.
            /// </summary>
            private PvpConstants() { }
            
            public static PvpConstants DefaultInstance {
              get { return defaultInstance; }
            }
            
            public override PvpConstants DefaultInstanceForType {
              get { return DefaultInstance; }
            }
            
            protected override PvpConstants ThisMessage {
              get { return this; }
            }
            
            public static pbd::MessageDescriptor Descriptor {
              get { return global::com.lorvolin.proto.EventStartup.internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_PvpConstants__Descriptor; }
            }
            
            protected override pb::FieldAccess.FieldAccessorTable<PvpConstants, PvpConstants.Builder> InternalFieldAccessors {
              get { return global::com.lorvolin.proto.EventStartup.internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_PvpConstants__FieldAccessorTable; }
            }
            
            public bool HasPvpDmgsWindowSize {
              get { return hasPvpDmgsWindowSize; }
            }
            /// <summary>
            /// Returns 0 when the field was never set. Check HasPvpDmgsWindowSize to tell an
            /// explicit 0 from an absent value; the other getters follow the same rule.
            /// </summary>
            public int PvpDmgsWindowSize {
              get { return pvpDmgsWindowSize_; }
            }
            
            public bool HasMinPvpDmgDelta {
              get { return hasMinPvpDmgDelta; }
            }
            public float MinPvpDmgDelta {
              get { return minPvpDmgDelta_; }
            }
            
            public bool HasMaxPvpDmgDelta {
              get { return hasMaxPvpDmgDelta; }
            }
            public float MaxPvpDmgDelta {
              get { return maxPvpDmgDelta_; }
            }
            
            public bool HasPvpRequiredMinLvl {
              get { return hasPvpRequiredMinLvl; }
            }
            public int PvpRequiredMinLvl {
              get { return pvpRequiredMinLvl_; }
            }
            
            public bool HasDefendingMsgCharLimit {
              get { return hasDefendingMsgCharLimit; }
            }
            public int DefendingMsgCharLimit {
              get { return defendingMsgCharLimit_; }
            }
            
            public bool HasBeginAvengingTimeLimitMins {
              get { return hasBeginAvengingTimeLimitMins; }
            }
            public int BeginAvengingTimeLimitMins {
              get { return beginAvengingTimeLimitMins_; }
            }
            
            public bool HasRequestClanToAvengeTimeLimitMins {
              get { return hasRequestClanToAvengeTimeLimitMins; }
            }
            public int RequestClanToAvengeTimeLimitMins {
              get { return requestClanToAvengeTimeLimitMins_; }
            }
            
            /// <summary>
            /// No field is required, so every instance, even an empty one, counts as initialized.
            /// </summary>
            public override bool IsInitialized {
              get {
                return true;
              }
            }
            
            /// <summary>
            /// Writes set fields in field-number order, then the unknown fields. The name passed
            /// with each field is looked up by its sorted index, so field 1 uses field_names[4],
            /// "pvpDmgsWindowSize".
            /// </summary>
            public override void WriteTo(pb::ICodedOutputStream output) {
              int size = SerializedSize;
              string[] field_names = _pvpConstantsFieldNames;
              if (hasPvpDmgsWindowSize) {
                output.WriteInt32(1, field_names[4], PvpDmgsWindowSize);
              }
              if (hasMinPvpDmgDelta) {
                output.WriteFloat(2, field_names[3], MinPvpDmgDelta);
              }
              if (hasMaxPvpDmgDelta) {
                output.WriteFloat(3, field_names[2], MaxPvpDmgDelta);
              }
              if (hasPvpRequiredMinLvl) {
                output.WriteInt32(4, field_names[5], PvpRequiredMinLvl);
              }
              if (hasDefendingMsgCharLimit) {
                output.WriteInt32(5, field_names[1], DefendingMsgCharLimit);
              }
              if (hasBeginAvengingTimeLimitMins) {
                output.WriteInt32(6, field_names[0], BeginAvengingTimeLimitMins);
              }
              if (hasRequestClanToAvengeTimeLimitMins) {
                output.WriteInt32(7, field_names[6], RequestClanToAvengeTimeLimitMins);
              }
              UnknownFields.WriteTo(output);
            }
            
            /// <summary>
            /// Sums the encoded size of each set field plus the unknown fields, and caches the
            /// total. For example, PvpDmgsWindowSize = 10 takes one tag byte and one varint byte, 2
            /// in all, and each float field always takes 5. A negative int32 is sign-extended to a
            /// ten-byte varint, so it takes 11 bytes with its tag.
            /// </summary>
            public override int SerializedSize {
              get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                size = 0;
                if (hasPvpDmgsWindowSize) {
                  size += pb::CodedOutputStream.ComputeInt32Size(1, PvpDmgsWindowSize);
                }
                if (hasMinPvpDmgDelta) {
                  size += pb::CodedOutputStream.ComputeFloatSize(2, MinPvpDmgDelta);
                }
                if (hasMaxPvpDmgDelta) {
                  size += pb::CodedOutputStream.ComputeFloatSize(3, MaxPvpDmgDelta);
                }
                if (hasPvpRequiredMinLvl) {
                  size += pb::CodedOutputStream.ComputeInt32Size(4, PvpRequiredMinLvl);
                }
                if (hasDefendingMsgCharLimit) {
                  size += pb::CodedOutputStream.ComputeInt32Size(5, DefendingMsgCharLimit);
                }
                if (hasBeginAvengingTimeLimitMins) {
                  size += pb::CodedOutputStream.ComputeInt32Size(6, BeginAvengingTimeLimitMins);
                }
                if (hasRequestClanToAvengeTimeLimitMins) {
                  size += pb::CodedOutputStream.ComputeInt32Size(7, RequestClanToAvengeTimeLimitMins);
                }
                size += UnknownFields.SerializedSize;
                memoizedSerializedSize = size;
                return size;
              }
            }
            /// <summary>
            /// Every ParseFrom overload creates a new builder, merges the input into it and
            /// finishes with BuildParsed, returning a fresh message.
            /// </summary>
            public static PvpConstants ParseFrom(pb::ByteString data) {
              return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
            }
            public static PvpConstants ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
            }
            public static PvpConstants ParseFrom(byte[] data) {
              return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
            }
            public static PvpConstants ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
            }
            public static PvpConstants ParseFrom(global::System.IO.Stream input) {
              return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
            }
            public static PvpConstants ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
            }
            /// <summary>
            /// The delimited forms first read a varint length prefix and parse only that many
            /// bytes. This lets several messages follow each other in one stream.
            /// </summary>
            public static PvpConstants ParseDelimitedFrom(global::System.IO.Stream input) {
              return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
            }
            public static PvpConstants ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
            }
            public static PvpConstants ParseFrom(pb::ICodedInputStream input) {
              return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
            }
            public static PvpConstants ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
            }
            /// <summary>
            /// Returns the same instance. Read-only state is tracked by the builder's
            /// resultIsReadOnly flag, not on the message.
            /// </summary>
            private PvpConstants MakeReadOnly() {
              return this;
            }
            
            public static Builder CreateBuilder() { return new Builder(); }
            /// <summary>
            /// The new builder shares this instance until its first change.
            /// </summary>
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(PvpConstants prototype) {
              return new Builder(prototype);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
            public sealed partial class Builder : pb::GeneratedBuilder<PvpConstants, Builder> {
              /// <summary>
              /// True while result may be shared with a built message or the default instance; any
              /// write must copy result first.
              /// </summary>
              private bool resultIsReadOnly;
              private PvpConstants result;
              
              /// <summary>
              /// Starts from the default instance without allocating; the first change triggers a
              /// copy.
              /// </summary>
              public Builder() {
                result = global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants.DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(PvpConstants cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }
              
              protected override Builder ThisBuilder {
                get { return this; }
              }
              /// <summary>
              /// Copy-on-write: when result is shared, this swaps in a new empty message, clears
              /// the flag and merges the old message into it. The nested MergeFrom calls
              /// PrepareBuilder again but finds the flag already false, so it does not recurse.
              /// When the old message is the default instance, that merge returns at once.
              /// </summary>
              private PvpConstants PrepareBuilder() {
                if (resultIsReadOnly) {
                  PvpConstants original = result;
                  result = new PvpConstants();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }
              
              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }
              
              protected override PvpConstants MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }
              
              /// <summary>
              /// Discards any changes by pointing back at the default instance instead of resetting
              /// each field.
              /// </summary>
              public override Builder Clear() {
                result = global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants.DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }
              
              /// <summary>
              /// A read-only result can safely be shared by both builders. A private result is
              /// copied through a merge so the two builders never write to the same message.
              /// </summary>
              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }
              
              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants.Descriptor; }
              }
              
              public override PvpConstants DefaultInstanceForType {
                get { return global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants.DefaultInstance; }
              }
              
              /// <summary>
              /// Hands out result and marks it read-only, so a later change on this builder copies
              /// first and the returned message stays as it is. Calling this twice with no change
              /// in between returns the same instance.
              /// </summary>
              public override PvpConstants BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }
              
              /// <summary>
              /// Same dispatch as the clan-help builder: a typed merge for PvpConstants, the base
              /// merge otherwise.
              /// </summary>
              public override Builder MergeFrom(pb::IMessage other) {
                if (other is PvpConstants) {
                  return MergeFrom((PvpConstants) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }
              
              /// <summary>
              /// Copies only the fields set on other, in field order, then appends other's unknown
              /// fields. For example, merging a message with only MinPvpDmgDelta = 0.5 into a
              /// builder holding 0.2 and MaxPvpDmgDelta = 0.8 leaves 0.5 and 0.8.
              /// </summary>
              public override Builder MergeFrom(PvpConstants other) {
                if (other == global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasPvpDmgsWindowSize) {
                  PvpDmgsWindowSize = other.PvpDmgsWindowSize;
                }
                if (other.HasMinPvpDmgDelta) {
                  MinPvpDmgDelta = other.MinPvpDmgDelta;
                }
                if (other.HasMaxPvpDmgDelta) {
                  MaxPvpDmgDelta = other.MaxPvpDmgDelta;
                }
                if (other.HasPvpRequiredMinLvl) {
                  PvpRequiredMinLvl = other.PvpRequiredMinLvl;
                }
                if (other.HasDefendingMsgCharLimit) {
                  DefendingMsgCharLimit = other.DefendingMsgCharLimit;
                }
                if (other.HasBeginAvengingTimeLimitMins) {
                  BeginAvengingTimeLimitMins = other.BeginAvengingTimeLimitMins;
                }
                if (other.HasRequestClanToAvengeTimeLimitMins) {
                  RequestClanToAvengeTimeLimitMins = other.RequestClanToAvengeTimeLimitMins;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }
              
              /// <summary>
              /// Uses an empty extension registry, so extensions are not recognised while parsing.
              /// </summary>
              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }
            }
            /// <summary>
            /// Touching EventStartup.Descriptor makes the runtime initialize that class before any
            /// PvpConstants member runs; the comparison result itself is discarded.
            /// </summary>
            static PvpConstants() {
              object.ReferenceEquals(global::com.lorvolin.proto.EventStartup.Descriptor, null);
            }
          }
        }
        #endregion
        
      }
    }
    #endregion
    
  }
  #endregion
  
}
