using com.lorvolin.proto;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;

namespace com.lorvolin.proto
{
	[GeneratedCode("ProtoGen", "2.4.1.473")]
	[DebuggerNonUserCode]
	public sealed class DeleteGiftResponseProto : GeneratedMessage<DeleteGiftResponseProto, DeleteGiftResponseProto.Builder>
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ProtoGen", "2.4.1.473")]
		public sealed class Builder : GeneratedBuilder<DeleteGiftResponseProto, DeleteGiftResponseProto.Builder>
		{
			private bool resultIsReadOnly;

			private DeleteGiftResponseProto result;

			protected override DeleteGiftResponseProto.Builder ThisBuilder
			{
				get
				{
					return this;
				}
			}

			public bool HasSender
			{
				get
				{
					return result.hasSender;
				}
			}

			public MinimumUserProto Sender
			{
				get
				{
					return result.Sender;
				}
				set
				{
					this.SetSender(value);
				}
			}

			public bool HasStatus
			{
				get
				{
					return result.hasStatus;
				}
			}

			public ResponseStatus Status
			{
				get
				{
					return result.Status;
				}
				set
				{
					this.SetStatus(value);
				}
			}

			public override bool IsInitialized
			{
				get
				{
					return result.IsInitialized;
				}
			}

			protected override DeleteGiftResponseProto MessageBeingBuilt
			{
				get
				{
					return this.PrepareBuilder();
				}
			}

			public Builder()
			{
				this.result = DeleteGiftResponseProto.DefaultInstance;
				this.resultIsReadOnly = true;
			}

			internal Builder(DeleteGiftResponseProto cloneFrom)
			{
				this.result = cloneFrom;
				this.resultIsReadOnly = true;
			}

			private DeleteGiftResponseProto PrepareBuilder()
			{
				if (this.resultIsReadOnly)
				{
					DeleteGiftResponseProto deleteGiftResponseProto = this.result;
					this.result = new DeleteGiftResponseProto();
					this.resultIsReadOnly = false;
					this.MergeFrom(deleteGiftResponseProto);
				}
				return this.result;
			}

			public override DeleteGiftResponseProto.Builder Clear()
			{
				this.result = DeleteGiftResponseProto.DefaultInstance;
				this.resultIsReadOnly = true;
				return this;
			}

			public override DeleteGiftResponseProto.Builder Clone()
			{
				if (this.resultIsReadOnly)
				{
					return new DeleteGiftResponseProto.Builder(this.result);
				}
				return new DeleteGiftResponseProto.Builder().MergeFrom(this.result);
			}

			public override MessageDescriptor DescriptorForType
			{
				get
				{
					return DeleteGiftResponseProto.Descriptor;
				}
			}

			public override DeleteGiftResponseProto DefaultInstanceForType
			{
				get
				{
					return DeleteGiftResponseProto.DefaultInstance;
				}
			}

			public override DeleteGiftResponseProto BuildPartial()
			{
				if (this.resultIsReadOnly)
				{
					return this.result;
				}
				this.resultIsReadOnly = true;
				return this.result.MakeReadOnly();
			}

			public override DeleteGiftResponseProto.Builder MergeFrom(IMessage other)
			{
				if (other is DeleteGiftResponseProto)
				{
					return this.MergeFrom((DeleteGiftResponseProto)other);
				}
				base.MergeFrom(other);
				return this;
			}

			public override DeleteGiftResponseProto.Builder MergeFrom(DeleteGiftResponseProto other)
			{
				if (other == DeleteGiftResponseProto.DefaultInstance)
				{
					return this;
				}
				this.PrepareBuilder();
				if (other.HasSender)
				{
					this.MergeSender(other.Sender);
				}
				if (other.HasStatus)
				{
					this.Status = other.Status;
				}
				this.MergeUnknownFields(other.UnknownFields);
				return this;
			}

			public override DeleteGiftResponseProto.Builder MergeFrom(ICodedInputStream input)
			{
				return this.MergeFrom(input, ExtensionRegistry.Empty);
			}

			public override DeleteGiftResponseProto.Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
			{
				this.PrepareBuilder();
				UnknownFieldSet.Builder builder = null;
				uint tag;
				string fieldName;
				while (input.ReadTag(out tag, out fieldName))
				{
					if (tag == 0u && fieldName != null)
					{
						int fieldOrdinal;
						if ((fieldOrdinal = Array.BinarySearch<string>(DeleteGiftResponseProto._deleteGiftResponseProtoFieldNames, fieldName, StringComparer.Ordinal)) >= 0)
						{
							tag = DeleteGiftResponseProto._deleteGiftResponseProtoFieldTags[fieldOrdinal];
						}
						else
						{
							if (builder == null)
							{
								builder = UnknownFieldSet.CreateBuilder(this.UnknownFields);
							}
							base.ParseUnknownField(input, builder, extensionRegistry, tag, fieldName);
							continue;
						}
					}
					switch (tag)
					{
					case 0u:
						throw InvalidProtocolBufferException.InvalidTag();
					default:
						if (WireFormat.IsEndGroupTag(tag))
						{
							if (builder != null)
							{
								this.UnknownFields = builder.Build();
							}
							return this;
						}
						if (builder == null)
						{
							builder = UnknownFieldSet.CreateBuilder(this.UnknownFields);
						}
						base.ParseUnknownField(input, builder, extensionRegistry, tag, fieldName);
						break;
					case 10u:
					{
						MinimumUserProto.Builder builder2 = MinimumUserProto.CreateBuilder();
						if (this.result.hasSender)
						{
							builder2.MergeFrom(this.Sender);
						}
						input.ReadMessage(builder2, extensionRegistry);
						this.Sender = builder2.BuildPartial();
						break;
					}
					case 16u:
					{
						object rawValue;
						if (input.ReadEnum<ResponseStatus>(ref this.result.status_, out rawValue))
						{
							this.result.hasStatus = true;
						}
						else if (rawValue is int)
						{
							if (builder == null)
							{
								builder = UnknownFieldSet.CreateBuilder(this.UnknownFields);
							}
							builder.MergeVarintField(2u, (ulong)((long)((int)rawValue)));
						}
						break;
					}
					}
				}
				if (builder != null)
				{
					this.UnknownFields = builder.Build();
				}
				return this;
			}

			public DeleteGiftResponseProto.Builder SetSender(MinimumUserProto value)
			{
				ThrowHelper.ThrowIfNull(value, "value");
				this.PrepareBuilder();
				this.result.hasSender = true;
				this.result.sender_ = value;
				return this;
			}

			public DeleteGiftResponseProto.Builder SetSender(MinimumUserProto.Builder builderForValue)
			{
				ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				this.PrepareBuilder();
				this.result.hasSender = true;
				this.result.sender_ = builderForValue.Build();
				return this;
			}

			public DeleteGiftResponseProto.Builder MergeSender(MinimumUserProto value)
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

			public DeleteGiftResponseProto.Builder ClearSender()
			{
				this.PrepareBuilder();
				this.result.hasSender = false;
				this.result.sender_ = null;
				return this;
			}

			public DeleteGiftResponseProto.Builder SetStatus(ResponseStatus value)
			{
				this.PrepareBuilder();
				this.result.hasStatus = true;
				this.result.status_ = value;
				return this;
			}

			public DeleteGiftResponseProto.Builder ClearStatus()
			{
				this.PrepareBuilder();
				this.result.hasStatus = false;
				this.result.status_ = ResponseStatus.SUCCESS;
				return this;
			}
		}

		public const int SenderFieldNumber = 1;

		private bool hasSender;

		private MinimumUserProto sender_;

		public const int StatusFieldNumber = 2;

		private bool hasStatus;

		private ResponseStatus status_ = ResponseStatus.SUCCESS;

		private static readonly DeleteGiftResponseProto defaultInstance;

		private static readonly string[] _deleteGiftResponseProtoFieldNames;

		private static readonly uint[] _deleteGiftResponseProtoFieldTags;

		private int memoizedSerializedSize = -1;

		public static DeleteGiftResponseProto DefaultInstance
		{
			get
			{
				return DeleteGiftResponseProto.defaultInstance;
			}
		}

		public override DeleteGiftResponseProto DefaultInstanceForType
		{
			get
			{
				return DeleteGiftResponseProto.DefaultInstance;
			}
		}

		protected override DeleteGiftResponseProto ThisMessage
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
				return EventReward.internal__static_com_lorvolin_proto_DeleteGiftResponseProto__Descriptor;
			}
		}

		protected override FieldAccessorTable<DeleteGiftResponseProto, DeleteGiftResponseProto.Builder> InternalFieldAccessors
		{
			get
			{
				return EventReward.internal__static_com_lorvolin_proto_DeleteGiftResponseProto__FieldAccessorTable;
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

		public bool HasStatus
		{
			get
			{
				return this.hasStatus;
			}
		}

		public ResponseStatus Status
		{
			get
			{
				return this.status_;
			}
		}

		public override bool IsInitialized
		{
			get
			{
				return true;
			}
		}

		private DeleteGiftResponseProto()
		{
		}

		static DeleteGiftResponseProto()
		{
			DeleteGiftResponseProto.defaultInstance = new DeleteGiftResponseProto().MakeReadOnly();
			DeleteGiftResponseProto._deleteGiftResponseProtoFieldNames = new string[]
			{
				"sender",
				"status"
			};
			DeleteGiftResponseProto._deleteGiftResponseProtoFieldTags = new uint[]
			{
				10u,
				16u
			};
			object.ReferenceEquals(EventReward.Descriptor, null);
		}

		public override void WriteTo(ICodedOutputStream output)
		{
			int serializedSize = this.SerializedSize;
			string[] array = DeleteGiftResponseProto._deleteGiftResponseProtoFieldNames;
			if (this.hasSender)
			{
				output.WriteMessage(1, array[0], this.Sender);
			}
			if (this.hasStatus)
			{
				output.WriteEnum(2, array[1], (int)this.Status, this.Status);
			}
			base.UnknownFields.WriteTo(output);
		}

		public override int SerializedSize
		{
			get
			{
				int num = this.memoizedSerializedSize;
				if (num != -1)
				{
					return num;
				}
				num = 0;
				if (this.hasSender)
				{
					num += CodedOutputStream.ComputeMessageSize(1, this.Sender);
				}
				if (this.hasStatus)
				{
					num += CodedOutputStream.ComputeEnumSize(2, (int)this.Status);
				}
				num += base.UnknownFields.SerializedSize;
				this.memoizedSerializedSize = num;
				return num;
			}
		}

		public static DeleteGiftResponseProto ParseFrom(ByteString data)
		{
			return ((DeleteGiftResponseProto.Builder)DeleteGiftResponseProto.CreateBuilder().MergeFrom(data)).BuildParsed();
		}

		public static DeleteGiftResponseProto ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
		{
			return ((DeleteGiftResponseProto.Builder)DeleteGiftResponseProto.CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}

		public static DeleteGiftResponseProto ParseFrom(byte[] data)
		{
			return ((DeleteGiftResponseProto.Builder)DeleteGiftResponseProto.CreateBuilder().MergeFrom(data)).BuildParsed();
		}

		public static DeleteGiftResponseProto ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
		{
			return ((DeleteGiftResponseProto.Builder)DeleteGiftResponseProto.CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}

		public static DeleteGiftResponseProto ParseFrom(Stream input)
		{
			return ((DeleteGiftResponseProto.Builder)DeleteGiftResponseProto.CreateBuilder().MergeFrom(input)).BuildParsed();
		}

		public static DeleteGiftResponseProto ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
		{
			return ((DeleteGiftResponseProto.Builder)DeleteGiftResponseProto.CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}

		public static DeleteGiftResponseProto ParseDelimitedFrom(Stream input)
		{
			return ((DeleteGiftResponseProto.Builder)DeleteGiftResponseProto.CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
		}

		public static DeleteGiftResponseProto ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
		{
			return ((DeleteGiftResponseProto.Builder)DeleteGiftResponseProto.CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
		}

		public static DeleteGiftResponseProto ParseFrom(ICodedInputStream input)
		{
			return ((DeleteGiftResponseProto.Builder)DeleteGiftResponseProto.CreateBuilder().MergeFrom(input)).BuildParsed();
		}

		public static DeleteGiftResponseProto ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
		{
			return ((DeleteGiftResponseProto.Builder)DeleteGiftResponseProto.CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}

		private DeleteGiftResponseProto MakeReadOnly()
		{
			return this;
		}

		public static DeleteGiftResponseProto.Builder CreateBuilder()
		{
			return new DeleteGiftResponseProto.Builder();
		}

		public override DeleteGiftResponseProto.Builder ToBuilder()
		{
			return DeleteGiftResponseProto.CreateBuilder(this);
		}

		public override DeleteGiftResponseProto.Builder CreateBuilderForType()
		{
			return new DeleteGiftResponseProto.Builder();
		}

		public static DeleteGiftResponseProto.Builder CreateBuilder(DeleteGiftResponseProto prototype)
		{
			return new DeleteGiftResponseProto.Builder(prototype);
		}
	}
}
