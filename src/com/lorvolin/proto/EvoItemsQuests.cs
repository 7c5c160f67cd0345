/*
 * Defines an immutable protocol buffer message for a board property (two ids, a name, an x/y
 * position, an element, a value and a quantity) with its builder, plus a static holder that builds
 * the descriptors for four other message types. A message is only filled through Builder: a setter
 * first copies the shared read-only instance, and BuildPartial marks the result read-only again,
 * so every later write makes a new copy. Parsing goes from ParseFrom to a new Builder, then
 * MergeFrom on the input, then BuildParsed. Serialization uses SerializedSize and WriteTo, both
 * ordered by field number. BoardPropertyProto reads its descriptor and accessor table from Board's
 * static fields, while BoosterPackStuff fills its own fields from embedded descriptor bytes once
 * the Reward and User descriptors exist.
 */
using System;
using System.Linq;

namespace com.lorvolin.proto {
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
	public sealed class BoardPropertyProto : Google.ProtocolBuffers.GeneratedMessage<BoardPropertyProto, BoardPropertyProto.Builder> {
		private BoardPropertyProto() { }
		/// <summary>
		/// One shared empty instance backs DefaultInstance. A new Builder, Clear and
		/// CreateBuilderForType all start from it, and MergeFrom matches it by reference to skip
		/// merging an empty message.
		/// </summary>
		private static readonly BoardPropertyProto defaultInstance = new BoardPropertyProto().MakeReadOnly();
		/// <summary>
		/// Names are in ordinal alphabetical order, because MergeFrom looks them up with
		/// Array.BinarySearch; adding a name out of order would break that lookup.
		/// </summary>
		private static readonly string[] _boardPropertyProtoFieldNames = new string[] { "boardId", "boardPropertyId", "elem", "name", "posX", "posY", "quantity", "value" };
		/// <summary>
		/// Parallel to the name array by index, each entry is field number shifted left by three
		/// plus wire type: boardId is field 2 as a varint (2*8+0=16), and name is field 3
		/// length-delimited (3*8+2=26).
		/// </summary>
		private static readonly uint[] _boardPropertyProtoFieldTags = new uint[] { 16, 8, 48, 26, 32, 40, 64, 56 };

		static BoardPropertyProto() {
			// Reads Board.Descriptor only to run Board's type initializer first, so the Board
			// static fields returned by Descriptor and InternalFieldAccessors are assigned before
			// this type hands them out.
			object.ReferenceEquals(Board.Descriptor, null);
		}

		public static BoardPropertyProto DefaultInstance {
			get { return defaultInstance; }
		}

		public override BoardPropertyProto DefaultInstanceForType {
			get { return DefaultInstance; }
		}

		protected override BoardPropertyProto ThisMessage {
			get { return this; }
		}

		public static Google.ProtocolBuffers.Descriptors.MessageDescriptor Descriptor {
			get { return Board.internal__static_com_lorvolin_proto_BoardPropertyProto__Descriptor; }
		}

		protected override Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<BoardPropertyProto, BoardPropertyProto.Builder> InternalFieldAccessors {
			get { return Board.internal__static_com_lorvolin_proto_BoardPropertyProto__FieldAccessorTable; }
		}
	
		public const int BoardPropertyIdFieldNumber = 1;
		private bool hasBoardPropertyId;
		private int boardPropertyId_;
		public bool HasBoardPropertyId {
			get { return hasBoardPropertyId; }
		}
		public int BoardPropertyId {
			get { return boardPropertyId_; }
		}
	
		public const int BoardIdFieldNumber = 2;
		private bool hasBoardId;
		private int boardId_;
		public bool HasBoardId {
			get { return hasBoardId; }
		}
		public int BoardId {
			get { return boardId_; }
		}
	
		public const int NameFieldNumber = 3;
		private bool hasName;
		/// <summary>
		/// Starts as an empty string, so Name never returns null even when HasName is false.
		/// </summary>
		private string name_ = "";
		public bool HasName {
			get { return hasName; }
		}
		public string Name {
			get { return name_; }
		}
	
		public const int PosXFieldNumber = 4;
		private bool hasPosX;
		private int posX_;
		public bool HasPosX {
			get { return hasPosX; }
		}
		public int PosX {
			get { return posX_; }
		}
	
		public const int PosYFieldNumber = 5;
		private bool hasPosY;
		private int posY_;
		public bool HasPosY {
			get { return hasPosY; }
		}
		public int PosY {
			get { return posY_; }
		}
	
		public const int ElemFieldNumber = 6;
		private bool hasElem;
		/// <summary>
		/// NO_ELEMENT is what Elem returns while HasElem is false, and what ClearElem restores.
		/// </summary>
		private Element elem_ = Element.NO_ELEMENT;
		public bool HasElem {
			get { return hasElem; }
		}
		public Element Elem {
			get { return elem_; }
		}
	
		public const int ValueFieldNumber = 7;
		private bool hasValue;
		private int value_;
		public bool HasValue {
			get { return hasValue; }
		}
		public int Value {
			get { return value_; }
		}
	
		public const int QuantityFieldNumber = 8;
		private bool hasQuantity;
		private int quantity_;
		public bool HasQuantity {
			get { return hasQuantity; }
		}
		public int Quantity {
			get { return quantity_; }
		}
	
		/// <summary>
		/// Always true because no field is checked here, so building or parsing never fails for a
		/// missing value.
		/// </summary>
		public override bool IsInitialized {
			get {
				return true;
			}
		}
	
		/// <summary>
		/// Writes only the fields whose has-flag is set, in field-number order. The second argument
		/// indexes the alphabetical name array, so field 1 (boardPropertyId) uses index 1 and field
		/// 2 (boardId) uses index 0.
		/// </summary>
		public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
			int size = SerializedSize;
			string[] field_names = _boardPropertyProtoFieldNames;
			if (hasBoardPropertyId) {
				output.WriteInt32(1, field_names[1], BoardPropertyId);
			}
			if (hasBoardId) {
				output.WriteInt32(2, field_names[0], BoardId);
			}
			if (hasName) {
				output.WriteString(3, field_names[3], Name);
			}
			if (hasPosX) {
				output.WriteInt32(4, field_names[4], PosX);
			}
			if (hasPosY) {
				output.WriteInt32(5, field_names[5], PosY);
			}
			if (hasElem) {
				output.WriteEnum(6, field_names[2], (int) Elem, Elem);
			}
			if (hasValue) {
				output.WriteInt32(7, field_names[7], Value);
			}
			if (hasQuantity) {
				output.WriteInt32(8, field_names[6], Quantity);
			}
			// Unknown fields go out last, so values read from newer or unexpected input are
			// written back unchanged.
			UnknownFields.WriteTo(output);
		}
		/// <summary>
		/// -1 means not yet computed. A message is never changed after BuildPartial returns it, so
		/// one computed total stays valid.
		/// </summary>
		private int memoizedSerializedSize = -1;
		/// <summary>
		/// Adds the tag-plus-value size of each set field and the unknown fields, then caches the
		/// total. For example, only PosX=5 set gives 1 tag byte plus 1 varint byte, so 2 bytes.
		/// </summary>
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
	
				size = 0;
				if (hasBoardPropertyId) {
					size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, BoardPropertyId);
				}
				if (hasBoardId) {
					size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, BoardId);
				}
				if (hasName) {
					size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(3, Name);
				}
				if (hasPosX) {
					size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, PosX);
				}
				if (hasPosY) {
					size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, PosY);
				}
				if (hasElem) {
					size += Google.ProtocolBuffers.CodedOutputStream.ComputeEnumSize(6, (int) Elem);
				}
				if (hasValue) {
					size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, Value);
				}
				if (hasQuantity) {
					size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, Quantity);
				}
				size += UnknownFields.SerializedSize;
				memoizedSerializedSize = size;
				return size;
			}
		}
	
		/// <summary>
		/// Each ParseFrom overload merges the input into a fresh builder and returns the parsed
		/// message. The overloads taking an ExtensionRegistry pass it on for any extensions in the
		/// input.
		/// </summary>
		public static BoardPropertyProto ParseFrom(Google.ProtocolBuffers.ByteString data) {
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}
		public static BoardPropertyProto ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}
	
		public static BoardPropertyProto ParseFrom(byte[] data) {
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}
		public static BoardPropertyProto ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}
	
		public static BoardPropertyProto ParseFrom(global::System.IO.Stream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}
		public static BoardPropertyProto ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}
	
		/// <summary>
		/// Reads a length prefix first, so several messages can follow one another on the same
		/// stream.
		/// </summary>
		public static BoardPropertyProto ParseDelimitedFrom(global::System.IO.Stream input) {
			return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
		}
	
		public static BoardPropertyProto ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
			return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
		}
	
		public static BoardPropertyProto ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}
		public static BoardPropertyProto ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}
	
		/// <summary>
		/// Returns itself because there are only scalar and string fields and no collections to
		/// freeze.
		/// </summary>
		private BoardPropertyProto MakeReadOnly() {
			return this;
		}
	
		public static Builder CreateBuilder() { return new Builder(); }
		/// <summary>
		/// The new builder shares this instance until its first setter or merge triggers a copy.
		/// </summary>
		public override Builder ToBuilder() { return CreateBuilder(this); }
		public override Builder CreateBuilderForType() { return new Builder(); }
		public static Builder CreateBuilder(BoardPropertyProto prototype) {
			return new Builder(prototype);
		}
	
		#region Nested types
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
		public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilder<BoardPropertyProto, Builder> {
			/// <summary>
			/// True while result is shared, either the default instance or a message already
			/// returned, and so must not be written. PrepareBuilder clears it by copying.
			/// </summary>
			private bool resultIsReadOnly;
			private BoardPropertyProto result;
	
			public Builder() {
				result = BoardPropertyProto.DefaultInstance;
				resultIsReadOnly = true;
			}
	
			internal Builder(BoardPropertyProto cloneFrom) {
				result = cloneFrom;
				resultIsReadOnly = true;
			}
	
			protected override Builder ThisBuilder {
				get { return this; }
			}
	
			/// <summary>
			/// Copy-on-write step that every mutating method calls first. The flag is set to false
			/// before MergeFrom(original), because that MergeFrom calls PrepareBuilder again and
			/// would otherwise copy a second time. A default original is skipped by MergeFrom's
			/// reference check.
			/// </summary>
			private BoardPropertyProto PrepareBuilder() {
				if (resultIsReadOnly) {
					BoardPropertyProto original = result;
					result = new BoardPropertyProto();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
	
			public override bool IsInitialized {
				get { return result.IsInitialized; }
			}
	
			protected override BoardPropertyProto MessageBeingBuilt {
				get { return PrepareBuilder(); }
			}
	
			/// <summary>
			/// Resets by pointing back at the shared default, not by zeroing fields, so no work is
			/// done until the next write.
			/// </summary>
			public override Builder Clear() {
				result = BoardPropertyProto.DefaultInstance;
				resultIsReadOnly = true;
				return this;
			}
	
			/// <summary>
			/// A read-only result can be shared by both builders. A writable one is copied through
			/// MergeFrom, so later setters on one builder never affect the other.
			/// </summary>
			public override Builder Clone() {
				if (resultIsReadOnly) {
					return new Builder(result);
				} else {
					return new Builder().MergeFrom(result);
				}
			}
	
			public override Google.ProtocolBuffers.Descriptors.MessageDescriptor DescriptorForType {
				get { return BoardPropertyProto.Descriptor; }
			}
	
			public override BoardPropertyProto DefaultInstanceForType {
				get { return BoardPropertyProto.DefaultInstance; }
			}
	
			/// <summary>
			/// Marks result read-only before returning it, so a later setter on this builder copies
			/// first and the returned message stays unchanged. Calling it twice returns the same
			/// instance.
			/// </summary>
			public override BoardPropertyProto BuildPartial() {
				if (resultIsReadOnly) {
					return result;
				}
				resultIsReadOnly = true;
				return result.MakeReadOnly();
			}
	
			/// <summary>
			/// Another BoardPropertyProto takes the typed field-by-field path. Any other message
			/// type goes to the base class merge.
			/// </summary>
			public override Builder MergeFrom(Google.ProtocolBuffers.IMessage other) {
				if (other is BoardPropertyProto) {
					return MergeFrom((BoardPropertyProto) other);
				} else {
					base.MergeFrom(other);
					return this;
				}
			}
	
			/// <summary>
			/// Only fields set on other overwrite this builder. Fields it leaves unset keep their
			/// value: if this has PosX=3 and other sets only PosY=7, the result has PosX=3 and
			/// PosY=7.
			/// </summary>
			public override Builder MergeFrom(BoardPropertyProto other) {
				if (other == BoardPropertyProto.DefaultInstance) return this;
				PrepareBuilder();
				if (other.HasBoardPropertyId) {
					BoardPropertyId = other.BoardPropertyId;
				}
				if (other.HasBoardId) {
					BoardId = other.BoardId;
				}
				if (other.HasName) {
					Name = other.Name;
				}
				if (other.HasPosX) {
					PosX = other.PosX;
				}
				if (other.HasPosY) {
					PosY = other.PosY;
				}
				if (other.HasElem) {
					Elem = other.Elem;
				}
				if (other.HasValue) {
					Value = other.Value;
				}
				if (other.HasQuantity) {
					Quantity = other.Quantity;
				}
				this.MergeUnknownFields(other.UnknownFields);
				return this;
			}
	
			public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
				return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
			}
	
			/// <summary>
			/// Reads tags until the input ends or an end-group tag is reached. A field seen twice
			/// keeps its last value, and unrecognized tags are kept as unknown fields, not dropped.
			/// </summary>
			public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				// Created only when first needed, seeded with the existing UnknownFields so that
				// earlier unknown values survive, and stored back before returning.
				Google.ProtocolBuffers.UnknownFieldSet.Builder unknownFields = null;
				uint tag;
				string field_name;
				while (input.ReadTag(out tag, out field_name)) {
					// Tag 0 together with a name comes from input that identifies fields by name.
					// The name is mapped to its binary tag through the two parallel arrays, and a
					// name not found is kept as an unknown field.
					if(tag == 0 && field_name != null) {
						int field_ordinal = global::System.Array.BinarySearch(_boardPropertyProtoFieldNames, field_name, global::System.StringComparer.Ordinal);
						if(field_ordinal >= 0)
							tag = _boardPropertyProtoFieldTags[field_ordinal];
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
							// A tag of 0 with no name cannot be a valid field, so parsing stops
							// with an exception.
							throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
						}
						default: {
							// An end-group tag ends this message when it was read as a group, so
							// control returns with the unknown fields kept so far.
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
						case 8: {
							result.hasBoardPropertyId = input.ReadInt32(ref result.boardPropertyId_);
							break;
						}
						case 16: {
							result.hasBoardId = input.ReadInt32(ref result.boardId_);
							break;
						}
						case 26: {
							result.hasName = input.ReadString(ref result.name_);
							break;
						}
						case 32: {
							result.hasPosX = input.ReadInt32(ref result.posX_);
							break;
						}
						case 40: {
							result.hasPosY = input.ReadInt32(ref result.posY_);
							break;
						}
						case 48: {
							object unknown;
							// A number with no matching Element value leaves elem_ and HasElem
							// unchanged. It is stored as unknown varint field 6 instead, so
							// WriteTo still emits it.
							if(input.ReadEnum(ref result.elem_, out unknown)) {
								result.hasElem = true;
							} else if(unknown is int) {
								if (unknownFields == null) {
									unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
								}
								unknownFields.MergeVarintField(6, (ulong)(int)unknown);
							}
							break;
						}
						case 56: {
							result.hasValue = input.ReadInt32(ref result.value_);
							break;
						}
						case 64: {
							result.hasQuantity = input.ReadInt32(ref result.quantity_);
							break;
						}
					}
				}
	
				if (unknownFields != null) {
					this.UnknownFields = unknownFields.Build();
				}
				return this;
			}
	
	
			public bool HasBoardPropertyId {
				// Getters read result without calling PrepareBuilder, so reading never forces a
				// copy.
				get { return result.hasBoardPropertyId; }
			}
			public int BoardPropertyId {
				get { return result.BoardPropertyId; }
				set { SetBoardPropertyId(value); }
			}
			/// <summary>
			/// Every setter calls PrepareBuilder before writing, so a shared or already built
			/// message is never changed in place.
			/// </summary>
			public Builder SetBoardPropertyId(int value) {
				PrepareBuilder();
				result.hasBoardPropertyId = true;
				result.boardPropertyId_ = value;
				return this;
			}
			/// <summary>
			/// Clearing drops the has-flag and restores the default value, so the field is omitted
			/// from WriteTo and SerializedSize.
			/// </summary>
			public Builder ClearBoardPropertyId() {
				PrepareBuilder();
				result.hasBoardPropertyId = false;
				result.boardPropertyId_ = 0;
				return this;
			}
	
			public bool HasBoardId {
				get { return result.hasBoardId; }
			}
			public int BoardId {
				get { return result.BoardId; }
				set { SetBoardId(value); }
			}
			public Builder SetBoardId(int value) {
				PrepareBuilder();
				result.hasBoardId = true;
				result.boardId_ = value;
				return this;
			}
			public Builder ClearBoardId() {
				PrepareBuilder();
				result.hasBoardId = false;
				result.boardId_ = 0;
				return this;
			}
	
			public bool HasName {
				get { return result.hasName; }
			}
			public string Name {
				get { return result.Name; }
				set { SetName(value); }
			}
			public Builder SetName(string value) {
				// A null name throws before any copy is made, so the builder is unchanged on
				// failure.
				Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasName = true;
				result.name_ = value;
				return this;
			}
			public Builder ClearName() {
				PrepareBuilder();
				result.hasName = false;
				// Restores the same empty string the field starts with.
				result.name_ = "";
				return this;
			}
	
			public bool HasPosX {
				get { return result.hasPosX; }
			}
			public int PosX {
				get { return result.PosX; }
				set { SetPosX(value); }
			}
			public Builder SetPosX(int value) {
				PrepareBuilder();
				result.hasPosX = true;
				result.posX_ = value;
				return this;
			}
			public Builder ClearPosX() {
				PrepareBuilder();
				result.hasPosX = false;
				result.posX_ = 0;
				return this;
			}
	
			public bool HasPosY {
				get { return result.hasPosY; }
			}
			public int PosY {
				get { return result.PosY; }
				set { SetPosY(value); }
			}
			public Builder SetPosY(int value) {
				PrepareBuilder();
				result.hasPosY = true;
				result.posY_ = value;
				return this;
			}
			public Builder ClearPosY() {
				PrepareBuilder();
				result.hasPosY = false;
				result.posY_ = 0;
				return this;
			}
	
			public bool HasElem {
				get { return result.hasElem; }
			}
			public Element Elem {
				get { return result.Elem; }
				set { SetElem(value); }
			}
			public Builder SetElem(Element value) {
				PrepareBuilder();
				result.hasElem = true;
				result.elem_ = value;
				return this;
			}
			public Builder ClearElem() {
				PrepareBuilder();
				result.hasElem = false;
				result.elem_ = Element.NO_ELEMENT;
				return this;
			}
	
			public bool HasValue {
				get { return result.hasValue; }
			}
			public int Value {
				get { return result.Value; }
				set { SetValue(value); }
			}
			public Builder SetValue(int value) {
				PrepareBuilder();
				result.hasValue = true;
				result.value_ = value;
				return this;
			}
			public Builder ClearValue() {
				PrepareBuilder();
				result.hasValue = false;
				result.value_ = 0;
				return this;
			}
	
			public bool HasQuantity {
				get { return result.hasQuantity; }
			}
			public int Quantity {
				get { return result.Quantity; }
				set { SetQuantity(value); }
			}
			public Builder SetQuantity(int value) {
				PrepareBuilder();
				result.hasQuantity = true;
				result.quantity_ = value;
				return this;
			}
			public Builder ClearQuantity() {
				PrepareBuilder();
				result.hasQuantity = false;
				result.quantity_ = 0;
				return this;
			}
		}
		#endregion
	
	}
}

namespace com.lorvolin.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class BoosterPackStuff {
    #region Extension registration
    /// <summary>
    /// Has an empty body, so calling it adds nothing to the registry.
    /// </summary>
    public static void RegisterAllExtensions(Google.ProtocolBuffers.ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// These descriptor and accessor table fields stay null until the type initializer's assigner
    /// runs. The message classes read them for their Descriptor and accessor properties.
    /// </summary>
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_RareBoosterPurchaseProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RareBoosterPurchaseProto, global::com.lorvolin.proto.RareBoosterPurchaseProto.Builder> internal__static_com_lorvolin_proto_RareBoosterPurchaseProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_BoosterPackProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BoosterPackProto, global::com.lorvolin.proto.BoosterPackProto.Builder> internal__static_com_lorvolin_proto_BoosterPackProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_BoosterItemProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BoosterItemProto, global::com.lorvolin.proto.BoosterItemProto.Builder> internal__static_com_lorvolin_proto_BoosterItemProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_BoosterDisplayItemProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BoosterDisplayItemProto, global::com.lorvolin.proto.BoosterDisplayItemProto.Builder> internal__static_com_lorvolin_proto_BoosterDisplayItemProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static Google.ProtocolBuffers.Descriptors.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set by the assigner to the file descriptor built from the embedded bytes.
    /// </summary>
    private static Google.ProtocolBuffers.Descriptors.FileDescriptor descriptor;
    
    static BoosterPackStuff() {
      // The serialized file descriptor is embedded as base64 and turned back into bytes here,
      // before any descriptor is built from it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZCb29zdGVyUGFja1N0dWZmLnByb3RvEg5jb20ubHZsNi5wcm90bxoMUmV3",
            "YXJkLnByb3RvGgpVc2VyLnByb3RvIqgBChhSYXJlQm9vc3RlclB1cmNoYXNl",
            "UHJvdG8SLgoEdXNlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1V",
            "c2VyUHJvdG8SMQoHYm9vc3RlchgCIAEoCzIgLmNvbS5sdmw2LnByb3RvLkJv",
            "b3N0ZXJQYWNrUHJvdG8SFgoOdGltZU9mUHVyY2hhc2UYAyABKAQSEQoJbW9u",
            "c3RlcklkGAQgASgFIoEEChBCb29zdGVyUGFja1Byb3RvEhUKDWJvb3N0ZXJQ",
            "YWNrSWQYASABKAUSFwoPYm9vc3RlclBhY2tOYW1lGAIgASgJEhAKCGdlbVBy",
            "aWNlGAMgASgFEhkKEWdhY2hhQ3JlZGl0c1ByaWNlGAwgASgFEjYKDHNwZWNp",
            "YWxJdGVtcxgEIAMoCzIgLmNvbS5sdmw2LnByb3RvLkJvb3N0ZXJJdGVtUHJv",
            "dG8SHQoVbGlzdEJhY2tncm91bmRJbWdOYW1lGAUgASgJEhcKD2xpc3REZXNj",
            "cmlwdGlvbhgGIAEoCRIVCg1uYXZCYXJJbWdOYW1lGAcgASgJEhcKD25hdlRp",
            "dGxlSW1nTmFtZRgIIAEoCRIWCg5tYWNoaW5lSW1nTmFtZRgJIAEoCRI9Cgxk",
            "aXNwbGF5SXRlbXMYCiADKAsyJy5jb20ubHZsNi5wcm90by5Cb29zdGVyRGlz",
            "cGxheUl0ZW1Qcm90bxJHCgR0eXBlGAsgASgOMjAuY29tLmx2bDYucHJvdG8u",
            "Qm9vc3RlclBhY2tQcm90by5Cb29zdGVyUGFja1R5cGU6B05PX1RZUEUiUAoP",
            "Qm9vc3RlclBhY2tUeXBlEgsKB05PX1RZUEUQARIJCgVCQVNJQxACEgwKCFVM",
            "VElNQVRFEAMSCwoHU1RBUlRFUhAEEgoKBlJJR0dFRBAFIpgBChBCb29zdGVy",
            "SXRlbVByb3RvEhUKDWJvb3N0ZXJJdGVtSWQYASABKAUSFQoNYm9vc3RlclBh",
            "Y2tJZBgCIAEoBRIRCglpc1NwZWNpYWwYBiABKAgSFgoOY2hhbmNlVG9BcHBl",
            "YXIYCSABKAISKwoGcmV3YXJkGAogASgLMhsuY29tLmx2bDYucHJvdG8uUmV3",
            "YXJkUHJvdG8iXQoXQm9vc3RlckRpc3BsYXlJdGVtUHJvdG8SFQoNYm9vc3Rl",
            "clBhY2tJZBgBIAEoBRIrCgZyZXdhcmQYAiABKAsyGy5jb20ubHZsNi5wcm90",
            "by5SZXdhcmRQcm90b0IXQhVCb29zdGVyUGFja1N0dWZmUHJvdG8="));
      // Called back by InternalBuildGeneratedFileFrom with the built file. MessageTypes indexes 0
      // to 3 must follow the order of messages in the descriptor bytes, and each name list must
      // follow that message's field order, or accessors bind to the wrong fields.
      Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalDescriptorAssigner assigner = delegate(Google.ProtocolBuffers.Descriptors.FileDescriptor root) {
        descriptor = root;
        // Descriptor is read here after descriptor was just assigned to root in the line above, so
        // it is already non-null.
        internal__static_com_lorvolin_proto_RareBoosterPurchaseProto__Descriptor = Descriptor.MessageTypes[0];
        internal__static_com_lorvolin_proto_RareBoosterPurchaseProto__FieldAccessorTable = new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RareBoosterPurchaseProto, global::com.lorvolin.proto.RareBoosterPurchaseProto.Builder>(internal__static_com_lorvolin_proto_RareBoosterPurchaseProto__Descriptor,
                new string[] { "User", "Booster", "TimeOfPurchase", "MonsterId", });
        internal__static_com_lorvolin_proto_BoosterPackProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_BoosterPackProto__FieldAccessorTable = new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BoosterPackProto, global::com.lorvolin.proto.BoosterPackProto.Builder>(internal__static_com_lorvolin_proto_BoosterPackProto__Descriptor,
                new string[] { "BoosterPackId", "BoosterPackName", "GemPrice", "GachaCreditsPrice", "SpecialItems", "ListBackgroundImgName", "ListDescription", "NavBarImgName", "NavTitleImgName", "MachineImgName", "DisplayItems", "Type", });
        internal__static_com_lorvolin_proto_BoosterItemProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_BoosterItemProto__FieldAccessorTable = new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BoosterItemProto, global::com.lorvolin.proto.BoosterItemProto.Builder>(internal__static_com_lorvolin_proto_BoosterItemProto__Descriptor,
                new string[] { "BoosterItemId", "BoosterPackId", "IsSpecial", "ChanceToAppear", "Reward", });
        internal__static_com_lorvolin_proto_BoosterDisplayItemProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_BoosterDisplayItemProto__FieldAccessorTable = new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BoosterDisplayItemProto, global::com.lorvolin.proto.BoosterDisplayItemProto.Builder>(internal__static_com_lorvolin_proto_BoosterDisplayItemProto__Descriptor,
                new string[] { "BoosterPackId", "Reward", });
        // Returning null means no extension registry is supplied for this file.
        return null;
      };
      // Reading Reward.Descriptor and User.Descriptor runs those types' initializers first, so
      // both dependencies exist before this file's descriptor is built from them.
      Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new Google.ProtocolBuffers.Descriptors.FileDescriptor[] {
          global::com.lorvolin.proto.Reward.Descriptor, 
          global::com.lorvolin.proto.User.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }
}
