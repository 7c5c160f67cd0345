/*
 * Declares the protocol buffer message types for quest accept, progress and redeem exchanges, and
 * the static EventQuest class that holds their runtime descriptors. EventQuest's static
 * constructor decodes an embedded binary file descriptor, links it to three other proto files'
 * descriptors, and fills one descriptor and one field accessor table per message type.
 * QuestAcceptRequestProto is an immutable message with an optional sender and quest id; its nested
 * Builder edits a private copy and hands out read-only results. Every message's static constructor
 * touches EventQuest.Descriptor, so the shared descriptor fields are filled before any message
 * uses them.
 */
namespace com.lorvolin.proto {
  #region FileDescriptor
  /// <summary>
  /// Holds the file-level descriptor and, for each of the six message types, its message descriptor
  /// and reflection accessor table; all are set once inside the static constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class EventQuest {
    /// <summary>
    /// Stays null until the assigner delegate in the static constructor runs; read through
    /// QuestAcceptRequestProto.Descriptor and InternalFieldAccessors.
    /// </summary>
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_QuestAcceptRequestProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<QuestAcceptRequestProto, QuestAcceptRequestProto.Builder> internal__static_com_lorvolin_proto_QuestAcceptRequestProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_QuestAcceptResponseProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<QuestAcceptResponseProto, QuestAcceptResponseProto.Builder> internal__static_com_lorvolin_proto_QuestAcceptResponseProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_QuestProgressRequestProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<QuestProgressRequestProto, QuestProgressRequestProto.Builder> internal__static_com_lorvolin_proto_QuestProgressRequestProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_QuestProgressResponseProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<QuestProgressResponseProto, QuestProgressResponseProto.Builder> internal__static_com_lorvolin_proto_QuestProgressResponseProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_QuestRedeemRequestProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<QuestRedeemRequestProto, QuestRedeemRequestProto.Builder> internal__static_com_lorvolin_proto_QuestRedeemRequestProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_QuestRedeemResponseProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<QuestRedeemResponseProto, QuestRedeemResponseProto.Builder> internal__static_com_lorvolin_proto_QuestRedeemResponseProto__FieldAccessorTable;

    #region Static variables
    /// <summary>
    /// Root descriptor for the whole proto file, exposed through the Descriptor property; it is set
    /// inside the assigner before any message descriptor is read from it.
    /// </summary>
    private static Google.ProtocolBuffers.Descriptors.FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to any static member of EventQuest, which makes it the
    /// single point where all descriptor fields get their values.
    /// </summary>
    static EventQuest() {
      // The string is the serialized descriptor of the proto file in Base64; it is only decoded to
      // bytes here and parsed by the library, not read field by field in this code.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChBFdmVudFF1ZXN0LnByb3RvEg5jb20ubHZsNi5wcm90bxoSTW9uc3RlclN0dWZmLnByb3RvGgtRdWVzdC5w" +
          "cm90bxoKVXNlci5wcm90byJcChdRdWVzdEFjY2VwdFJlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5j" +
          "b20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEg8KB3F1ZXN0SWQYAiABKAUigQIKGFF1ZXN0QWNjZXB0" +
          "UmVzcG9uc2VQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3Rv" +
          "EkoKBnN0YXR1cxgCIAEoDjI6LmNvbS5sdmw2LnByb3RvLlF1ZXN0QWNjZXB0UmVzcG9uc2VQcm90by5RdWVz" +
          "dEFjY2VwdFN0YXR1cyJnChFRdWVzdEFjY2VwdFN0YXR1cxILCgdTVUNDRVNTEAESGgoWRkFJTF9OT1RfQVZB" +
          "SUxfVE9fVVNFUhACEhkKFUZBSUxfQUxSRUFEWV9BQ0NFUFRFRBADEg4KCkZBSUxfT1RIRVIQBCLMAQoZUXVl" +
          "c3RQcm9ncmVzc1JlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVt" +
          "VXNlclByb3RvEg8KB3F1ZXN0SWQYAiABKAUSEgoKaXNDb21wbGV0ZRgDIAEoCBI4Cg11c2VyUXVlc3RKb2Jz" +
          "GAQgAygLMiEuY29tLmx2bDYucHJvdG8uVXNlclF1ZXN0Sm9iUHJvdG8SHgoWZGVsZXRlVXNlck1vbnN0ZXJV" +
          "dWlkcxgFIAMoCSKAAwoaUXVlc3RQcm9ncmVzc1Jlc3BvbnNlUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29t" +
          "Lmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxJOCgZzdGF0dXMYAiABKA4yPi5jb20ubHZsNi5wcm90by5R" +
          "dWVzdFByb2dyZXNzUmVzcG9uc2VQcm90by5RdWVzdFByb2dyZXNzU3RhdHVzIt8BChNRdWVzdFByb2dyZXNz" +
          "U3RhdHVzEgsKB1NVQ0NFU1MQARIYChRGQUlMX05PX1FVRVNUX0VYSVNUUxACEisKJ0ZBSUxfREVMRVRFX0FN" +
          "T1VOVF9ET0VTX05PVF9NQVRDSF9RVUVTVBADEiIKHkZBSUxfTk9ORVhJU1RFTlRfVVNFUl9NT05TVEVSUxAE" +
          "EiEKHUZBSUxfSU5DT01QTEVURV9VU0VSX01PTlNURVJTEAUSHQoZRkFJTF9RVUVTVF9KT0JfSU5DT01QTEVU" +
          "RRAHEg4KCkZBSUxfT1RIRVIQBiJsChdRdWVzdFJlZGVlbVJlcXVlc3RQcm90bxJACgZzZW5kZXIYASABKAsy" +
          "MC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvV2l0aE1heFJlc291cmNlcxIPCgdxdWVzdElkGAIg" +
          "ASgFIvQCChhRdWVzdFJlZGVlbVJlc3BvbnNlUHJvdG8SQAoGc2VuZGVyGAEgASgLMjAuY29tLmx2bDYucHJv" +
          "dG8uTWluaW11bVVzZXJQcm90b1dpdGhNYXhSZXNvdXJjZXMSPAoUbmV3bHlBdmFpbGFibGVRdWVzdHMYAiAD" +
          "KAsyHi5jb20ubHZsNi5wcm90by5GdWxsUXVlc3RQcm90bxJKCgZzdGF0dXMYAyABKA4yOi5jb20ubHZsNi5w" +
          "cm90by5RdWVzdFJlZGVlbVJlc3BvbnNlUHJvdG8uUXVlc3RSZWRlZW1TdGF0dXMSMgoEZnVtcBgEIAEoCzIk" +
          "LmNvbS5sdmw2LnByb3RvLkZ1bGxVc2VyTW9uc3RlclByb3RvEg8KB3F1ZXN0SWQYBSABKAUiRwoRUXVlc3RS" +
          "ZWRlZW1TdGF0dXMSCwoHU1VDQ0VTUxABEhUKEUZBSUxfTk9UX0NPTVBMRVRFEAISDgoKRkFJTF9PVEhFUhAD" +
          "QhFCD0V2ZW50UXVlc3RQcm90bw==");
      // Callback the library invokes with the built FileDescriptor; it wires that root into the
      // static fields so the message classes can find their metadata.
      Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalDescriptorAssigner assigner = delegate(Google.ProtocolBuffers.Descriptors.FileDescriptor root) {
        // Must come first: the following lines read the message list through the Descriptor
        // property, which returns this field.
        descriptor = root;
        // The index picks the message by its position in the embedded descriptor, so indexes 0 to
        // 5 must stay in step with the order of messages there.
        internal__static_com_lorvolin_proto_QuestAcceptRequestProto__Descriptor = Descriptor.MessageTypes[0];
        // The string array names the message's properties, one per field, which the accessor table
        // binds for reflection-style access by field.
        internal__static_com_lorvolin_proto_QuestAcceptRequestProto__FieldAccessorTable =
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<QuestAcceptRequestProto, QuestAcceptRequestProto.Builder>(internal__static_com_lorvolin_proto_QuestAcceptRequestProto__Descriptor,
                new string[] { "Sender", "QuestId", });
        internal__static_com_lorvolin_proto_QuestAcceptResponseProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_QuestAcceptResponseProto__FieldAccessorTable =
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<QuestAcceptResponseProto, QuestAcceptResponseProto.Builder>(internal__static_com_lorvolin_proto_QuestAcceptResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        internal__static_com_lorvolin_proto_QuestProgressRequestProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_QuestProgressRequestProto__FieldAccessorTable =
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<QuestProgressRequestProto, QuestProgressRequestProto.Builder>(internal__static_com_lorvolin_proto_QuestProgressRequestProto__Descriptor,
                new string[] { "Sender", "QuestId", "IsComplete", "UserQuestJobs", "DeleteUserMonsterUuids", });
        internal__static_com_lorvolin_proto_QuestProgressResponseProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_QuestProgressResponseProto__FieldAccessorTable =
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<QuestProgressResponseProto, QuestProgressResponseProto.Builder>(internal__static_com_lorvolin_proto_QuestProgressResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        internal__static_com_lorvolin_proto_QuestRedeemRequestProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_QuestRedeemRequestProto__FieldAccessorTable =
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<QuestRedeemRequestProto, QuestRedeemRequestProto.Builder>(internal__static_com_lorvolin_proto_QuestRedeemRequestProto__Descriptor,
                new string[] { "Sender", "QuestId", });
        internal__static_com_lorvolin_proto_QuestRedeemResponseProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_QuestRedeemResponseProto__FieldAccessorTable =
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<QuestRedeemResponseProto, QuestRedeemResponseProto.Builder>(internal__static_com_lorvolin_proto_QuestRedeemResponseProto__Descriptor,
                new string[] { "Sender", "NewlyAvailableQuests", "Status", "Fump", "QuestId", });
        // Returns null, so no extension registry is handed back to the library.
        return null;
      };
      // Builds the descriptor from the bytes and resolves its references against the three listed
      // dependency descriptors; reading each dependency's Descriptor property runs that class's
      // own static setup first.
      Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new Google.ProtocolBuffers.Descriptors.FileDescriptor[] {
          com.lorvolin.proto.MonsterStuff.Descriptor,
          com.lorvolin.proto.Quest.Descriptor,
          com.lorvolin.proto.User.Descriptor,
          }, assigner);
    }
    #endregion
    /// <summary>
    /// Adds nothing to the registry, as nothing in this code defines extensions.
    /// </summary>
    public static void RegisterAllExtensions(Google.ProtocolBuffers.ExtensionRegistry registry) {
    }
    #endregion
    /// <summary>
    /// Returns the root descriptor assigned during static construction.
    /// </summary>
    public static Google.ProtocolBuffers.Descriptors.FileDescriptor Descriptor {
      get { return descriptor; }
    }
  }
  #region Messages
  #region QuestAcceptRequestProto
  /// <summary>
  /// Immutable message with an optional MinimumUserProto sender (field 1) and an int quest id
  /// (field 2); presence of each is tracked by a separate flag so an unset field differs from a
  /// field set to its default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public sealed class QuestAcceptRequestProto : Google.ProtocolBuffers.GeneratedMessage<QuestAcceptRequestProto, QuestAcceptRequestProto.Builder> {
    /// <summary>
    /// Private so instances come only from the Builder or the shared default.
    /// </summary>
    private QuestAcceptRequestProto() { }
    /// <summary>
    /// Shared empty instance; builders start from it and getters fall back to it, so it must never
    /// be changed.
    /// </summary>
    private static readonly QuestAcceptRequestProto defaultInstance = new QuestAcceptRequestProto().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom finds names in it with Array.BinarySearch.
    /// </summary>
    private static readonly string[] _questAcceptRequestProtoFieldNames = new string[] { "questId", "sender" };
    /// <summary>
    /// Tags parallel the sorted names: "questId" maps to 16 (field 2 shifted left 3, wire type 0
    /// for varint) and "sender" to 10 (field 1 shifted left 3, wire type 2 for length-delimited).
    /// </summary>
    private static readonly uint[] _questAcceptRequestProtoFieldTags = new uint[] { 16, 10 };
    public static QuestAcceptRequestProto DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override QuestAcceptRequestProto DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override QuestAcceptRequestProto ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Field number 1 on the wire; the hasSender flag records presence and sender_ stays null when
    /// unset.
    /// </summary>
    public const int SenderFieldNumber = 1;
    private bool hasSender;
    private com.lorvolin.proto.MinimumUserProto sender_;
    
    public static Google.ProtocolBuffers.Descriptors.MessageDescriptor Descriptor {
      get { return global::com.lorvolin.proto.EventQuest.internal__static_com_lorvolin_proto_QuestAcceptRequestProto__Descriptor; }
    }
    
    protected override Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<QuestAcceptRequestProto, QuestAcceptRequestProto.Builder> InternalFieldAccessors {
      get { return global::com.lorvolin.proto.EventQuest.internal__static_com_lorvolin_proto_QuestAcceptRequestProto__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field number 2 on the wire; questId_ keeps its default 0 when hasQuestId is false.
    /// </summary>
    public const int QuestIdFieldNumber = 2;
    private bool hasQuestId;
    private int questId_;

    public bool HasSender {
      get { return hasSender; }
    }
    /// <summary>
    /// Never returns null: an unset sender reads as MinimumUserProto.DefaultInstance, so check
    /// HasSender to tell an absent sender from an empty one.
    /// </summary>
    public com.lorvolin.proto.MinimumUserProto Sender {
      get { return sender_ ?? com.lorvolin.proto.MinimumUserProto.DefaultInstance; }
    }

    public bool HasQuestId {
      get { return hasQuestId; }
    }
    /// <summary>
    /// Returns 0 when unset; only HasQuestId tells that apart from an explicit 0.
    /// </summary>
    public int QuestId {
      get { return questId_; }
    }

    /// <summary>
    /// Reports true whatever fields are set, so building or parsing never fails on this message for
    /// missing fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set fields in field-number order, then any unknown fields kept from parsing, so
    /// unrecognized data is passed on unchanged.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      int size = SerializedSize;
      // The name array is sorted, so index 1 is "sender" and index 0 is "questId", not field
      // order.
      string[] field_names = _questAcceptRequestProtoFieldNames;
      if (hasSender) {
        output.WriteMessage(1, field_names[1], Sender);
      }
      if (hasQuestId) {
        output.WriteInt32(2, field_names[0], QuestId);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; any real size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Computes the encoded length once and caches it; for example a message with only questId 5
    /// counts one tag byte plus one varint byte, so 2 plus any unknown-field bytes.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasSender) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(1, Sender);
        }
        if (hasQuestId) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, QuestId);
        }
        // Unknown fields are counted too because WriteTo emits them.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh builder and builds the message from
    /// it; only the input source and optional extension registry differ.
    /// </summary>
    public static QuestAcceptRequestProto ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static QuestAcceptRequestProto ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static QuestAcceptRequestProto ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static QuestAcceptRequestProto ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static QuestAcceptRequestProto ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static QuestAcceptRequestProto ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can be read one after another from the same
    /// stream.
    /// </summary>
    public static QuestAcceptRequestProto ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static QuestAcceptRequestProto ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static QuestAcceptRequestProto ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static QuestAcceptRequestProto ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only state is enforced by the Builder's flag, not by
    /// copying.
    /// </summary>
    private QuestAcceptRequestProto MakeReadOnly() {
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(QuestAcceptRequestProto prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable builder using copy-on-write: result may point at a shared, read-only message until
    /// the first change, when PrepareBuilder swaps in a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilder<QuestAcceptRequestProto, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial) and must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private QuestAcceptRequestProto result;
      
      /// <summary>
      /// Starts empty by pointing at the shared default instead of allocating.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares the given message; the copy is made only if a setter or merge runs.
      /// </summary>
      internal Builder(QuestAcceptRequestProto cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Every mutating method calls this first, so a message already handed out is never changed
      /// afterwards.
      /// </summary>
      private QuestAcceptRequestProto PrepareBuilder() {
        if (resultIsReadOnly) {
          QuestAcceptRequestProto original = result;
          result = new QuestAcceptRequestProto();
          // Cleared before MergeFrom, because MergeFrom itself calls PrepareBuilder and would
          // otherwise copy again without end.
          resultIsReadOnly = false;
          // Copies the old contents into the new private instance; if the old one was the default
          // instance, MergeFrom returns at once and the copy stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading it forces a private copy, since the base class may change the message it receives.
      /// </summary>
      protected override QuestAcceptRequestProto MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by sharing the default again; nothing is copied or freed.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; an editable one is copied so later
      /// edits on either side stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Google.ProtocolBuffers.Descriptors.MessageDescriptor DescriptorForType {
        get { return global::com.lorvolin.proto.QuestAcceptRequestProto.Descriptor; }
      }
      
      public override QuestAcceptRequestProto DefaultInstanceForType {
        get { return global::com.lorvolin.proto.QuestAcceptRequestProto.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it, so the next change through this builder works on a
      /// fresh copy and the returned message stays as it is.
      /// </summary>
      public override QuestAcceptRequestProto BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessage other) {
        // Messages of this exact type take the field-aware merge below; anything else goes to the
        // base class's generic merge.
        if (other is QuestAcceptRequestProto) {
          return MergeFrom((QuestAcceptRequestProto) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(QuestAcceptRequestProto other) {
        // Merging the empty default changes nothing, so it skips the copy in PrepareBuilder.
        if (other == global::com.lorvolin.proto.QuestAcceptRequestProto.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSender) {
          MergeSender(other.Sender);
        }
        if (other.HasQuestId) {
          QuestId = other.QuestId;
        }
        // Unknown fields of the other message are kept alongside this one's.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears; set fields merge into what
      /// is already there, with later values winning for questId.
      /// </summary>
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        Google.ProtocolBuffers.UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the input gave the field by name; the name is looked up
          // in the sorted array and turned into its binary tag so the switch below handles both
          // forms.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_questAcceptRequestProtoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _questAcceptRequestProtoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Unrecognized names are stored as unknown fields rather than rejected.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name is never valid, so parsing fails here.
            case 0: {
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group inside another;
              // the unknown fields gathered so far are saved before returning.
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder is created lazily, seeded with existing unknown fields,
              // so messages without unknown data allocate nothing.
              if (unknownFields == null) {
                unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            // Sender arrives as a length-delimited nested message.
            case 10: {
              com.lorvolin.proto.MinimumUserProto.Builder subBuilder = com.lorvolin.proto.MinimumUserProto.CreateBuilder();
              // An existing sender is merged into first, so a sender that appears twice in the
              // input is combined, not replaced.
              if (result.hasSender) {
                subBuilder.MergeFrom(Sender);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the setter, which sets hasSender along with the value.
              Sender = subBuilder.BuildPartial();
              break;
            }
            // ReadInt32 writes into questId_ directly and its return value becomes the presence
            // flag.
            case 16: {
              result.hasQuestId = input.ReadInt32(ref result.questId_);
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
      public com.lorvolin.proto.MinimumUserProto Sender {
        get { return result.Sender; }
        set { SetSender(value); }
      }
      /// <summary>
      /// Rejects null; to remove the sender use ClearSender.
      /// </summary>
      public Builder SetSender(com.lorvolin.proto.MinimumUserProto value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSender = true;
        result.sender_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder right away, so later changes to that builder do not reach this
      /// message.
      /// </summary>
      public Builder SetSender(com.lorvolin.proto.MinimumUserProto.Builder builderForValue) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSender = true;
        result.sender_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines field by field with an existing sender; with no sender, or only the default one,
      /// the value is stored as it is.
      /// </summary>
      public Builder MergeSender(com.lorvolin.proto.MinimumUserProto value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSender &&
            result.sender_ != com.lorvolin.proto.MinimumUserProto.DefaultInstance) {
            result.sender_ = com.lorvolin.proto.MinimumUserProto.CreateBuilder(result.sender_).MergeFrom(value).BuildPartial();
        } else {
          result.sender_ = value;
        }
        result.hasSender = true;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the reference, so Sender reads as the default again.
      /// </summary>
      public Builder ClearSender() {
        PrepareBuilder();
        result.hasSender = false;
        result.sender_ = null;
        return this;
      }
      
      public bool HasQuestId {
        get { return result.hasQuestId; }
      }
      public int QuestId {
        get { return result.QuestId; }
        set { SetQuestId(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0 and negatives; hasQuestId is set either way.
      /// </summary>
      public Builder SetQuestId(int value) {
        PrepareBuilder();
        result.hasQuestId = true;
        result.questId_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and clears the flag, so the message again reads as having no quest id.
      /// </summary>
      public Builder ClearQuestId() {
        PrepareBuilder();
        result.hasQuestId = false;
        result.questId_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading EventQuest.Descriptor forces EventQuest's static constructor to run, so the
    /// descriptor and accessor table fields are filled before this class uses them; the comparison
    /// result itself is unused.
    /// </summary>
    static QuestAcceptRequestProto() {
      object.ReferenceEquals(global::com.lorvolin.proto.EventQuest.Descriptor, null);
    }
  }
  #endregion
  #endregion
}
