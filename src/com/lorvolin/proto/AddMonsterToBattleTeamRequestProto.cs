/*
 * Defines a protocol buffer message that carries a sender, a team slot number and a user monster
 * id string, plus a nested Builder that is the only way to fill one in. The Builder works
 * copy-on-write: its result starts as a shared instance, and PrepareBuilder swaps in a fresh copy
 * before the first change. Parsing goes from a static ParseFrom to a new Builder, then MergeFrom
 * reads tags until input ends, then BuildParsed. WriteTo emits only the fields whose has-flag is
 * set, in field-number order, followed by any unknown fields, and SerializedSize computes the same
 * total once and caches it.
 */
namespace com.lorvolin.proto {
#pragma warning disable 1591, 0612
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class AddMonsterToBattleTeamRequestProto : Google.ProtocolBuffers.GeneratedMessage<AddMonsterToBattleTeamRequestProto, AddMonsterToBattleTeamRequestProto.Builder> {
        /// <summary>
        /// Shared empty instance that builders start from; MergeFrom compares against it by
        /// reference to skip merging it.
        /// </summary>
        private static readonly AddMonsterToBattleTeamRequestProto defaultInstance;
        /// <summary>
        /// Names must stay in ordinal sorted order ("sender" &lt; "teamSlotNum" &lt;
        /// "userMonsterUuid") because MergeFrom looks them up with Array.BinarySearch, and they
        /// line up index by index with the tags below.
        /// </summary>
        private static readonly string[] _addMonsterToBattleTeamRequestProtoFieldNames;
        /// <summary>
        /// Each tag is field number shifted left three bits plus wire type: 1&lt;&lt;3|2 = 10 and
        /// 3&lt;&lt;3|2 = 26 for length-delimited, 2&lt;&lt;3|0 = 16 for varint.
        /// </summary>
        private static readonly uint[] _addMonsterToBattleTeamRequestProtoFieldTags;
        public const int SenderFieldNumber = 1;
        /// <summary>
        /// The has-flags tell an unset field apart from one set to its default, and WriteTo and
        /// SerializedSize check them rather than the values.
        /// </summary>
        private bool hasSender;
        private MinimumUserProto sender_;
        public const int TeamSlotNumFieldNumber = 2;
        private bool hasTeamSlotNum;
        private int teamSlotNum_;
        public const int UserMonsterUuidFieldNumber = 3;
        private bool hasUserMonsterUuid;
        private string userMonsterUuid_ = string.Empty;
        /// <summary>
        /// -1 means the size has not been computed yet; any other value is returned as is by
        /// SerializedSize.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        private AddMonsterToBattleTeamRequestProto() {}
        
        static AddMonsterToBattleTeamRequestProto() {
            defaultInstance = new AddMonsterToBattleTeamRequestProto().MakeReadOnly();
            _addMonsterToBattleTeamRequestProtoFieldNames = new string[] { "sender", "teamSlotNum", "userMonsterUuid" };
            _addMonsterToBattleTeamRequestProtoFieldTags = new uint[] { 10, 16, 26 };
            // The comparison's result is discarded. Reading EventMonster.Descriptor forces that
            // class's static initialization from inside this static constructor.
            object.ReferenceEquals(EventMonster.Descriptor, null);
        }
        
        public static AddMonsterToBattleTeamRequestProto DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override AddMonsterToBattleTeamRequestProto DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override AddMonsterToBattleTeamRequestProto ThisMessage {
            get { return this; }
        }
        
        public static Google.ProtocolBuffers.Descriptors.MessageDescriptor Descriptor {
            // The descriptor lives in EventMonster's static fields, not in this class.
            get { return global::com.lorvolin.proto.EventMonster.internal__static_com_lorvolin_proto_AddMonsterToBattleTeamRequestProto__Descriptor; }
        }
        
        protected override Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<AddMonsterToBattleTeamRequestProto, AddMonsterToBattleTeamRequestProto.Builder> InternalFieldAccessors {
            get { return global::com.lorvolin.proto.EventMonster.internal__static_com_lorvolin_proto_AddMonsterToBattleTeamRequestProto__FieldAccessorTable; }
        }
        
        public bool HasSender {
            get { return hasSender; }
        }
        public com.lorvolin.proto.MinimumUserProto Sender {
            // Never returns null: when unset or cleared it yields
            // MinimumUserProto.DefaultInstance, so use HasSender to tell whether a sender was
            // given.
            get { return sender_ ?? global::com.lorvolin.proto.MinimumUserProto.DefaultInstance; }
        }
        
        public bool HasTeamSlotNum {
            get { return hasTeamSlotNum; }
        }
        public int TeamSlotNum {
            // Returns 0 when the field was never set.
            get { return teamSlotNum_; }
        }
        
        public bool HasUserMonsterUuid {
            get { return hasUserMonsterUuid; }
        }
        public string UserMonsterUuid {
            // Returns an empty string when the field was never set.
            get { return userMonsterUuid_; }
        }
        
        public override bool IsInitialized {
            get {
                // No field is checked, so a message with every field unset still counts as
                // initialized.
                return true;
            }
        }
        
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
            // Reading SerializedSize here fills the memoized size before any bytes are written.
            int size = SerializedSize;
            string[] field_names = _addMonsterToBattleTeamRequestProtoFieldNames;
            // A field is written whenever its flag is set, even if its value is the default. For
            // example, TeamSlotNum set to 0 still emits tag 16 followed by a zero byte.
            if (hasSender) {
                output.WriteMessage(1, field_names[0], Sender);
            }
            if (hasTeamSlotNum) {
                output.WriteInt32(2, field_names[1], TeamSlotNum);
            }
            if (hasUserMonsterUuid) {
                output.WriteString(3, field_names[2], UserMonsterUuid);
            }
            // Unknown fields kept from parsing are written after the known ones, so fields this
            // class does not recognize survive a parse-and-write round trip.
            UnknownFields.WriteTo(output);
        }
        
        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                // The cached total is reused on every later call, so the result relies on the
                // fields not changing after the first computation.
                if (size != -1) return size;
                
                size = 0;
                if (hasSender) {
                    size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(1, Sender);
                }
                if (hasTeamSlotNum) {
                    // Tag byte plus varint. TeamSlotNum 5 gives 1 + 1 = 2 bytes, while a negative
                    // value is sign-extended to a 10-byte varint, giving 11.
                    size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, TeamSlotNum);
                }
                if (hasUserMonsterUuid) {
                    // Tag, length varint, then the UTF-8 bytes. A 36-character ASCII string gives
                    // 1 + 1 + 36 = 38.
                    size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(3, UserMonsterUuid);
                }
                size += UnknownFields.SerializedSize;
                memoizedSerializedSize = size;
                return size;
            }
        }
        
        public static AddMonsterToBattleTeamRequestProto ParseFrom(Google.ProtocolBuffers.ByteString data) {
            // Each overload creates a fresh builder, so parses share no state apart from the
            // default instance.
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static AddMonsterToBattleTeamRequestProto ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static AddMonsterToBattleTeamRequestProto ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static AddMonsterToBattleTeamRequestProto ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static AddMonsterToBattleTeamRequestProto ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static AddMonsterToBattleTeamRequestProto ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static AddMonsterToBattleTeamRequestProto ParseDelimitedFrom(global::System.IO.Stream input) {
            // The delimited form reads a length prefix first and then only that many bytes, so
            // several messages can be read back to back from one stream.
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static AddMonsterToBattleTeamRequestProto ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static AddMonsterToBattleTeamRequestProto ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static AddMonsterToBattleTeamRequestProto ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        
        /// <summary>
        /// Returns the same instance unchanged. Whether a result may be modified is tracked only by
        /// the Builder's resultIsReadOnly flag.
        /// </summary>
        private AddMonsterToBattleTeamRequestProto MakeReadOnly() {
            return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this instance until its first change, at which point
        /// PrepareBuilder copies it.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(AddMonsterToBattleTeamRequestProto prototype) {
            return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
        public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilder<AddMonsterToBattleTeamRequestProto, Builder> {
            /// <summary>
            /// True while result may be shared, that is, when it is the default instance, a message
            /// passed in, or one already returned by BuildPartial. Every mutation must therefore go
            /// through PrepareBuilder first.
            /// </summary>
            private bool resultIsReadOnly;
            private AddMonsterToBattleTeamRequestProto result;
            
            public Builder() {
                // No allocation happens until the first mutation.
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            
            /// <summary>
            /// cloneFrom is held, not copied; PrepareBuilder copies it before any change.
            /// </summary>
            internal Builder(AddMonsterToBattleTeamRequestProto cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            protected override Builder ThisBuilder {
                get { return this; }
            }
            
            /// <summary>
            /// Copy-on-write step. The flag must be cleared before MergeFrom(original), because
            /// MergeFrom calls PrepareBuilder again; with the flag still true it would allocate
            /// again and recurse without end.
            /// </summary>
            private AddMonsterToBattleTeamRequestProto PrepareBuilder() {
                if (resultIsReadOnly) {
                    AddMonsterToBattleTeamRequestProto original = result;
                    result = new AddMonsterToBattleTeamRequestProto();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            protected override AddMonsterToBattleTeamRequestProto MessageBeingBuilt {
                // Asking for the message being built forces the private copy, so the caller can
                // mutate it without touching a shared instance.
                get { return PrepareBuilder(); }
            }
            
            public override Builder Clear() {
                // Points back to the shared default without altering the previous result, so a
                // message already returned by BuildPartial stays intact.
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            
            /// <summary>
            /// A shared result can be shared by the clone too. A private one is copied field by
            /// field so the two builders never mutate the same instance.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }
            
            public override Google.ProtocolBuffers.Descriptors.MessageDescriptor DescriptorForType {
                get { return global::com.lorvolin.proto.AddMonsterToBattleTeamRequestProto.Descriptor; }
            }
            
            public override AddMonsterToBattleTeamRequestProto DefaultInstanceForType {
                get { return global::com.lorvolin.proto.AddMonsterToBattleTeamRequestProto.DefaultInstance; }
            }
            
            /// <summary>
            /// Marks the result shared and returns it without checking anything. A later setter on
            /// this builder copies first, so the returned message is not changed by further edits.
            /// </summary>
            public override AddMonsterToBattleTeamRequestProto BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            public override Builder MergeFrom(Google.ProtocolBuffers.IMessage other) {
                // Messages of this type take the typed path below; any other message is handled by
                // the generic base implementation.
                if (other is AddMonsterToBattleTeamRequestProto) {
                    return MergeFrom((AddMonsterToBattleTeamRequestProto) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            public override Builder MergeFrom(AddMonsterToBattleTeamRequestProto other) {
                // This is a reference comparison: merging the default instance is a no-op and
                // avoids a copy. A different instance with no fields set still passes through
                // PrepareBuilder but changes nothing.
                if (other == global::com.lorvolin.proto.AddMonsterToBattleTeamRequestProto.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasSender) {
                    // Sender is merged into any existing sender, while the scalars are
                    // overwritten. For example, a local TeamSlotNum of 1 becomes 3 if other has 3,
                    // and stays 1 if other's is unset.
                    MergeSender(other.Sender);
                }
                if (other.HasTeamSlotNum) {
                    TeamSlotNum = other.TeamSlotNum;
                }
                if (other.HasUserMonsterUuid) {
                    UserMonsterUuid = other.UserMonsterUuid;
                }
                // Unknown fields from other are added to this builder's, not substituted for them.
                this.MergeUnknownFields(other.UnknownFields);
                return this;
            }
            
            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
                return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
            }
            
            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
                // Parsing writes result's fields directly by ref, so the private copy must exist
                // before the loop.
                PrepareBuilder();
                // Created only when the first unknown field appears, starting from the existing
                // UnknownFields so earlier ones are kept.
                Google.ProtocolBuffers.UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag with a name comes from inputs that report fields by name. The
                    // name is mapped to its tag through the sorted name array, and unrecognized
                    // names are stored as unknown fields.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_addMonsterToBattleTeamRequestProtoFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _addMonsterToBattleTeamRequestProtoFieldTags[field_ordinal];
                        else {
                            if (unknownFields == null) {
                                unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        // A zero tag without a name is not a valid field and aborts the parse.
                        case 0: {
                            throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message when it was read as a group.
                            // Unknown fields gathered so far are stored before returning.
                            if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                                if (unknownFields != null) {
                                    this.UnknownFields = unknownFields.Build();
                                }
                                return this;
                            }
                            if (unknownFields == null) {
                                unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 10: {
                            // The sub-builder is seeded with any sender already read, so a
                            // repeated occurrence of field 1 merges into it instead of replacing
                            // it. Assigning Sender then goes through SetSender, which sets the
                            // flag.
                            global::com.lorvolin.proto.MinimumUserProto.Builder subBuilder = global::com.lorvolin.proto.MinimumUserProto.CreateBuilder();
                            if (result.hasSender) {
                                subBuilder.MergeFrom(Sender);
                            }
                            input.ReadMessage(subBuilder, extensionRegistry);
                            Sender = subBuilder.BuildPartial();
                            break;
                        }
                        case 16: {
                            // ReadInt32 stores straight into the field by ref, and its return
                            // value becomes the has-flag.
                            result.hasTeamSlotNum = input.ReadInt32(ref result.teamSlotNum_);
                            break;
                        }
                        case 26: {
                            result.hasUserMonsterUuid = input.ReadString(ref result.userMonsterUuid_);
                            break;
                        }
                    }
                }
                
                // Reached at end of input; unknown fields are stored only if any were seen.
                if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                }
                return this;
            }
            
            
            public bool HasSender {
                get { return result.hasSender; }
            }
            public com.lorvolin.proto.MinimumUserProto Sender {
                // Reads the current result without copying, so it returns the default instance
                // when no sender is set.
                get { return result.Sender; }
                set { SetSender(value); }
            }
            public Builder SetSender(com.lorvolin.proto.MinimumUserProto value) {
                // Null is rejected; use ClearSender to unset the field.
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasSender = true;
                result.sender_ = value;
                return this;
            }
            public Builder SetSender(com.lorvolin.proto.MinimumUserProto.Builder builderForValue) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasSender = true;
                // The nested builder is built right away, so later changes to builderForValue are
                // not seen here.
                result.sender_ = builderForValue.Build();
                return this;
            }
            public Builder MergeSender(com.lorvolin.proto.MinimumUserProto value) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // When a non-default sender is present, value is merged into a copy of it.
                // Otherwise value is stored as is; for example, with no sender yet, value becomes
                // the sender unchanged.
                if (result.hasSender &&
                        result.sender_ != global::com.lorvolin.proto.MinimumUserProto.DefaultInstance) {
                            result.sender_ = global::com.lorvolin.proto.MinimumUserProto.CreateBuilder(result.sender_).MergeFrom(value).BuildPartial();
                        }
                else {
                    result.sender_ = value;
                }
                result.hasSender = true;
                return this;
            }
            public Builder ClearSender() {
                PrepareBuilder();
                result.hasSender = false;
                // null is stored, and the message's Sender getter maps it back to the default
                // instance.
                result.sender_ = null;
                return this;
            }
            
            public bool HasTeamSlotNum {
                get { return result.hasTeamSlotNum; }
            }
            public int TeamSlotNum {
                get { return result.TeamSlotNum; }
                // No range check is made; any int, including a negative one, is stored and flagged
                // as set.
                set { SetTeamSlotNum(value); }
            }
            public Builder SetTeamSlotNum(int value) {
                PrepareBuilder();
                result.hasTeamSlotNum = true;
                result.teamSlotNum_ = value;
                return this;
            }
            public Builder ClearTeamSlotNum() {
                PrepareBuilder();
                result.hasTeamSlotNum = false;
                // Reset to 0 to match what an unset field reports.
                result.teamSlotNum_ = 0;
                return this;
            }
            
            public bool HasUserMonsterUuid {
                get { return result.hasUserMonsterUuid; }
            }
            public string UserMonsterUuid {
                get { return result.UserMonsterUuid; }
                set { SetUserMonsterUuid(value); }
            }
            public Builder SetUserMonsterUuid(string value) {
                // Null is rejected, but an empty string is accepted and flagged as set, so it will
                // still be written.
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasUserMonsterUuid = true;
                result.userMonsterUuid_ = value;
                return this;
            }
            public Builder ClearUserMonsterUuid() {
                PrepareBuilder();
                result.hasUserMonsterUuid = false;
                // Reset to the empty string that an unset field reports.
                result.userMonsterUuid_ = string.Empty;
                return this;
            }
        }
    }
    #pragma warning restore 1591, 0612
}
