/*
 * Holds one user's record for one achievement: an achievement id, a progress count and two flags,
 * completed and redeemed. Each field has its own has-flag, so an unset field can be told apart
 * from one set to zero or false. UserAchievementProto instances are treated as immutable once
 * built and are produced through the nested Builder, which parses the protocol buffer wire format
 * or copies fields from another message. Writing and size calculation skip every field whose
 * has-flag is false and append any unknown fields kept from parsing.
 */
namespace com.lorvolin.proto {
    /// <summary>
    /// Message with four optional scalar fields, numbered 1 to 4; descriptors and field accessors
    /// are read from AchievementStuff rather than stored here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class UserAchievementProto : Google.ProtocolBuffers.GeneratedMessage<UserAchievementProto, UserAchievementProto.Builder> {
        private static readonly UserAchievementProto defaultInstance;
        /// <summary>
        /// Field names in ordinal (alphabetical) order, so the builder can binary-search them when
        /// input gives a field by name; the order must stay sorted.
        /// </summary>
        private static readonly string[] _userAchievementProtoFieldNames;
        /// <summary>
        /// Wire tags parallel to the name array, each being field number shifted left by three with
        /// wire type 0 (varint), e.g. isComplete is field 3, so 3 &lt;&lt; 3 = 24.
        /// </summary>
        private static readonly uint[] _userAchievementProtoFieldTags;
        public const int AchievementIdFieldNumber = 1;
        private bool hasAchievementId;
        private int achievementId_;
        public const int ProgressFieldNumber = 2;
        private bool hasProgress;
        private int progress_;
        public const int IsCompleteFieldNumber = 3;
        private bool hasIsComplete;
        private bool isComplete_;
        public const int IsRedeemedFieldNumber = 4;
        private bool hasIsRedeemed;
        private bool isRedeemed_;
        /// <summary>
        /// Cached result of SerializedSize; -1 means not yet computed.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        private UserAchievementProto() { }
        
        /// <summary>
        /// The default instance has every has-flag false and every value zero or false.
        /// </summary>
        static UserAchievementProto() {
            defaultInstance = new UserAchievementProto().MakeReadOnly();
            _userAchievementProtoFieldNames = new string[] {"achievementId", "isComplete", "isRedeemed", "progress"};
            _userAchievementProtoFieldTags = new uint[] {8, 24, 32, 16};
            // Reading AchievementStuff.Descriptor runs that type's static initialization, so
            // descriptors and accessor tables exist before this type relies on them; the
            // comparison result itself is discarded.
            object.ReferenceEquals(com.lorvolin.proto.AchievementStuff.Descriptor, null);
        }
        
        public static UserAchievementProto DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override UserAchievementProto DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override UserAchievementProto ThisMessage {
            get { return this; }
        }
        
        public static Google.ProtocolBuffers.Descriptors.MessageDescriptor Descriptor {
            get { return com.lorvolin.proto.AchievementStuff.internal__static_com_lorvolin_proto_UserAchievementProto__Descriptor; }
        }
        
        protected override Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<UserAchievementProto, UserAchievementProto.Builder> InternalFieldAccessors {
            get { return com.lorvolin.proto.AchievementStuff.internal__static_com_lorvolin_proto_UserAchievementProto__FieldAccessorTable; }
        }
        
        public bool HasAchievementId {
            get { return hasAchievementId; }
        }
        public int AchievementId {
            get { return achievementId_; }
        }
        
        public bool HasProgress {
            get { return hasProgress; }
        }
        public int Progress {
            get { return progress_; }
        }
        
        public bool HasIsComplete {
            get { return hasIsComplete; }
        }
        public bool IsComplete {
            get { return isComplete_; }
        }
        
        public bool HasIsRedeemed {
            get { return hasIsRedeemed; }
        }
        public bool IsRedeemed {
            get { return isRedeemed_; }
        }
        
        /// <summary>
        /// No field is required, so any combination of set and unset fields counts as complete.
        /// </summary>
        public override bool IsInitialized {
            get {
                return true;
            }
        }
        
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
            // Reading SerializedSize here fills memoizedSerializedSize before any bytes are
            // written.
            int size = SerializedSize;
            // Indices follow the alphabetical name array, not field numbers: progress (field 2) is
            // at index 3, isComplete at 1, isRedeemed at 2.
            string[] field_names = _userAchievementProtoFieldNames;
            if (hasAchievementId) {
                output.WriteInt32(1, field_names[0], AchievementId);
            }
            if (hasProgress) {
                output.WriteInt32(2, field_names[3], Progress);
            }
            if (hasIsComplete) {
                output.WriteBool(3, field_names[1], IsComplete);
            }
            if (hasIsRedeemed) {
                output.WriteBool(4, field_names[2], IsRedeemed);
            }
            // Unknown fields kept from parsing are written after the known fields, so they survive
            // a read-write round trip.
            UnknownFields.WriteTo(output);
        }
        
        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                // Caching is sound because a built message is never changed afterwards: the
                // builder copies before any further edit.
                if (size != -1) return size;
                
                size = 0;
                if (hasAchievementId) {
                    // Each size includes the one-byte tag plus the varint value; e.g.
                    // AchievementId 5 gives 2 bytes, while a negative int32 takes 10 value bytes.
                    size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, AchievementId);
                }
                if (hasProgress) {
                    size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Progress);
                }
                if (hasIsComplete) {
                    size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(3, IsComplete);
                }
                if (hasIsRedeemed) {
                    size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(4, IsRedeemed);
                }
                size += UnknownFields.SerializedSize;
                memoizedSerializedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Each ParseFrom and ParseDelimitedFrom overload merges input into a fresh builder and
        /// then calls BuildParsed; the overloads differ only in source type and in whether an
        /// extension registry is passed.
        /// </summary>
        public static UserAchievementProto ParseFrom(Google.ProtocolBuffers.ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static UserAchievementProto ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static UserAchievementProto ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static UserAchievementProto ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static UserAchievementProto ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static UserAchievementProto ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static UserAchievementProto ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static UserAchievementProto ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static UserAchievementProto ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static UserAchievementProto ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        
        /// <summary>
        /// Returns the same instance; read-only status is tracked by the builder's flag, not stored
        /// in the message.
        /// </summary>
        private UserAchievementProto MakeReadOnly() {
            return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this instance until its first edit, when PrepareBuilder copies
        /// it.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(UserAchievementProto prototype) {
            return new Builder(prototype);
        }
        /// <summary>
        /// Builder that uses copy-on-write: result may point at a shared read-only message until an
        /// edit forces a private copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
        public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilder<UserAchievementProto, Builder> {
            /// <summary>
            /// True while result may be shared with a built or default message and must not be
            /// written to.
            /// </summary>
            private bool resultIsReadOnly;
            private UserAchievementProto result;
            
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            
            internal Builder(UserAchievementProto cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            protected override Builder ThisBuilder {
                get { return this; }
            }
            
            /// <summary>
            /// Makes result safe to mutate. The flag is cleared before MergeFrom(original) is
            /// called, because MergeFrom itself calls PrepareBuilder and would otherwise recurse;
            /// if original is the default instance, MergeFrom returns early and the new message
            /// stays empty.
            /// </summary>
            private UserAchievementProto PrepareBuilder() {
                if (resultIsReadOnly) {
                    UserAchievementProto original = result;
                    result = new UserAchievementProto();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            /// <summary>
            /// Reading the message under construction forces a private copy, so callers may mutate
            /// what this returns.
            /// </summary>
            protected override UserAchievementProto MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Goes back to the shared default instance instead of clearing fields in place, so a
            /// message already returned by BuildPartial is not affected.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            
            /// <summary>
            /// A read-only result can be shared by both builders; a mutable one is copied field by
            /// field so that later edits stay separate.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }
            
            public override Google.ProtocolBuffers.Descriptors.MessageDescriptor DescriptorForType {
                get { return global::com.lorvolin.proto.UserAchievementProto.Descriptor; }
            }
            
            public override UserAchievementProto DefaultInstanceForType {
                get { return global::com.lorvolin.proto.UserAchievementProto.DefaultInstance; }
            }
            
            /// <summary>
            /// Marks result read-only before handing it out, so any later setter on this builder
            /// works on a fresh copy rather than on the returned message.
            /// </summary>
            public override UserAchievementProto BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            public override Builder MergeFrom(Google.ProtocolBuffers.IMessage other) {
                // Messages of another type go to the base merge.
                if (other is UserAchievementProto) {
                    return MergeFrom((UserAchievementProto) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            /// <summary>
            /// Only fields whose has-flag is set in other overwrite this builder. For example,
            /// merging other with only Progress = 7 into a builder holding AchievementId = 3 leaves
            /// AchievementId = 3 and sets Progress = 7. Merging the default instance changes
            /// nothing and skips the copy.
            /// </summary>
            public override Builder MergeFrom(UserAchievementProto other) {
                if (other == global::com.lorvolin.proto.UserAchievementProto.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasAchievementId) {
                    AchievementId = other.AchievementId;
                }
                if (other.HasProgress) {
                    Progress = other.Progress;
                }
                if (other.HasIsComplete) {
                    IsComplete = other.IsComplete;
                }
                if (other.HasIsRedeemed) {
                    IsRedeemed = other.IsRedeemed;
                }
                // Unknown fields from other are merged into this builder's unknown fields.
                this.MergeUnknownFields(other.UnknownFields);
                return this;
            }
            
            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
                return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
            }
            
            /// <summary>
            /// Reads tags until the input ends or an end-group tag is met; known fields are written
            /// straight into result, and anything else is collected into unknownFields.
            /// </summary>
            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                // Created lazily from the existing unknown fields, so that parsing adds to them
                // rather than replacing them, and only if an unknown field actually shows up.
                Google.ProtocolBuffers.UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag with a field name means the input identified the field by name;
                    // the name is mapped to its wire tag through the two parallel arrays.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_userAchievementProtoFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _userAchievementProtoFieldTags[field_ordinal];
                        else {
                            if (unknownFields == null) {
                                unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            // A name that is not among the four fields is kept as an unknown
                            // field, and the loop moves on without reaching the switch.
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // A zero tag with no name is not a valid tag and aborts the parse with
                            // an exception.
                            throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message when it is nested as a group;
                            // unknown fields gathered so far are committed before returning.
                            if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                                if (unknownFields != null) {
                                  this.UnknownFields = unknownFields.Build();
                                }
                                return this;
                            }
                            if (unknownFields == null) {
                                unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            // This also catches a known field number sent with an unexpected wire
                            // type, e.g. tag 10 (field 1, wire type 2), which is kept as unknown
                            // instead of being read as an int.
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            // ReadInt32 writes straight into the field and returns whether a value
                            // was read; if the same field shows up more than once, the last value
                            // wins.
                            result.hasAchievementId = input.ReadInt32(ref result.achievementId_);
                            break;
                        }
                        case 16: {
                            result.hasProgress = input.ReadInt32(ref result.progress_);
                            break;
                        }
                        case 24: {
                            result.hasIsComplete = input.ReadBool(ref result.isComplete_);
                            break;
                        }
                        case 32: {
                            result.hasIsRedeemed = input.ReadBool(ref result.isRedeemed_);
                            break;
                        }
                    }
                }
                
                // Unknown fields are committed only if at least one was seen, so the existing set
                // is otherwise left untouched.
                if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                }
                return this;
            }
            
            
            public bool HasAchievementId {
                get { return result.hasAchievementId; }
            }
            public int AchievementId {
                get { return result.AchievementId; }
                set { SetAchievementId(value); }
            }
            /// <summary>
            /// Every setter and clearer calls PrepareBuilder first, so a message already returned
            /// by BuildPartial is never changed.
            /// </summary>
            public Builder SetAchievementId(int value) {
                PrepareBuilder();
                result.hasAchievementId = true;
                result.achievementId_ = value;
                return this;
            }
            /// <summary>
            /// Clearing resets both the has-flag and the value, so the field is left out of output
            /// and reads as 0.
            /// </summary>
            public Builder ClearAchievementId() {
                PrepareBuilder();
                result.hasAchievementId = false;
                result.achievementId_ = 0;
                return this;
            }
            
            public bool HasProgress {
                get { return result.hasProgress; }
            }
            public int Progress {
                get { return result.Progress; }
                set { SetProgress(value); }
            }
            /// <summary>
            /// Progress accepts any int, including negative values, with no range check.
            /// </summary>
            public Builder SetProgress(int value) {
                PrepareBuilder();
                result.hasProgress = true;
                result.progress_ = value;
                return this;
            }
            public Builder ClearProgress() {
                PrepareBuilder();
                result.hasProgress = false;
                result.progress_ = 0;
                return this;
            }
            
            public bool HasIsComplete {
                get { return result.hasIsComplete; }
            }
            public bool IsComplete {
                get { return result.IsComplete; }
                set { SetIsComplete(value); }
            }
            public Builder SetIsComplete(bool value) {
                PrepareBuilder();
                result.hasIsComplete = true;
                result.isComplete_ = value;
                return this;
            }
            /// <summary>
            /// After clearing, IsComplete reads false, just as if it had never been set, but
            /// HasIsComplete tells the two cases apart.
            /// </summary>
            public Builder ClearIsComplete() {
                PrepareBuilder();
                result.hasIsComplete = false;
                result.isComplete_ = false;
                return this;
            }
            
            public bool HasIsRedeemed {
                get { return result.hasIsRedeemed; }
            }
            public bool IsRedeemed {
                get { return result.IsRedeemed; }
                set { SetIsRedeemed(value); }
            }
            public Builder SetIsRedeemed(bool value) {
                PrepareBuilder();
                result.hasIsRedeemed = true;
                result.isRedeemed_ = value;
                return this;
            }
            /// <summary>
            /// Clearing the redeemed flag does not touch IsComplete; the builder does not tie the
            /// two flags to each other.
            /// </summary>
            public Builder ClearIsRedeemed() {
                PrepareBuilder();
                result.hasIsRedeemed = false;
                result.isRedeemed_ = false;
                return this;
            }
        }
    }
}
