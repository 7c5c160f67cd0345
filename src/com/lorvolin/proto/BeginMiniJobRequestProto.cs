using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;

namespace com.lorvolin.proto
{
	[DebuggerNonUserCode]
	[GeneratedCode("ProtoGen", "2.4.1.473")]
	public sealed class BeginMiniJobRequestProto : GeneratedMessage<BeginMiniJobRequestProto, BeginMiniJobRequestProto.Builder>
	{
		private static readonly BeginMiniJobRequestProto defaultInstance = new BeginMiniJobRequestProto().MakeReadOnly();

		private static readonly string[] _beginMiniJobRequestProtoFieldNames = new string[]
		{
			"clientTime",
			"sender",
			"userMiniJobUuid",
			"userMonsterUuids"
		};

		private static readonly uint[] _beginMiniJobRequestProtoFieldTags = new uint[]
		{
			16u,
			10u,
			34u,
			26u
		};

		public const int SenderFieldNumber = 1;

		private bool hasSender;

		private MinimumUserProto sender_;

		public const int ClientTimeFieldNumber = 2;

		private bool hasClientTime;

		private long clientTime_;

		public const int UserMonsterUuidsFieldNumber = 3;

		public const int UserMiniJobUuidFieldNumber = 4;

		private bool hasUserMiniJobUuid;

		private PopsicleList<string> userMonsterUuids_ = new PopsicleList<string>();

		private string userMiniJobUuid_ = string.Empty;

		private int memoizedSerializedSize = -1;

		private BeginMiniJobRequestProto()
		{
		}

		static BeginMiniJobRequestProto()
		{
			object.ReferenceEquals(EventMiniJob.Descriptor, null);
		}

		public static BeginMiniJobRequestProto DefaultInstance
		{
			get
			{
				return defaultInstance;
			}
		}

		public override BeginMiniJobRequestProto DefaultInstanceForType
		{
			get
			{
				return DefaultInstance;
			}
		}

		protected override BeginMiniJobRequestProto ThisMessage
		{
			get
			{
				return this;
			}
		}

		public static MessageDescriptor Descriptor
		{
			get
			{
				return EventMiniJob.internal__static_com_lorvolin_proto_BeginMiniJobRequestProto__Descriptor;
			}
		}

		protected override FieldAccessorTable<BeginMiniJobRequestProto, BeginMiniJobRequestProto.Builder> InternalFieldAccessors
		{
			get
			{
				return EventMiniJob.internal__static_com_lorvolin_proto_BeginMiniJobRequestProto__FieldAccessorTable;
			}
		}

		public bool HasSender
		{
			get
			{
				return this.hasSender;
			}
		}

		public MinimumUserProto Sender
		{
			get
			{
				return this.sender_ ?? MinimumUserProto.DefaultInstance;
			}
		}

		public bool HasClientTime
		{
			get
			{
				return this.hasClientTime;
			}
		}

		public long ClientTime
		{
			get
			{
				return this.clientTime_;
			}
		}

		public IList<string> UserMonsterUuidsList
		{
			get
			{
				return Lists.AsReadOnly<string>(this.userMonsterUuids_);
			}
		}

		public int UserMonsterUuidsCount
		{
			get
			{
				return this.userMonsterUuids_.Count;
			}
		}

		public string GetUserMonsterUuids(int index)
		{
			return this.userMonsterUuids_[index];
		}

		public bool HasUserMiniJobUuid
		{
			get
			{
				return this.hasUserMiniJobUuid;
			}
		}

		public string UserMiniJobUuid
		{
			get
			{
				return this.userMiniJobUuid_;
			}
		}

		public override bool IsInitialized
		{
			get
			{
				return true;
			}
		}

		public override void WriteTo(ICodedOutputStream output)
		{
			int size = this.SerializedSize;
			string[] fieldNames = BeginMiniJobRequestProto._beginMiniJobRequestProtoFieldNames;
			if (this.hasSender)
			{
				output.WriteMessage(1, fieldNames[1], this.Sender);
			}
			if (this.hasClientTime)
			{
				output.WriteInt64(2, fieldNames[0], this.ClientTime);
			}
			if (this.userMonsterUuids_.Count > 0)
			{
				output.WriteStringArray(3, fieldNames[3], this.userMonsterUuids_);
			}
			if (this.hasUserMiniJobUuid)
			{
				output.WriteString(4, fieldNames[2], this.UserMiniJobUuid);
			}
			base.UnknownFields.WriteTo(output);
		}

		public override int SerializedSize
		{
			get
			{
				int size = this.memoizedSerializedSize;
				if (size != -1)
				{
					return size;
				}
				size = 0;
				if (this.hasSender)
				{
					size += CodedOutputStream.ComputeMessageSize(1, this.Sender);
				}
				if (this.hasClientTime)
				{
					size += CodedOutputStream.ComputeInt64Size(2, this.ClientTime);
				}
				int dataSize = 0;
				foreach (string element in this.UserMonsterUuidsList)
				{
					dataSize += CodedOutputStream.ComputeStringSizeNoTag(element);
				}
				size += dataSize;
				size += this.userMonsterUuids_.Count;
				if (this.hasUserMiniJobUuid)
				{
					size += CodedOutputStream.ComputeStringSize(4, this.UserMiniJobUuid);
				}
				size += base.UnknownFields.SerializedSize;
				this.memoizedSerializedSize = size;
				return size;
			}
		}

		public static BeginMiniJobRequestProto ParseFrom(ByteString data)
		{
			return ((BeginMiniJobRequestProto.Builder)BeginMiniJobRequestProto.CreateBuilder().MergeFrom(data)).BuildParsed();
		}

		public static BeginMiniJobRequestProto ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
		{
			return ((BeginMiniJobRequestProto.Builder)BeginMiniJobRequestProto.CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}

		public static BeginMiniJobRequestProto ParseFrom(byte[] data)
		{
			return ((BeginMiniJobRequestProto.Builder)BeginMiniJobRequestProto.CreateBuilder().MergeFrom(data)).BuildParsed();
		}

		public static BeginMiniJobRequestProto ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
		{
			return ((BeginMiniJobRequestProto.Builder)BeginMiniJobRequestProto.CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}

		public static BeginMiniJobRequestProto ParseFrom(Stream input)
		{
			return ((BeginMiniJobRequestProto.Builder)BeginMiniJobRequestProto.CreateBuilder().MergeFrom(input)).BuildParsed();
		}

		public static BeginMiniJobRequestProto ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
		{
			return ((BeginMiniJobRequestProto.Builder)BeginMiniJobRequestProto.CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}

		public static BeginMiniJobRequestProto ParseDelimitedFrom(Stream input)
		{
			return ((BeginMiniJobRequestProto.Builder)BeginMiniJobRequestProto.CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
		}

		public static BeginMiniJobRequestProto ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
		{
			return ((BeginMiniJobRequestProto.Builder)BeginMiniJobRequestProto.CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
		}

		public static BeginMiniJobRequestProto ParseFrom(ICodedInputStream input)
		{
			return ((BeginMiniJobRequestProto.Builder)BeginMiniJobRequestProto.CreateBuilder().MergeFrom(input)).BuildParsed();
		}

		public static BeginMiniJobRequestProto ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
		{
			return ((BeginMiniJobRequestProto.Builder)BeginMiniJobRequestProto.CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}

		private BeginMiniJobRequestProto MakeReadOnly()
		{
			this.userMonsterUuids_.MakeReadOnly();
			return this;
		}

		public static BeginMiniJobRequestProto.Builder CreateBuilder()
		{
			return new BeginMiniJobRequestProto.Builder();
		}

		public override BeginMiniJobRequestProto.Builder ToBuilder()
		{
			return BeginMiniJobRequestProto.CreateBuilder(this);
		}

		public override BeginMiniJobRequestProto.Builder CreateBuilderForType()
		{
			return new BeginMiniJobRequestProto.Builder();
		}

		public static BeginMiniJobRequestProto.Builder CreateBuilder(BeginMiniJobRequestProto prototype)
		{
			return new BeginMiniJobRequestProto.Builder(prototype);
		}

		[DebuggerNonUserCode, GeneratedCode("ProtoGen", "2.4.1.473")]
		public sealed class Builder : GeneratedBuilder<BeginMiniJobRequestProto, BeginMiniJobRequestProto.Builder>
		{
			private bool resultIsReadOnly;

			private BeginMiniJobRequestProto result;

			protected override BeginMiniJobRequestProto.Builder ThisBuilder
			{
				get
				{
					return this;
				}
			}

			public override bool IsInitialized
			{
				get
				{
					return this.result.IsInitialized;
				}
			}

			protected override BeginMiniJobRequestProto MessageBeingBuilt
			{
				get
				{
					return this.PrepareBuilder();
				}
			}

			public override MessageDescriptor DescriptorForType
			{
				get
				{
					return BeginMiniJobRequestProto.Descriptor;
				}
			}

			public override BeginMiniJobRequestProto DefaultInstanceForType
			{
				get
				{
					return BeginMiniJobRequestProto.DefaultInstance;
				}
			}

			public bool HasSender
			{
				get
				{
					return this.result.hasSender;
				}
			}

			public MinimumUserProto Sender
			{
				get
				{
					return this.result.Sender;
				}
				set
				{
					this.SetSender(value);
				}
			}

			public bool HasClientTime
			{
				get
				{
					return this.result.hasClientTime;
				}
			}

			public long ClientTime
			{
				get
				{
					return this.result.ClientTime;
				}
				set
				{
					this.SetClientTime(value);
				}
			}

			public IPopsicleList<string> UserMonsterUuidsList
			{
				get
				{
					return this.PrepareBuilder().userMonsterUuids_;
				}
			}

			public int UserMonsterUuidsCount
			{
				get
				{
					return this.result.UserMonsterUuidsCount;
				}
			}

			public bool HasUserMiniJobUuid
			{
				get
				{
					return this.result.hasUserMiniJobUuid;
				}
			}

			public string UserMiniJobUuid
			{
				get
				{
					return this.result.UserMiniJobUuid;
				}
				set
				{
					this.SetUserMiniJobUuid(value);
				}
			}

			public Builder()
			{
				this.result = BeginMiniJobRequestProto.DefaultInstance;
				this.resultIsReadOnly = true;
			}

			internal Builder(BeginMiniJobRequestProto cloneFrom)
			{
				this.result = cloneFrom;
				this.resultIsReadOnly = true;
			}

			private BeginMiniJobRequestProto PrepareBuilder()
			{
				if (this.resultIsReadOnly)
				{
					BeginMiniJobRequestProto original = this.result;
					this.result = new BeginMiniJobRequestProto();
					this.resultIsReadOnly = false;
					this.MergeFrom(original);
				}
				return this.result;
			}

			public override BeginMiniJobRequestProto.Builder Clear()
			{
				this.result = BeginMiniJobRequestProto.DefaultInstance;
				this.resultIsReadOnly = true;
				return this;
			}

			public override BeginMiniJobRequestProto.Builder Clone()
			{
				if (this.resultIsReadOnly)
				{
					return new BeginMiniJobRequestProto.Builder(this.result);
				}
				return new BeginMiniJobRequestProto.Builder().MergeFrom(this.result);
			}

			public override BeginMiniJobRequestProto BuildPartial()
			{
				if (this.resultIsReadOnly)
				{
					return this.result;
				}
				this.resultIsReadOnly = true;
				return this.result.MakeReadOnly();
			}

			public override BeginMiniJobRequestProto.Builder MergeFrom(IMessage other)
			{
				if (other is BeginMiniJobRequestProto)
				{
					return this.MergeFrom((BeginMiniJobRequestProto)other);
				}
				base.MergeFrom(other);
				return this;
			}

			public override BeginMiniJobRequestProto.Builder MergeFrom(BeginMiniJobRequestProto other)
			{
				if (other == BeginMiniJobRequestProto.DefaultInstance)
				{
					return this;
				}
				this.PrepareBuilder();
				if (other.HasSender)
				{
					this.MergeSender(other.Sender);
				}
				if (other.HasClientTime)
				{
					this.ClientTime = other.ClientTime;
				}
				if (other.userMonsterUuids_.Count != 0)
				{
					this.result.userMonsterUuids_.Add(other.userMonsterUuids_);
				}
				if (other.HasUserMiniJobUuid)
				{
					this.UserMiniJobUuid = other.UserMiniJobUuid;
				}
				this.MergeUnknownFields(other.UnknownFields);
				return this;
			}

			public override BeginMiniJobRequestProto.Builder MergeFrom(ICodedInputStream input)
			{
				return this.MergeFrom(input, ExtensionRegistry.Empty);
			}

			public override BeginMiniJobRequestProto.Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
			{
				this.PrepareBuilder();
				UnknownFieldSet.Builder unknownFields = null;
				uint tag;
				string fieldName;
				while (input.ReadTag(out tag, out fieldName))
				{
					if (tag == 0u && fieldName != null)
					{
						int fieldOrdinal = Array.BinarySearch<string>(BeginMiniJobRequestProto._beginMiniJobRequestProtoFieldNames, fieldName, StringComparer.Ordinal);
						if (fieldOrdinal >= 0)
						{
							tag = BeginMiniJobRequestProto._beginMiniJobRequestProtoFieldTags[fieldOrdinal];
						}
						else
						{
							if (unknownFields == null)
							{
								unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
							}
							base.ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
							continue;
						}
					}
					switch (tag)
					{
					case 0u:
						throw InvalidProtocolBufferException.InvalidTag();
					default:
					{
						if (WireFormat.IsEndGroupTag(tag))
						{
							if (unknownFields != null)
							{
								base.UnknownFields = unknownFields.Build();
							}
							return this;
						}
						if (unknownFields == null)
						{
							unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
						}
						base.ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
						continue;
					}
					case 10u:
					{
						MinimumUserProto.Builder subBuilder = MinimumUserProto.CreateBuilder();
						if (this.result.hasSender)
						{
							subBuilder.MergeFrom(this.Sender);
						}
						input.ReadMessage(subBuilder, extensionRegistry);
						this.Sender = subBuilder.BuildPartial();
						continue;
					}
					case 16u:
					{
						this.result.hasClientTime = input.ReadInt64(ref this.result.clientTime_);
						continue;
					}
					case 26u:
					{
						input.ReadStringArray(tag, fieldName, this.result.userMonsterUuids_);
						continue;
					}
					case 34u:
					{
						this.result.hasUserMiniJobUuid = input.ReadString(ref this.result.userMiniJobUuid_);
						continue;
					}
					}
				}
				if (unknownFields != null)
				{
					base.UnknownFields = unknownFields.Build();
				}
				return this;
			}

			public BeginMiniJobRequestProto.Builder SetSender(MinimumUserProto value)
			{
				ThrowHelper.ThrowIfNull(value, "value");
				this.PrepareBuilder();
				this.result.hasSender = true;
				this.result.sender_ = value;
				return this;
			}

			public BeginMiniJobRequestProto.Builder SetSender(MinimumUserProto.Builder builderForValue)
			{
				ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				this.PrepareBuilder();
				this.result.hasSender = true;
				this.result.sender_ = builderForValue.Build();
				return this;
			}

			public BeginMiniJobRequestProto.Builder MergeSender(MinimumUserProto value)
			{
				ThrowHelper.ThrowIfNull(value, "value");
				this.PrepareBuilder();
				if (this.result.hasSender && this.result.sender_ != MinimumUserProto.DefaultInstance)
				{
					this.result.sender_ = MinimumUserProto.CreateBuilder(this.result.sender_).MergeFrom(value).BuildPartial();
				}
				else
				{
					this.result.sender_ = value;
				}
				this.result.hasSender = true;
				return this;
			}

			public BeginMiniJobRequestProto.Builder ClearSender()
			{
				this.PrepareBuilder();
				this.result.hasSender = false;
				this.result.sender_ = null;
				return this;
			}

			public BeginMiniJobRequestProto.Builder SetClientTime(long value)
			{
				this.PrepareBuilder();
				this.result.hasClientTime = true;
				this.result.clientTime_ = value;
				return this;
			}

			public BeginMiniJobRequestProto.Builder ClearClientTime()
			{
				this.PrepareBuilder();
				this.result.hasClientTime = false;
				this.result.clientTime_ = 0L;
				return this;
			}

			public string GetUserMonsterUuids(int index)
			{
				return this.result.GetUserMonsterUuids(index);
			}

			public BeginMiniJobRequestProto.Builder SetUserMonsterUuids(int index, string value)
			{
				ThrowHelper.ThrowIfNull(value, "value");
				this.PrepareBuilder();
				this.result.userMonsterUuids_[index] = value;
				return this;
			}

			public BeginMiniJobRequestProto.Builder AddUserMonsterUuids(string value)
			{
				ThrowHelper.ThrowIfNull(value, "value");
				this.PrepareBuilder();
				this.result.userMonsterUuids_.Add(value);
				return this;
			}

			public BeginMiniJobRequestProto.Builder AddRangeUserMonsterUuids(IEnumerable<string> values)
			{
				this.PrepareBuilder();
				this.result.userMonsterUuids_.Add(values);
				return this;
			}

			public BeginMiniJobRequestProto.Builder ClearUserMonsterUuids()
			{
				this.PrepareBuilder();
				this.result.userMonsterUuids_.Clear();
				return this;
			}

			public BeginMiniJobRequestProto.Builder SetUserMiniJobUuid(string value)
			{
				ThrowHelper.ThrowIfNull(value, "value");
				this.PrepareBuilder();
				this.result.hasUserMiniJobUuid = true;
				this.result.userMiniJobUuid_ = value;
				return this;
			}

			public BeginMiniJobRequestProto.Builder ClearUserMiniJobUuid()
			{
				this.PrepareBuilder();
				this.result.hasUserMiniJobUuid = false;
				this.result.userMiniJobUuid_ = string.Empty;
				return this;
			}
		}
	}
}
