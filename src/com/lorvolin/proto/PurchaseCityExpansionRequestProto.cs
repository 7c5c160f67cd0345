/*
 * Defines an immutable protocol buffer message holding a sender (a MinimumUserProto), signed x and
 * y positions and a 64-bit time of purchase, built on the Google.ProtocolBuffers C# runtime. The
 * nested Builder uses copy-on-write: it keeps a result message plus a read-only flag, and
 * PrepareBuilder copies the result before the first change after construction, Clear, or
 * BuildPartial. Parsing always runs through CreateBuilder, the builder's MergeFrom overloads and
 * BuildParsed. Serialization goes through WriteTo, with the byte count cached by SerializedSize.
 * The static constructor touches EventCity.Descriptor so that the descriptor and accessor table
 * exist before Descriptor or InternalFieldAccessors are read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public sealed class PurchaseCityExpansionRequestProto : pb::GeneratedMessage<PurchaseCityExpansionRequestProto, PurchaseCityExpansionRequestProto.Builder> {
    private PurchaseCityExpansionRequestProto() { }
    /// <summary>
    /// Shared empty instance with no field set; new builders and cleared builders point at it until
    /// their first write copies it.
    /// </summary>
    private static readonly PurchaseCityExpansionRequestProto defaultInstance = new PurchaseCityExpansionRequestProto().MakeReadOnly();

    /// <summary>
    /// Names are in ordinal sorted order ("sender" &lt; "timeOfPurchase" &lt; "xPosition" &lt;
    /// "yPosition") because MergeFrom looks them up with Array.BinarySearch; reordering them breaks
    /// that lookup and the indexes WriteTo uses.
    /// </summary>
    private static readonly string[] _purchaseCityExpansionRequestProtoFieldNames = new string[] { "sender", "timeOfPurchase", "xPosition", "yPosition" };
    /// <summary>
    /// Parallel to the name array, each entry is (field number &lt;&lt; 3) | wire type, e.g. sender
    /// 1&lt;&lt;3|2 = 10 (length-delimited), timeOfPurchase 4&lt;&lt;3|0 = 32, xPosition
    /// 2&lt;&lt;3|0 = 16 and yPosition 3&lt;&lt;3|0 = 24 (varints).
    /// </summary>
    private static readonly uint[] _purchaseCityExpansionRequestProtoFieldTags = new uint[] { 10, 32, 16, 24 };
    public static PurchaseCityExpansionRequestProto DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PurchaseCityExpansionRequestProto DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PurchaseCityExpansionRequestProto ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.lorvolin.proto.EventCity.internal__static_com_lorvolin_proto_PurchaseCityExpansionRequestProto__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<PurchaseCityExpansionRequestProto, PurchaseCityExpansionRequestProto.Builder> InternalFieldAccessors {
      get { return global::com.lorvolin.proto.EventCity.internal__static_com_lorvolin_proto_PurchaseCityExpansionRequestProto__FieldAccessorTable; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class Builder : pb::GeneratedBuilder<PurchaseCityExpansionRequestProto, Builder> {
      /// <summary>
      /// True while result may be shared with other builders or handed-out messages, so it must be
      /// copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private PurchaseCityExpansionRequestProto result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(PurchaseCityExpansionRequestProto cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override PurchaseCityExpansionRequestProto.Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because that MergeFrom itself calls
      /// PrepareBuilder; with the flag still set it would recurse without end. If original is
      /// DefaultInstance, MergeFrom returns at once and the fresh copy stays empty.
      /// </summary>
      private PurchaseCityExpansionRequestProto PrepareBuilder() {
        if (resultIsReadOnly) {
          PurchaseCityExpansionRequestProto original = result;
          result = new PurchaseCityExpansionRequestProto();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Routes the base class's writes through PrepareBuilder so they never land on a shared
      /// message.
      /// </summary>
      protected override PurchaseCityExpansionRequestProto MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default, so nothing is allocated until the next
      /// write.
      /// </summary>
      public override PurchaseCityExpansionRequestProto.Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since either one copies before writing;
      /// a private, writable result is copied field by field so the two builders never change the
      /// same object.
      /// </summary>
      public override PurchaseCityExpansionRequestProto.Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.lorvolin.proto.PurchaseCityExpansionRequestProto.Descriptor; }
      }
      
      public override PurchaseCityExpansionRequestProto DefaultInstanceForType {
        get { return global::com.lorvolin.proto.PurchaseCityExpansionRequestProto.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the flag hands ownership of result to the caller, so later setter calls on this
      /// builder copy first instead of changing the returned message; no initialization check is
      /// made here.
      /// </summary>
      public override PurchaseCityExpansionRequestProto BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type fall back to the base class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is PurchaseCityExpansionRequestProto) {
          return MergeFrom((PurchaseCityExpansionRequestProto) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check skips the shared empty instance. Only fields set on other are copied:
      /// scalars overwrite, while the sender is merged field by field through MergeSender. Unknown
      /// fields from other are appended.
      /// </summary>
      public override Builder MergeFrom(PurchaseCityExpansionRequestProto other) {
        if (other == global::com.lorvolin.proto.PurchaseCityExpansionRequestProto.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSender) {
          MergeSender(other.Sender);
        }
        if (other.HasXPosition) {
          XPosition = other.XPosition;
        }
        if (other.HasYPosition) {
          YPosition = other.YPosition;
        }
        if (other.HasTimeOfPurchase) {
          TimeOfPurchase = other.TimeOfPurchase;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at end of input. The unknown-field builder is
      /// created only when a field is not recognized, seeded with the fields already kept, and
      /// stored back into UnknownFields on return.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field;
        while (input.ReadTag(out tag, out field)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // mapped to its numeric tag, and an unmatched name is kept as an unknown field.
          if(tag == 0 && field != null) {
            int array_field_ordinal = global::System.Array.BinarySearch(_purchaseCityExpansionRequestProtoFieldNames, field, global::System.StringComparer.Ordinal);
            if (array_field_ordinal >= 0)
              tag = _purchaseCityExpansionRequestProtoFieldTags[array_field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name cannot be a real field, so the input is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group inside another
              // message, so control returns to the caller without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field);
              break;
            }
            // When a sender is already set, the incoming bytes are merged into a copy of it, so a
            // sender field that appears twice in the input combines instead of replacing.
            case 10: {
              global::com.lorvolin.proto.MinimumUserProto.Builder subBuilder = global::com.lorvolin.proto.MinimumUserProto.CreateBuilder();
              if (result.hasSender) {
                subBuilder.MergeFrom(Sender);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Sender = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadSInt32 zigzag-decodes the varint, e.g. wire values 0, 1, 2, 3 become 0, -1, 1,
              // -2.
              result.hasXPosition = input.ReadSInt32(ref result.xPosition_);
              break;
            }
            case 24: {
              result.hasYPosition = input.ReadSInt32(ref result.yPosition_);
              break;
            }
            case 32: {
              // Plain varint int64, so a negative time takes the full ten bytes on the wire.
              result.hasTimeOfPurchase = input.ReadInt64(ref result.timeOfPurchase_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      #region Properties
      public bool HasSender {
        get { return result.hasSender; }
      }
      public global::com.lorvolin.proto.MinimumUserProto Sender {
        get { return result.Sender; }
        set { SetSender(value); }
      }
      /// <summary>
      /// Null is rejected; the given message is stored as is, not copied.
      /// </summary>
      public Builder SetSender(global::com.lorvolin.proto.MinimumUserProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSender = true;
        result.sender_ = value;
        return this;
      }
      /// <summary>
      /// The builder is built at once, so later changes to builderForValue do not reach this
      /// message.
      /// </summary>
      public Builder SetSender(global::com.lorvolin.proto.MinimumUserProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSender = true;
        result.sender_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// An existing non-default sender is merged with value into a new message; otherwise value
      /// simply becomes the sender. Either way HasSender ends up true.
      /// </summary>
      public Builder MergeSender(global::com.lorvolin.proto.MinimumUserProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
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
      /// <summary>
      /// After clearing, the message's Sender getter returns MinimumUserProto.DefaultInstance
      /// rather than null.
      /// </summary>
      public Builder ClearSender() {
        PrepareBuilder();
        result.hasSender = false;
        result.sender_ = null;
        return this;
      }
      
      public bool HasXPosition {
        get { return result.hasXPosition; }
      }
      public int XPosition {
        get { return result.XPosition; }
        set { SetXPosition(value); }
      }
      public Builder SetXPosition(int value) {
        PrepareBuilder();
        result.hasXPosition = true;
        result.xPosition_ = value;
        return this;
      }
      /// <summary>
      /// Resetting to 0 together with the has-flag keeps HasXPosition able to tell an unset
      /// position from an explicit zero.
      /// </summary>
      public Builder ClearXPosition() {
        PrepareBuilder();
        result.hasXPosition = false;
        result.xPosition_ = 0;
        return this;
      }
      
      public bool HasYPosition {
        get { return result.hasYPosition; }
      }
      public int YPosition {
        get { return result.YPosition; }
        set { SetYPosition(value); }
      }
      public Builder SetYPosition(int value) {
        PrepareBuilder();
        result.hasYPosition = true;
        result.yPosition_ = value;
        return this;
      }
      public Builder ClearYPosition() {
        PrepareBuilder();
        result.hasYPosition = false;
        result.yPosition_ = 0;
        return this;
      }
      
      public bool HasTimeOfPurchase {
        get { return result.hasTimeOfPurchase; }
      }
      public long TimeOfPurchase {
        get { return result.TimeOfPurchase; }
        set { SetTimeOfPurchase(value); }
      }
      public Builder SetTimeOfPurchase(long value) {
        PrepareBuilder();
        result.hasTimeOfPurchase = true;
        result.timeOfPurchase_ = value;
        return this;
      }
      public Builder ClearTimeOfPurchase() {
        PrepareBuilder();
        result.hasTimeOfPurchase = false;
        result.timeOfPurchase_ = 0L;
        return this;
      }
      #endregion
    }
    #endregion
    
    public const int SenderFieldNumber = 1;
    private bool hasSender;
    private global::com.lorvolin.proto.MinimumUserProto sender_;
    public bool HasSender {
      get { return hasSender; }
    }
    public global::com.lorvolin.proto.MinimumUserProto Sender {
      // Never returns null: an unset or cleared sender reads as the empty default.
      get { return sender_ ?? global::com.lorvolin.proto.MinimumUserProto.DefaultInstance; }
    }
    
    public const int XPositionFieldNumber = 2;
    private bool hasXPosition;
    private int xPosition_;
    public bool HasXPosition {
      get { return hasXPosition; }
    }
    public int XPosition {
      get { return xPosition_; }
    }
    
    public const int YPositionFieldNumber = 3;
    private bool hasYPosition;
    private int yPosition_;
    public bool HasYPosition {
      get { return hasYPosition; }
    }
    public int YPosition {
      get { return yPosition_; }
    }
    
    public const int TimeOfPurchaseFieldNumber = 4;
    private bool hasTimeOfPurchase;
    private long timeOfPurchase_;
    public bool HasTimeOfPurchase {
      get { return hasTimeOfPurchase; }
    }
    public long TimeOfPurchase {
      get { return timeOfPurchase_; }
    }
    
    /// <summary>
    /// Returns true whatever is set, so a message with no fields at all passes the initialization
    /// check in Build and BuildParsed.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Names are indexed by their slot in the sorted array, not by field number, which is why
      // XPosition uses index 2 and TimeOfPurchase index 1 while fields are written in field-number
      // order.
      string[] field_names = _purchaseCityExpansionRequestProtoFieldNames;
      if (hasSender) {
        output.WriteMessage(1, field_names[0], Sender);
      }
      if (hasXPosition) {
        output.WriteSInt32(2, field_names[2], XPosition);
      }
      if (hasYPosition) {
        output.WriteSInt32(3, field_names[3], YPosition);
      }
      if (hasTimeOfPurchase) {
        output.WriteInt64(4, field_names[1], TimeOfPurchase);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; every real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasSender) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, Sender);
        }
        if (hasXPosition) {
          // For example XPosition = -1 zigzags to 1, giving one tag byte plus one value byte, 2
          // bytes in all.
          size += pb::CodedOutputStream.ComputeSInt32Size(2, XPosition);
        }
        if (hasYPosition) {
          size += pb::CodedOutputStream.ComputeSInt32Size(3, YPosition);
        }
        if (hasTimeOfPurchase) {
          size += pb::CodedOutputStream.ComputeInt64Size(4, TimeOfPurchase);
        }
        // Unknown fields kept from parsing count toward the size because WriteTo writes them back
        // out.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Every ParseFrom overload starts from a fresh builder, merges the input and finishes with
    /// BuildParsed, which reports failure by throwing rather than returning a partial message.
    /// </summary>
    public static PurchaseCityExpansionRequestProto ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PurchaseCityExpansionRequestProto ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PurchaseCityExpansionRequestProto ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PurchaseCityExpansionRequestProto ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PurchaseCityExpansionRequestProto ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PurchaseCityExpansionRequestProto ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a varint length prefix and parse only that many bytes, so
    /// several messages can follow each other on one stream.
    /// </summary>
    public static PurchaseCityExpansionRequestProto ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static PurchaseCityExpansionRequestProto ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PurchaseCityExpansionRequestProto ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PurchaseCityExpansionRequestProto ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; whether a message may still be written is tracked only
    /// by the builder's resultIsReadOnly flag.
    /// </summary>
    private PurchaseCityExpansionRequestProto MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message as its read-only result until its first write triggers a
    /// copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PurchaseCityExpansionRequestProto prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Reading EventCity.Descriptor runs EventCity's type initialization, which fills in the
    /// descriptor and accessor table this class returns; the comparison result itself is discarded.
    /// </summary>
    static PurchaseCityExpansionRequestProto() {
      object.ReferenceEquals(global::com.lorvolin.proto.EventCity.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
