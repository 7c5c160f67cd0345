/*
 * An immutable chat-settings message with four optional fields: recipient and sender user ids, a
 * default TranslateLanguages value and a translate flag, each paired with a presence flag. All
 * changes go through the nested Builder, which uses copy-on-write. The Builder shares a read-only
 * instance until the first setter or merge, then calls PrepareBuilder to make a private copy.
 * BuildPartial marks that copy read-only again. Parsing always creates a fresh Builder and merges
 * input into it. The parser matches fields by tag, or by name through a sorted name table.
 * Serialization writes only the fields that are present, in field-number order, and caches the
 * computed size. The descriptor and the accessor table come from statics on the Chat class.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.lorvolin.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public sealed class PrivateChatDefaultLanguageProto : pb::GeneratedMessage<PrivateChatDefaultLanguageProto, PrivateChatDefaultLanguageProto.Builder> {
    /// <summary>
    /// A single shared empty instance, used as the starting point for new builders and by Clear.
    /// </summary>
    private static readonly PrivateChatDefaultLanguageProto defaultInstance = new PrivateChatDefaultLanguageProto().MakeReadOnly();
    /// <summary>
    /// These names are sorted ordinally because MergeFrom binary-searches them, so an index here is
    /// not the field number (defaultLanguage, field 3, sits at index 0).
    /// </summary>
    private static readonly string[] _privateChatDefaultLanguageProtoFieldNames = new string[] { "defaultLanguage", "recipientUserId", "senderUserId", "translateOn" };
    /// <summary>
    /// Each tag sits at the same index as its name and equals field number shifted left by 3, ORed
    /// with the wire type. For example recipientUserId is 1&lt;&lt;3|2 = 10 (length-delimited) and
    /// defaultLanguage is 3&lt;&lt;3|0 = 24 (varint).
    /// </summary>
    private static readonly uint[] _privateChatDefaultLanguageProtoFieldTags = new uint[] { 24, 10, 18, 32 };

    #region Constructors
    /// <summary>
    /// Instances come only from the default instance or from a Builder.
    /// </summary>
    private PrivateChatDefaultLanguageProto() { }
    #endregion
    
    /// <summary>
    /// Touching Chat.Descriptor forces Chat's static constructor to run, so the internal descriptor
    /// and accessor statics used below are assigned; the comparison result itself is discarded.
    /// </summary>
    static PrivateChatDefaultLanguageProto() {
      object.ReferenceEquals(global::com.lorvolin.proto.Chat.Descriptor, null);
    }
    
    public static PrivateChatDefaultLanguageProto DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PrivateChatDefaultLanguageProto DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PrivateChatDefaultLanguageProto ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.lorvolin.proto.Chat.internal__static_com_lorvolin_proto_PrivateChatDefaultLanguageProto__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<PrivateChatDefaultLanguageProto, PrivateChatDefaultLanguageProto.Builder> InternalFieldAccessors {
      get { return global::com.lorvolin.proto.Chat.internal__static_com_lorvolin_proto_PrivateChatDefaultLanguageProto__FieldAccessorTable; }
    }
    
    public const int RecipientUserIdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an unset string still reads "" while
    /// HasRecipientUserId is false.
    /// </summary>
    private bool hasRecipientUserId;
    private string recipientUserId_ = "";
    public bool HasRecipientUserId {
      get { return hasRecipientUserId; }
    }
    public string RecipientUserId {
      get { return recipientUserId_; }
    }
    
    public const int SenderUserIdFieldNumber = 2;
    private bool hasSenderUserId;
    private string senderUserId_ = "";
    public bool HasSenderUserId {
      get { return hasSenderUserId; }
    }
    public string SenderUserId {
      get { return senderUserId_; }
    }
    
    public const int DefaultLanguageFieldNumber = 3;
    private bool hasDefaultLanguage;
    /// <summary>
    /// ENGLISH is what callers read when the field was never set.
    /// </summary>
    private global::com.lorvolin.proto.TranslateLanguages defaultLanguage_ = global::com.lorvolin.proto.TranslateLanguages.ENGLISH;
    public bool HasDefaultLanguage {
      get { return hasDefaultLanguage; }
    }
    public global::com.lorvolin.proto.TranslateLanguages DefaultLanguage {
      get { return defaultLanguage_; }
    }
    
    public const int TranslateOnFieldNumber = 4;
    private bool hasTranslateOn;
    private bool translateOn_;
    public bool HasTranslateOn {
      get { return hasTranslateOn; }
    }
    public bool TranslateOn {
      get { return translateOn_; }
    }
    
    /// <summary>
    /// The message has no required fields, so it is always complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Only fields whose has-flag is set are written, followed by any preserved unknown fields. The
    /// field_names index follows the sorted name array, not the field number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _privateChatDefaultLanguageProtoFieldNames;
      if (hasRecipientUserId) {
        output.WriteString(1, field_names[1], RecipientUserId);
      }
      if (hasSenderUserId) {
        output.WriteString(2, field_names[2], SenderUserId);
      }
      if (hasDefaultLanguage) {
        // The enum is passed both as its integer wire value and as the enum value.
        output.WriteEnum(3, field_names[0], (int) DefaultLanguage, DefaultLanguage);
      }
      if (hasTranslateOn) {
        output.WriteBool(4, field_names[3], TranslateOn);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed; a real size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasRecipientUserId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, RecipientUserId);
        }
        if (hasSenderUserId) {
          size += pb::CodedOutputStream.ComputeStringSize(2, SenderUserId);
        }
        if (hasDefaultLanguage) {
          size += pb::CodedOutputStream.ComputeEnumSize(3, (int) DefaultLanguage);
        }
        if (hasTranslateOn) {
          size += pb::CodedOutputStream.ComputeBoolSize(4, TranslateOn);
        }
        // Unknown fields count toward the size so that the total matches what WriteTo emits.
        size += UnknownFields.SerializedSize;
        
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Every ParseFrom overload builds a fresh Builder, merges the input and finishes with
    /// BuildParsed. The cast recovers this Builder type from the inherited MergeFrom overloads.
    /// </summary>
    public static PrivateChatDefaultLanguageProto ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PrivateChatDefaultLanguageProto ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PrivateChatDefaultLanguageProto ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PrivateChatDefaultLanguageProto ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PrivateChatDefaultLanguageProto ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PrivateChatDefaultLanguageProto ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then only that many bytes, so several messages can share
    /// one stream.
    /// </summary>
    public static PrivateChatDefaultLanguageProto ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static PrivateChatDefaultLanguageProto ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static PrivateChatDefaultLanguageProto ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PrivateChatDefaultLanguageProto ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No repeated or nested message fields exist to freeze, so read-only status is tracked only by
    /// the Builder's flag.
    /// </summary>
    private PrivateChatDefaultLanguageProto MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change and copies it only then.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PrivateChatDefaultLanguageProto prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class Builder : pb::GeneratedBuilder<PrivateChatDefaultLanguageProto, Builder> {
      /// <summary>
      /// True while result may be shared with others (the default instance, a prototype or an
      /// already built message), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private PrivateChatDefaultLanguageProto result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PrivateChatDefaultLanguageProto cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again, and leaving it set would recurse. Merging the default instance
      /// returns at once, so a fresh builder ends up as a blank new instance.
      /// </summary>
      private PrivateChatDefaultLanguageProto PrepareBuilder() {
        if (resultIsReadOnly) {
          PrivateChatDefaultLanguageProto original = result;
          result = new PrivateChatDefaultLanguageProto();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override PrivateChatDefaultLanguageProto MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Reverts to the shared default without allocating; the next setter copies again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied into a new
      /// builder so that later edits on either side stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.lorvolin.proto.PrivateChatDefaultLanguageProto.Descriptor; }
      }
      
      public override PrivateChatDefaultLanguageProto DefaultInstanceForType {
        get { return global::com.lorvolin.proto.PrivateChatDefaultLanguageProto.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only means a later setter copies it instead of changing the
      /// message already returned. For example, after Build() a call to SetTranslateOn(true) goes
      /// through PrepareBuilder, which makes a new instance.
      /// </summary>
      public override PrivateChatDefaultLanguageProto BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is PrivateChatDefaultLanguageProto) {
          return MergeFrom((PrivateChatDefaultLanguageProto) other);
        } else {
          // Messages of other types go through the base class's descriptor-driven merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other are copied, and they overwrite ours; absent fields keep our
      /// values. Merging the default instance changes nothing, so it returns early without copying.
      /// </summary>
      public override Builder MergeFrom(PrivateChatDefaultLanguageProto other) {
        if (other == global::com.lorvolin.proto.PrivateChatDefaultLanguageProto.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRecipientUserId) {
          RecipientUserId = other.RecipientUserId;
        }
        if (other.HasSenderUserId) {
          SenderUserId = other.SenderUserId;
        }
        if (other.HasDefaultLanguage) {
          DefaultLanguage = other.DefaultLanguage;
        }
        if (other.HasTranslateOn) {
          TranslateOn = other.TranslateOn;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returns false at end of input. A zero tag with a name comes from name-based input;
      /// the name is mapped to its tag through the sorted name table, and unknown names are kept in
      /// the unknown-field set.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        global::Google.ProtocolBuffers.UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_privateChatDefaultLanguageProtoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _privateChatDefaultLanguageProtoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = global::Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field, so parsing fails.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early, which happens when it is read as a group
              // inside another message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = global::Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              result.hasRecipientUserId = input.ReadString(ref result.recipientUserId_);
              break;
            }
            case 18: {
              result.hasSenderUserId = input.ReadString(ref result.senderUserId_);
              break;
            }
            // If the number is not a known TranslateLanguages value, ReadEnum returns false and
            // yields the raw int. That int is kept as an unknown varint for field 3 so it is
            // written back out, and hasDefaultLanguage keeps its earlier state.
            case 24: {
              object unknown;
              if(input.ReadEnum(ref result.defaultLanguage_, out unknown)) {
                result.hasDefaultLanguage = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = global::Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(3, (ulong)(int)unknown);
              }
              break;
            }
            case 32: {
              result.hasTranslateOn = input.ReadBool(ref result.translateOn_);
              break;
            }
          }
        }
        
        // The unknown-field builder is seeded from the existing unknown fields, so repeated merges
        // add to them rather than replace them.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasRecipientUserId {
        get { return result.hasRecipientUserId; }
      }
      public string RecipientUserId {
        get { return result.RecipientUserId; }
        set { SetRecipientUserId(value); }
      }
      /// <summary>
      /// Null is rejected; to remove the field use ClearRecipientUserId.
      /// </summary>
      public Builder SetRecipientUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRecipientUserId = true;
        result.recipientUserId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the presence flag and the stored value, so reads return "" again.
      /// </summary>
      public Builder ClearRecipientUserId() {
        PrepareBuilder();
        result.hasRecipientUserId = false;
        result.recipientUserId_ = "";
        return this;
      }
      
      public bool HasSenderUserId {
        get { return result.hasSenderUserId; }
      }
      public string SenderUserId {
        get { return result.SenderUserId; }
        set { SetSenderUserId(value); }
      }
      public Builder SetSenderUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSenderUserId = true;
        result.senderUserId_ = value;
        return this;
      }
      public Builder ClearSenderUserId() {
        PrepareBuilder();
        result.hasSenderUserId = false;
        result.senderUserId_ = "";
        return this;
      }
      
      public bool HasDefaultLanguage {
        get { return result.hasDefaultLanguage; }
      }
      public global::com.lorvolin.proto.TranslateLanguages DefaultLanguage {
        get { return result.DefaultLanguage; }
        set { SetDefaultLanguage(value); }
      }
      /// <summary>
      /// No null check is needed because the enum is a value type.
      /// </summary>
      public Builder SetDefaultLanguage(global::com.lorvolin.proto.TranslateLanguages value) {
        PrepareBuilder();
        result.hasDefaultLanguage = true;
        result.defaultLanguage_ = value;
        return this;
      }
      /// <summary>
      /// Restores the ENGLISH default along with clearing presence.
      /// </summary>
      public Builder ClearDefaultLanguage() {
        PrepareBuilder();
        result.hasDefaultLanguage = false;
        result.defaultLanguage_ = global::com.lorvolin.proto.TranslateLanguages.ENGLISH;
        return this;
      }
      
      public bool HasTranslateOn {
        get { return result.hasTranslateOn; }
      }
      public bool TranslateOn {
        get { return result.TranslateOn; }
        set { SetTranslateOn(value); }
      }
      public Builder SetTranslateOn(bool value) {
        PrepareBuilder();
        result.hasTranslateOn = true;
        result.translateOn_ = value;
        return this;
      }
      /// <summary>
      /// Resets to false, the same value as an unset bool, with the presence flag cleared.
      /// </summary>
      public Builder ClearTranslateOn() {
        PrepareBuilder();
        result.hasTranslateOn = false;
        result.translateOn_ = false;
        return this;
      }
    }
  }
  
}
