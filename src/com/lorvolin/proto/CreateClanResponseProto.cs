/*
 * Defines a protocol buffer message with three optional fields (a sender user, a response status
 * enum and clan info) and the builder that creates and parses it. Parsing always goes through the
 * builder: the static ParseFrom methods create a Builder, let MergeFrom read tags and route each
 * one to a field, then call BuildParsed. A builder starts out pointing at a shared read-only
 * instance and copies it on its first change through PrepareBuilder. BuildPartial marks that
 * instance read-only again, so a later edit makes a fresh copy. Whether a field is set is kept in
 * a has-flag apart from its value, and only flagged fields are sized or written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public sealed class CreateClanResponseProto : pb::GeneratedMessage<CreateClanResponseProto, CreateClanResponseProto.Builder> {
    private static readonly CreateClanResponseProto defaultInstance = new CreateClanResponseProto().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order so that MergeFrom can binary-search them, and the tag array runs
    /// parallel to them. A tag is the field number shifted left three bits plus the wire type:
    /// clanInfo 3&lt;&lt;3|2 = 26, sender 1&lt;&lt;3|2 = 10 (both length-delimited), and status
    /// 2&lt;&lt;3|0 = 16 (varint).
    /// </summary>
    private static readonly string[] _createClanResponseProtoFieldNames = new string[] { "clanInfo", "sender", "status" };
    private static readonly uint[] _createClanResponseProtoFieldTags = new uint[] { 26, 10, 16 };
    
    #region Construction
    // Use CreateClanResponseProto.CreateBuilder() to construct.
    private CreateClanResponseProto() {
    }
    static CreateClanResponseProto() {
      // The comparison result is discarded; the line only touches EventClan.Descriptor so that
      // EventClan's static initialization runs before the descriptor and accessor table below are
      // read.
      object.ReferenceEquals(global::com.lorvolin.proto.EventClan.Descriptor, null);
    }
    #endregion
    public static CreateClanResponseProto DefaultInstance {
      get { return defaultInstance; }
    }

    public override CreateClanResponseProto DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CreateClanResponseProto ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.lorvolin.proto.EventClan.internal__static_com_lorvolin_proto_CreateClanResponseProto__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<CreateClanResponseProto, CreateClanResponseProto.Builder> InternalFieldAccessors {
      get { return global::com.lorvolin.proto.EventClan.internal__static_com_lorvolin_proto_CreateClanResponseProto__FieldAccessorTable; }
    }
    
    public const int SenderFieldNumber = 1;
    private bool hasSender;
    private global::com.lorvolin.proto.MinimumUserProto sender_;
    public bool HasSender {
      get { return hasSender; }
    }
    public global::com.lorvolin.proto.MinimumUserProto Sender {
      // Returns the shared default user when no sender is set, so callers never get null; use
      // HasSender to tell unset from default.
      get { return sender_ ?? global::com.lorvolin.proto.MinimumUserProto.DefaultInstance; }
    }
    
    public const int StatusFieldNumber = 2;
    private bool hasStatus;
    /// <summary>
    /// An unset status reads as SUCCESS, so HasStatus is the only way to tell a missing status from
    /// an explicit SUCCESS.
    /// </summary>
    private global::com.lorvolin.proto.ResponseStatus status_ = global::com.lorvolin.proto.ResponseStatus.SUCCESS;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.lorvolin.proto.ResponseStatus Status {
      get { return status_; }
    }
    
    public const int ClanInfoFieldNumber = 3;
    private bool hasClanInfo;
    private global::com.lorvolin.proto.MinimumClanProto clanInfo_;
    public bool HasClanInfo {
      get { return hasClanInfo; }
    }
    public global::com.lorvolin.proto.MinimumClanProto ClanInfo {
      get { return clanInfo_ ?? global::com.lorvolin.proto.MinimumClanProto.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // No field is required, so any instance counts as complete, including an empty one.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Field names are indexed in sorted order, so the writes below use index 1 for sender, 2 for
      // status and 0 for clanInfo.
      string[] field_names = _createClanResponseProtoFieldNames;
      if (hasSender) {
        output.WriteMessage(1, field_names[1], Sender);
      }
      if (hasStatus) {
        // The enum is passed both as its integer wire value and as the enum value itself.
        output.WriteEnum(2, field_names[2], (int) Status, Status);
      }
      if (hasClanInfo) {
        output.WriteMessage(3, field_names[0], ClanInfo);
      }
      // Fields kept from parsing that this type does not know are written after the known ones, so
      // they survive a round trip.
      UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// The value -1 means the size has not been computed yet; the first read of SerializedSize
    /// stores the result and later reads return it.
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
        if (hasStatus) {
          // Enum size is that of its integer as a varint; a status of 0, for example, costs one
          // tag byte plus one value byte.
          size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Status);
        }
        if (hasClanInfo) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, ClanInfo);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static CreateClanResponseProto ParseFrom(pb::ByteString data) {
      // BuildParsed finishes the message the builder filled from the data.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CreateClanResponseProto ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CreateClanResponseProto ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CreateClanResponseProto ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CreateClanResponseProto ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CreateClanResponseProto ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CreateClanResponseProto ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CreateClanResponseProto ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CreateClanResponseProto ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CreateClanResponseProto ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged; the builder's resultIsReadOnly flag is what records
    /// read-only state.
    /// </summary>
    private CreateClanResponseProto MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CreateClanResponseProto prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class Builder : pb::GeneratedBuilder<CreateClanResponseProto, Builder> {
      /// <summary>
      /// When true, result may be shared with other holders and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CreateClanResponseProto result;
      
      public Builder() {
        // Starts by sharing the default instance; nothing is allocated until the first change.
        result = global::com.lorvolin.proto.CreateClanResponseProto.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CreateClanResponseProto cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: if result is shared, it is replaced by a new instance and the shared fields
      /// are merged in. If the shared value was the default instance, the early return in MergeFrom
      /// leaves the new instance empty.
      /// </summary>
      private CreateClanResponseProto PrepareBuilder() {
        if (resultIsReadOnly) {
          CreateClanResponseProto original = result;
          result = new CreateClanResponseProto();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CreateClanResponseProto MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = global::com.lorvolin.proto.CreateClanResponseProto.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone too; a private one is copied by merging into a
      /// new builder, so the two builders never change the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.lorvolin.proto.CreateClanResponseProto.Descriptor; }
      }
      
      public override CreateClanResponseProto DefaultInstanceForType {
        get { return global::com.lorvolin.proto.CreateClanResponseProto.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the builder marks result as shared, so a later setter copies it first and
      /// the returned message stays unchanged.
      /// </summary>
      public override CreateClanResponseProto BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is CreateClanResponseProto) {
          return MergeFrom((CreateClanResponseProto) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CreateClanResponseProto other) {
        // A reference check against the default instance skips merging a message that has no
        // fields set.
        if (other == global::com.lorvolin.proto.CreateClanResponseProto.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSender) {
          // Sub-messages are merged field by field, while the status enum below simply replaces
          // the current value.
          MergeSender(other.Sender);
        }
        if (other.HasStatus) {
          Status = other.Status;
        }
        if (other.HasClanInfo) {
          MergeClanInfo(other.ClanInfo);
        }
        // Unknown fields from the other message are added to this builder's own unknown fields.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Reads tags until the input ends or an end-group tag is found, filling result directly.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name means the input identifies fields by name; the
          // name is looked up to find the real tag, and an unmatched name is stored as an unknown
          // field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_createClanResponseProtoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _createClanResponseProtoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group; any unknown
              // fields gathered so far are saved before returning.
              if (!pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              } else {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              break;
            }
            case 10: {
              global::com.lorvolin.proto.MinimumUserProto.Builder subBuilder = global::com.lorvolin.proto.MinimumUserProto.CreateBuilder();
              // A sender already present is merged with the incoming one, so repeated occurrences
              // of field 1 combine rather than replace.
              if (result.hasSender) {
                subBuilder.MergeFrom(Sender);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Sender = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              object unknown;
              // ReadEnum fails for integers that are not ResponseStatus values; such an integer is
              // kept as unknown varint field 2 so it is written back unchanged.
              if(input.ReadEnum(ref result.status_, out unknown)) {
                result.hasStatus = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            case 26: {
              global::com.lorvolin.proto.MinimumClanProto.Builder subBuilder = global::com.lorvolin.proto.MinimumClanProto.CreateBuilder();
              if (result.hasClanInfo) {
                subBuilder.MergeFrom(ClanInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial turns the sub-builder into a message without the completeness check,
              // then the setter stores it.
              ClanInfo = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // The unknown-field set is only built when some unknown field was met, leaving
        // UnknownFields as it was otherwise.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasSender {
        get { return result.hasSender; }
      }
      public global::com.lorvolin.proto.MinimumUserProto Sender {
        get { return result.Sender; }
        set { SetSender(value); }
      }
      public Builder SetSender(global::com.lorvolin.proto.MinimumUserProto value) {
        // A null sender is rejected; use ClearSender to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSender = true;
        result.sender_ = value;
        return this;
      }
      public Builder SetSender(global::com.lorvolin.proto.MinimumUserProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSender = true;
        // The builder's current contents are built into a message at the moment of the call; later
        // changes to that builder do not reach this field.
        result.sender_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSender(global::com.lorvolin.proto.MinimumUserProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging into an unset sender, or into the default instance, just stores the value;
        // otherwise the existing sender and value are merged into a new message.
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
        // Storing null makes the Sender getter fall back to the default instance.
        result.sender_ = null;
        return this;
      }
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public global::com.lorvolin.proto.ResponseStatus Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      /// <summary>
      /// Enums cannot be null, so unlike the message setters there is no null check.
      /// </summary>
      public Builder SetStatus(global::com.lorvolin.proto.ResponseStatus value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        // Restores the same SUCCESS default the field starts with.
        result.status_ = global::com.lorvolin.proto.ResponseStatus.SUCCESS;
        return this;
      }
      
      public bool HasClanInfo {
        get { return result.hasClanInfo; }
      }
      public global::com.lorvolin.proto.MinimumClanProto ClanInfo {
        get { return result.ClanInfo; }
        set { SetClanInfo(value); }
      }
      public Builder SetClanInfo(global::com.lorvolin.proto.MinimumClanProto value) {
        // A null clan info is rejected; ClearClanInfo unsets the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasClanInfo = true;
        result.clanInfo_ = value;
        return this;
      }
      public Builder SetClanInfo(global::com.lorvolin.proto.MinimumClanProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasClanInfo = true;
        result.clanInfo_ = builderForValue.Build();
        return this;
      }
      public Builder MergeClanInfo(global::com.lorvolin.proto.MinimumClanProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Follows the same rule as MergeSender: store the value when the field is empty or
        // default, otherwise merge the two messages.
        if (result.hasClanInfo &&
            result.clanInfo_ != global::com.lorvolin.proto.MinimumClanProto.DefaultInstance) {
            result.clanInfo_ = global::com.lorvolin.proto.MinimumClanProto.CreateBuilder(result.clanInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.clanInfo_ = value;
        }
        result.hasClanInfo = true;
        return this;
      }
      public Builder ClearClanInfo() {
        PrepareBuilder();
        result.hasClanInfo = false;
        // Clearing to null lets ClanInfo return the default clan instance again.
        result.clanInfo_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
