namespace com.lorvolin.proto {
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class AcceptOrRejectClanInviteRequestProto : Google.ProtocolBuffers.GeneratedMessage<AcceptOrRejectClanInviteRequestProto, AcceptOrRejectClanInviteRequestProto.Builder> {
        private static readonly AcceptOrRejectClanInviteRequestProto defaultInstance;
        private static readonly string[] _acceptOrRejectClanInviteRequestProtoFieldNames;
        private static readonly uint[] _acceptOrRejectClanInviteRequestProtoFieldTags;
        
        public const int SenderFieldNumber = 1;
        private bool hasSender;
        private MinimumUserProto sender_;
        public const int AcceptedFieldNumber = 2;
        private bool hasAccepted;
        private ClanInviteProto accepted_;
        public const int RejectedFieldNumber = 3;
        public const int ClientTimeFieldNumber = 4;
        private bool hasClientTime;
        private long clientTime_;
        private Google.ProtocolBuffers.Collections.PopsicleList<ClanInviteProto> rejected_ = new Google.ProtocolBuffers.Collections.PopsicleList<ClanInviteProto>();
        
        private int memoizedSerializedSize = -1;
        
        private AcceptOrRejectClanInviteRequestProto() {
        }
        
        static AcceptOrRejectClanInviteRequestProto() {
            defaultInstance = new AcceptOrRejectClanInviteRequestProto().MakeReadOnly();
            _acceptOrRejectClanInviteRequestProtoFieldNames = new string[]{"accepted", "clientTime", "rejected", "sender"};
            _acceptOrRejectClanInviteRequestProtoFieldTags = new uint[]{18, 32, 26, 10};
            object.ReferenceEquals(com.lorvolin.proto.EventClan.Descriptor, null);
        }
        
        public static AcceptOrRejectClanInviteRequestProto DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override AcceptOrRejectClanInviteRequestProto DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override AcceptOrRejectClanInviteRequestProto ThisMessage {
            get { return this; }
        }
        
        public static Google.ProtocolBuffers.Descriptors.MessageDescriptor Descriptor {
            get { return global::com.lorvolin.proto.EventClan.internal__static_com_lorvolin_proto_AcceptOrRejectClanInviteRequestProto__Descriptor; }
        }
        
        protected override Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<AcceptOrRejectClanInviteRequestProto, AcceptOrRejectClanInviteRequestProto.Builder> InternalFieldAccessors {
            get { return global::com.lorvolin.proto.EventClan.internal__static_com_lorvolin_proto_AcceptOrRejectClanInviteRequestProto__FieldAccessorTable; }
        }
        
        public bool HasSender {
            get { return hasSender; }
        }
        
        public MinimumUserProto Sender {
            get { return sender_ ?? MinimumUserProto.DefaultInstance; }
        }
        
        public bool HasAccepted {
            get { return hasAccepted; }
        }
        
        public ClanInviteProto Accepted {
            get { return accepted_ ?? ClanInviteProto.DefaultInstance; }
        }
        
        public System.Collections.Generic.IList<ClanInviteProto> RejectedList {
            get { return rejected_; }
        }
        
        public int RejectedCount {
            get { return rejected_.Count; }
        }
        
        public ClanInviteProto GetRejected(int index) {
            return rejected_[index];
        }
        
        public bool HasClientTime {
            get { return hasClientTime; }
        }
        
        public long ClientTime {
            get { return clientTime_; }
        }
        
        public override bool IsInitialized {
            get {
                return true;
            }
        }
        
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
            int size = SerializedSize;
            string[] field_names = _acceptOrRejectClanInviteRequestProtoFieldNames;
            if (hasSender) {
                output.WriteMessage(1, field_names[3], Sender);
            }
            if (hasAccepted) {
                output.WriteMessage(2, field_names[0], Accepted);
            }
            if (rejected_.Count > 0) {
                output.WriteMessageArray(3, field_names[2], rejected_);
            }
            if (hasClientTime) {
                output.WriteInt64(4, field_names[1], ClientTime);
            }
            UnknownFields.WriteTo(output);
        }
        
        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                size = 0;
                if (hasSender) {
                    size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(1, Sender);
                }
                if (hasAccepted) {
                    size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(2, Accepted);
                }
                foreach (ClanInviteProto element in RejectedList) {
                    size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(3, element);
                }
                if (hasClientTime) {
                    size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(4, ClientTime);
                }
                size += UnknownFields.SerializedSize;
                memoizedSerializedSize = size;
                return size;
            }
        }
        
        public static AcceptOrRejectClanInviteRequestProto ParseFrom(Google.ProtocolBuffers.ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static AcceptOrRejectClanInviteRequestProto ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static AcceptOrRejectClanInviteRequestProto ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static AcceptOrRejectClanInviteRequestProto ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static AcceptOrRejectClanInviteRequestProto ParseFrom(System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static AcceptOrRejectClanInviteRequestProto ParseFrom(System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        public static AcceptOrRejectClanInviteRequestProto ParseDelimitedFrom(System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static AcceptOrRejectClanInviteRequestProto ParseDelimitedFrom(System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static AcceptOrRejectClanInviteRequestProto ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static AcceptOrRejectClanInviteRequestProto ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        private AcceptOrRejectClanInviteRequestProto MakeReadOnly() {
            rejected_.MakeReadOnly();
            return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(AcceptOrRejectClanInviteRequestProto prototype) {
            return new Builder(prototype);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
        public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilder<AcceptOrRejectClanInviteRequestProto, Builder> {
            private bool resultIsReadOnly;
            private AcceptOrRejectClanInviteRequestProto result;
            
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            internal Builder(AcceptOrRejectClanInviteRequestProto cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            protected override Builder ThisBuilder {
                get { return this; }
            }
            
            private AcceptOrRejectClanInviteRequestProto PrepareBuilder() {
                if (resultIsReadOnly) {
                    AcceptOrRejectClanInviteRequestProto original = result;
                    result = new AcceptOrRejectClanInviteRequestProto();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            protected override AcceptOrRejectClanInviteRequestProto MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }
            
            public override Google.ProtocolBuffers.Descriptors.MessageDescriptor DescriptorForType {
                get { return global::com.lorvolin.proto.AcceptOrRejectClanInviteRequestProto.Descriptor; }
            }
            
            public override AcceptOrRejectClanInviteRequestProto DefaultInstanceForType {
                get { return global::com.lorvolin.proto.AcceptOrRejectClanInviteRequestProto.DefaultInstance; }
            }
            
            public override AcceptOrRejectClanInviteRequestProto BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            public override Builder MergeFrom(Google.ProtocolBuffers.IMessage other) {
                if (other is AcceptOrRejectClanInviteRequestProto) {
                    return MergeFrom((AcceptOrRejectClanInviteRequestProto) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            public override Builder MergeFrom(AcceptOrRejectClanInviteRequestProto other) {
                if (other == global::com.lorvolin.proto.AcceptOrRejectClanInviteRequestProto.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasSender) {
                    MergeSender(other.Sender);
                }
                if (other.HasAccepted) {
                    MergeAccepted(other.Accepted);
                }
                if (other.rejected_.Count != 0) {
                    result.rejected_.Add(other.rejected_);
                }
                if (other.HasClientTime) {
                    ClientTime = other.ClientTime;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
            }
            
            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
                return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
            }
            
            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                Google.ProtocolBuffers.UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_acceptOrRejectClanInviteRequestProtoFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _acceptOrRejectClanInviteRequestProtoFieldTags[field_ordinal];
                        else {
                            if (unknownFields == null) {
                                unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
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
                            MinimumUserProto.Builder subBuilder = MinimumUserProto.CreateBuilder();
                            if (result.hasSender) {
                                subBuilder.MergeFrom(Sender);
                            }
                            input.ReadMessage(subBuilder, extensionRegistry);
                            Sender = subBuilder.BuildPartial();
                            break;
                        }
                        case 18: {
                            ClanInviteProto.Builder subBuilder = ClanInviteProto.CreateBuilder();
                            if (result.hasAccepted) {
                                subBuilder.MergeFrom(Accepted);
                            }
                            input.ReadMessage(subBuilder, extensionRegistry);
                            Accepted = subBuilder.BuildPartial();
                            break;
                        }
                        case 26: {
                            input.ReadMessageArray(tag, field_name, result.rejected_, global::com.lorvolin.proto.ClanInviteProto.DefaultInstance, extensionRegistry);
                            break;
                        }
                        case 32: {
                            result.hasClientTime = input.ReadInt64(ref result.clientTime_);
                            break;
                        }
                    }
                }
                
                if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                }
                return this;
            }
            
            
            public bool HasSender {
                get { return result.hasSender; }
            }
            public MinimumUserProto Sender {
                get { return result.Sender; }
                set { SetSender(value); }
            }
            public Builder SetSender(MinimumUserProto value) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasSender = true;
                result.sender_ = value;
                return this;
            }
            public Builder SetSender(MinimumUserProto.Builder builderForValue) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasSender = true;
                result.sender_ = builderForValue.Build();
                return this;
            }
            public Builder MergeSender(MinimumUserProto value) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasSender &&
                    result.sender_ != global::com.lorvolin.proto.MinimumUserProto.DefaultInstance) {
                        result.sender_ = global::com.lorvolin.proto.MinimumUserProto.CreateBuilder(result.sender_).MergeFrom(value).BuildPartial();
                } else {
                    result.sender_ = value;
                }
                result.hasSender = true;
                return this;
            }
            public Builder ClearSender() {
                PrepareBuilder();
                result.hasSender = false;
                result.sender_ = null;
                return this;
            }
            
            public bool HasAccepted {
                get { return result.hasAccepted; }
            }
            public ClanInviteProto Accepted {
                get { return result.Accepted; }
                set { SetAccepted(value); }
            }
            public Builder SetAccepted(ClanInviteProto value) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasAccepted = true;
                result.accepted_ = value;
                return this;
            }
            public Builder SetAccepted(ClanInviteProto.Builder builderForValue) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasAccepted = true;
                result.accepted_ = builderForValue.Build();
                return this;
            }
            public Builder MergeAccepted(ClanInviteProto value) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasAccepted &&
                    result.accepted_ != global::com.lorvolin.proto.ClanInviteProto.DefaultInstance) {
                        result.accepted_ = global::com.lorvolin.proto.ClanInviteProto.CreateBuilder(result.accepted_).MergeFrom(value).BuildPartial();
                } else {
                    result.accepted_ = value;
                }
                result.hasAccepted = true;
                return this;
            }
            public Builder ClearAccepted() {
                PrepareBuilder();
                result.hasAccepted = false;
                result.accepted_ = null;
                return this;
            }
            
            public Google.ProtocolBuffers.Collections.IPopsicleList<ClanInviteProto> RejectedList {
                get { return PrepareBuilder().rejected_; }
            }
            public int RejectedCount {
                get { return result.RejectedCount; }
            }
            public ClanInviteProto GetRejected(int index) {
                return result.GetRejected(index);
            }
            public Builder SetRejected(int index, ClanInviteProto value) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.rejected_[index] = value;
                return this;
            }
            public Builder SetRejected(int index, ClanInviteProto.Builder builderForValue) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.rejected_[index] = builderForValue.Build();
                return this;
            }
            public Builder AddRejected(ClanInviteProto value) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.rejected_.Add(value);
                return this;
            }
            public Builder AddRejected(ClanInviteProto.Builder builderForValue) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.rejected_.Add(builderForValue.Build());
                return this;
            }
            public Builder AddRangeRejected(System.Collections.Generic.IEnumerable<ClanInviteProto> values) {
                PrepareBuilder();
                result.rejected_.Add(values);
                return this;
            }
            public Builder ClearRejected() {
                PrepareBuilder();
                result.rejected_.Clear();
                return this;
            }
            
            public bool HasClientTime {
                get { return result.hasClientTime; }
            }
            public long ClientTime {
                get { return result.ClientTime; }
                set { SetClientTime(value); }
            }
            public Builder SetClientTime(long value) {
                PrepareBuilder();
                result.hasClientTime = true;
                result.clientTime_ = value;
                return this;
            }
            public Builder ClearClientTime() {
                PrepareBuilder();
                result.hasClientTime = false;
                result.clientTime_ = 0L;
                return this;
            }
        }
    }
}
