/*
 * Defines a protocol buffers message that carries the reply to an attack on a clan raid monster,
 * with its mutable Builder. It holds a sender, the damage dealt, clan event details, a repeated
 * list of per-user event details, the attacking monster and a response status. A built message is
 * read-only; the Builder shares it until the first change, then copies it into a private instance
 * before editing. Parsing goes through a Builder that reads tagged fields from a stream and
 * freezes the result, and writing emits only fields whose presence flag is set (or, for the list,
 * that are non-empty), followed by any unknown fields kept from parsing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  #region Messages

  /// <summary>
  /// Immutable message: each singular field pairs a value with a presence flag, so a field set to
  /// its default value still differs from an absent one. Instances are made only through the
  /// Builder or the parse methods, since the constructor is private.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public sealed class AttackClanRaidMonsterResponseProto : pb::GeneratedMessage<AttackClanRaidMonsterResponseProto, AttackClanRaidMonsterResponseProto.Builder> {
    /// <summary>
    /// Shared empty instance, frozen at type load; Builders start from it and MergeFrom treats it
    /// as a no-op source.
    /// </summary>
    private static readonly AttackClanRaidMonsterResponseProto defaultInstance = new AttackClanRaidMonsterResponseProto().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, so the parser can binary search them; the name order
    /// differs from field-number order, and each index matches the tag at the same index in the
    /// array below.
    /// </summary>
    private static readonly string[] _attackClanRaidMonsterResponseProtoFieldNames = new string[] { "clanUsersDetails", "dmgDealt", "eventDetails", "sender", "status", "userMonsterThatAttacked" };
    /// <summary>
    /// Wire tags are the field number shifted left by three, plus the wire type, e.g. status is
    /// field 6 with varint type 0, giving 6 × 8 + 0 = 48; sender is field 1 with length-delimited
    /// type 2, giving 8 + 2 = 10.
    /// </summary>
    private static readonly uint[] _attackClanRaidMonsterResponseProtoFieldTags = new uint[] { 34, 16, 26, 10, 48, 42 };
    
    #region Constructors
    private AttackClanRaidMonsterResponseProto() { }
    
    /// <summary>
    /// Reading the descriptor of the outer file type forces its static initialization, so the
    /// descriptor and accessor tables used below exist before this type is used.
    /// </summary>
    static AttackClanRaidMonsterResponseProto() {
      object.ReferenceEquals(global::com.lorvolin.proto.EventClan.Descriptor, null);
    }
    #endregion
    
    public static AttackClanRaidMonsterResponseProto DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AttackClanRaidMonsterResponseProto DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AttackClanRaidMonsterResponseProto ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.lorvolin.proto.EventClan.internal__static_com_lorvolin_proto_AttackClanRaidMonsterResponseProto__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<AttackClanRaidMonsterResponseProto, AttackClanRaidMonsterResponseProto.Builder> InternalFieldAccessors {
      get { return global::com.lorvolin.proto.EventClan.internal__static_com_lorvolin_proto_AttackClanRaidMonsterResponseProto__FieldAccessorTable; }
    }
    
    public const int SenderFieldNumber = 1;
    private bool hasSender;
    private global::com.lorvolin.proto.MinimumUserProto sender_;
    public bool HasSender {
      get { return hasSender; }
    }
    /// <summary>
    /// Never returns null: when sender is unset or cleared this falls back to the empty default
    /// message, so check HasSender to tell absence from an empty value.
    /// </summary>
    public global::com.lorvolin.proto.MinimumUserProto Sender {
      get { return sender_ ?? global::com.lorvolin.proto.MinimumUserProto.DefaultInstance; }
    }
    
    public const int DmgDealtFieldNumber = 2;
    private bool hasDmgDealt;
    private int dmgDealt_;
    public bool HasDmgDealt {
      get { return hasDmgDealt; }
    }
    public int DmgDealt {
      get { return dmgDealt_; }
    }
    
    public const int EventDetailsFieldNumber = 3;
    private bool hasEventDetails;
    private global::com.lorvolin.proto.PersistentClanEventClanInfoProto eventDetails_;
    public bool HasEventDetails {
      get { return hasEventDetails; }
    }
    public global::com.lorvolin.proto.PersistentClanEventClanInfoProto EventDetails {
      get { return eventDetails_ ?? global::com.lorvolin.proto.PersistentClanEventClanInfoProto.DefaultInstance; }
    }
    
    public const int ClanUsersDetailsFieldNumber = 4;
    /// <summary>
    /// Repeated field with no presence flag; an empty list means absent. It is frozen by
    /// MakeReadOnly once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.lorvolin.proto.PersistentClanEventUserInfoProto> clanUsersDetails_ = new pbc::PopsicleList<global::com.lorvolin.proto.PersistentClanEventUserInfoProto>();
    public scg::IList<global::com.lorvolin.proto.PersistentClanEventUserInfoProto> ClanUsersDetailsList {
      get { return clanUsersDetails_; }
    }
    public int ClanUsersDetailsCount {
      get { return clanUsersDetails_.Count; }
    }
    public global::com.lorvolin.proto.PersistentClanEventUserInfoProto GetClanUsersDetails(int index) {
      return clanUsersDetails_[index];
    }
    
    public const int UserMonsterThatAttackedFieldNumber = 5;
    private bool hasUserMonsterThatAttacked;
    private global::com.lorvolin.proto.FullUserMonsterProto userMonsterThatAttacked_;
    public bool HasUserMonsterThatAttacked {
      get { return hasUserMonsterThatAttacked; }
    }
    public global::com.lorvolin.proto.FullUserMonsterProto UserMonsterThatAttacked {
      get { return userMonsterThatAttacked_ ?? global::com.lorvolin.proto.FullUserMonsterProto.DefaultInstance; }
    }
    
    public const int StatusFieldNumber = 6;
    private bool hasStatus;
    /// <summary>
    /// Reads as SUCCESS even when HasStatus is false, because the field starts at SUCCESS and
    /// ClearStatus resets it to SUCCESS.
    /// </summary>
    private global::com.lorvolin.proto.ResponseStatus status_ = global::com.lorvolin.proto.ResponseStatus.SUCCESS;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.lorvolin.proto.ResponseStatus Status {
      get { return status_; }
    }
    
    /// <summary>
    /// Returns true without inspecting any field or nested message.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order (1 through 6), each looked up in the sorted name array
    /// by its own index, e.g. sender is name index 3 while its field number is 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the cached size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _attackClanRaidMonsterResponseProtoFieldNames;
      if (hasSender) {
        output.WriteMessage(1, field_names[3], Sender);
      }
      if (hasDmgDealt) {
        output.WriteInt32(2, field_names[1], DmgDealt);
      }
      if (hasEventDetails) {
        output.WriteMessage(3, field_names[2], EventDetails);
      }
      // The list is written only when it has elements, so an empty list leaves no trace in the
      // output.
      if (clanUsersDetails_.Count > 0) {
        output.WriteMessageArray(4, field_names[0], clanUsersDetails_);
      }
      if (hasUserMonsterThatAttacked) {
        output.WriteMessage(5, field_names[5], UserMonsterThatAttacked);
      }
      if (hasStatus) {
        output.WriteEnum(6, field_names[4], (int) Status, Status);
      }
      // Unknown fields kept from parsing, including unrecognized status values, go out last so
      // they survive a read-then-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Minus one means not yet computed; the size is valid only as long as no field changes after
    /// the first read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        // Returns the cached total on every call after the first.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasSender) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, Sender);
        }
        if (hasDmgDealt) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, DmgDealt);
        }
        if (hasEventDetails) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, EventDetails);
        }
        // Each list element adds its own tag and length prefix; with three elements, field 4's tag
        // is counted three times.
        foreach (global::com.lorvolin.proto.PersistentClanEventUserInfoProto element in ClanUsersDetailsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, element);
        }
        if (hasUserMonsterThatAttacked) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, UserMonsterThatAttacked);
        }
        if (hasStatus) {
          size += pb::CodedOutputStream.ComputeEnumSize(6, (int) Status);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Every parse overload creates a fresh Builder, merges the input into it and freezes the
    /// result with BuildParsed.
    /// </summary>
    public static AttackClanRaidMonsterResponseProto ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static AttackClanRaidMonsterResponseProto ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static AttackClanRaidMonsterResponseProto ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static AttackClanRaidMonsterResponseProto ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static AttackClanRaidMonsterResponseProto ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static AttackClanRaidMonsterResponseProto ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix ahead of the message bytes, so several messages can follow one
    /// another in a single stream.
    /// </summary>
    public static AttackClanRaidMonsterResponseProto ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static AttackClanRaidMonsterResponseProto ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static AttackClanRaidMonsterResponseProto ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static AttackClanRaidMonsterResponseProto ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list so the built message cannot be changed through
    /// ClanUsersDetailsList; the singular fields have no public setters on this type.
    /// </summary>
    private AttackClanRaidMonsterResponseProto MakeReadOnly() {
      clanUsersDetails_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance instead of copying it; the copy is deferred until the
    /// Builder's first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AttackClanRaidMonsterResponseProto prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result points either at a shared read-only message or at a private
    /// one that only this Builder edits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class Builder : pb::GeneratedBuilder<AttackClanRaidMonsterResponseProto, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or a message already
      /// built), meaning it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private AttackClanRaidMonsterResponseProto result;
      
      public Builder() {
        result = AttackClanRaidMonsterResponseProto.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Holds the prototype without copying; PrepareBuilder copies it on the first mutation.
      /// </summary>
      internal Builder(AttackClanRaidMonsterResponseProto cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Must run before every change to result: replaces a shared message with a fresh one and
      /// merges the old values in. The nested MergeFrom calls PrepareBuilder again, but by then the
      /// flag is false, so it returns at once without recursing.
      /// </summary>
      private AttackClanRaidMonsterResponseProto PrepareBuilder() {
        if (resultIsReadOnly) {
          AttackClanRaidMonsterResponseProto original = result;
          result = new AttackClanRaidMonsterResponseProto();
          resultIsReadOnly = false;
          // If original is the default instance, MergeFrom returns early and the fresh instance
          // stays empty, which equals the default.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override AttackClanRaidMonsterResponseProto MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current values by pointing back at the shared default instance; nothing is
      /// copied until the next change.
      /// </summary>
      public override Builder Clear() {
        result = AttackClanRaidMonsterResponseProto.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private one must be copied by
      /// merging, or the two builders would edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.lorvolin.proto.AttackClanRaidMonsterResponseProto.Descriptor; }
      }
      
      public override AttackClanRaidMonsterResponseProto DefaultInstanceForType {
        get { return global::com.lorvolin.proto.AttackClanRaidMonsterResponseProto.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and hands out result; the flag flip means any later change on this Builder copies
      /// first, so the returned message is not altered by further edits.
      /// </summary>
      public override AttackClanRaidMonsterResponseProto BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Any message that is not this type goes to the base class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is AttackClanRaidMonsterResponseProto) {
          return MergeFrom((AttackClanRaidMonsterResponseProto) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rules: set scalars and the status overwrite, set sub-messages merge recursively, and
      /// the list is appended, so merging two users into a builder holding three gives five.
      /// </summary>
      public override Builder MergeFrom(AttackClanRaidMonsterResponseProto other) {
        // Reference check against the shared empty instance skips all work, including the copy in
        // PrepareBuilder.
        if (other == global::com.lorvolin.proto.AttackClanRaidMonsterResponseProto.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSender) {
          MergeSender(other.Sender);
        }
        if (other.HasDmgDealt) {
          DmgDealt = other.DmgDealt;
        }
        if (other.HasEventDetails) {
          MergeEventDetails(other.EventDetails);
        }
        // Appends all elements of the source list rather than replacing the existing ones.
        if (other.clanUsersDetails_.Count != 0) {
          result.clanUsersDetails_.Add(other.clanUsersDetails_);
        }
        if (other.HasUserMonsterThatAttacked) {
          MergeUserMonsterThatAttacked(other.UserMonsterThatAttacked);
        }
        if (other.HasStatus) {
          Status = other.Status;
        }
        // Carries over the source's unknown fields as well, so unrecognized data is not lost on
        // merge.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears; unknown fields are collected
      /// lazily into one builder and stored only if at least one was seen.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from readers that identify fields by name; the name is
          // mapped to its wire tag so the switch below handles both forms the same way.
          if(tag == 0 && field_name != null) {
            // Ordinal comparison matches the sort order of the names array; an unmatched name is
            // kept as an unknown field.
            int field_ordinal = global::System.Array.BinarySearch(_attackClanRaidMonsterResponseProtoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _attackClanRaidMonsterResponseProtoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name cannot be a valid field, so parsing fails.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; it saves the
              // unknown fields before returning early.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.lorvolin.proto.MinimumUserProto.Builder subBuilder = global::com.lorvolin.proto.MinimumUserProto.CreateBuilder();
              // A repeated occurrence of the sender field merges into the value already read
              // instead of replacing it, so two partial copies on the wire combine.
              if (result.hasSender) {
                subBuilder.MergeFrom(Sender);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Sender = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadInt32 reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasDmgDealt = input.ReadInt32(ref result.dmgDealt_);
              break;
            }
            case 26: {
              global::com.lorvolin.proto.PersistentClanEventClanInfoProto.Builder subBuilder = global::com.lorvolin.proto.PersistentClanEventClanInfoProto.CreateBuilder();
              if (result.hasEventDetails) {
                subBuilder.MergeFrom(EventDetails);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              EventDetails = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              // Each occurrence of tag 34 adds elements to the list; the default instance serves
              // as the template for building each element.
              input.ReadMessageArray(tag, field_name, result.clanUsersDetails_, global::com.lorvolin.proto.PersistentClanEventUserInfoProto.DefaultInstance, extensionRegistry);
              break;
            }
            case 42: {
              global::com.lorvolin.proto.FullUserMonsterProto.Builder subBuilder = global::com.lorvolin.proto.FullUserMonsterProto.CreateBuilder();
              if (result.hasUserMonsterThatAttacked) {
                subBuilder.MergeFrom(UserMonsterThatAttacked);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UserMonsterThatAttacked = subBuilder.BuildPartial();
              break;
            }
            // The status is a varint enum: a defined ResponseStatus value is stored, while an
            // unrecognized number is kept as unknown field 6.
            case 48: {
              object unknown;
              if(input.ReadEnum(ref result.status_, out unknown)) {
                result.hasStatus = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
                }
                // Keeps the raw number so that writing the message out again emits the same value
                // it read.
                unknownFields.MergeVarintField(6, (ulong)(int)unknown);
              }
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
      public global::com.lorvolin.proto.MinimumUserProto Sender {
        get { return result.Sender; }
        set { SetSender(value); }
      }
      /// <summary>
      /// Rejects null; to remove the field use ClearSender instead.
      /// </summary>
      public Builder SetSender(global::com.lorvolin.proto.MinimumUserProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSender = true;
        result.sender_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder now, so later changes to that builder do not reach this message.
      /// </summary>
      public Builder SetSender(global::com.lorvolin.proto.MinimumUserProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSender = true;
        result.sender_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default sender is already present, the new value is merged field by field into a
      /// copy of it; otherwise the new value simply replaces it.
      /// </summary>
      public Builder MergeSender(global::com.lorvolin.proto.MinimumUserProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A present but default sender is replaced rather than merged, since merging into an empty
        // message would give the same result.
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
      /// Sets the value to null; the message getter then falls back to the default instance.
      /// </summary>
      public Builder ClearSender() {
        PrepareBuilder();
        result.hasSender = false;
        result.sender_ = null;
        return this;
      }
      
      public bool HasDmgDealt {
        get { return result.hasDmgDealt; }
      }
      public int DmgDealt {
        get { return result.DmgDealt; }
        set { SetDmgDealt(value); }
      }
      /// <summary>
      /// Any int is accepted, including zero and negatives; setting zero still marks the field
      /// present and writes it out.
      /// </summary>
      public Builder SetDmgDealt(int value) {
        PrepareBuilder();
        result.hasDmgDealt = true;
        result.dmgDealt_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so a later read of DmgDealt gives 0.
      /// </summary>
      public Builder ClearDmgDealt() {
        PrepareBuilder();
        result.hasDmgDealt = false;
        result.dmgDealt_ = 0;
        return this;
      }
      
      public bool HasEventDetails {
        get { return result.hasEventDetails; }
      }
      public global::com.lorvolin.proto.PersistentClanEventClanInfoProto EventDetails {
        get { return result.EventDetails; }
        set { SetEventDetails(value); }
      }
      /// <summary>
      /// Same rules as the sender setters: null is rejected, and a builder argument is built at
      /// call time.
      /// </summary>
      public Builder SetEventDetails(global::com.lorvolin.proto.PersistentClanEventClanInfoProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEventDetails = true;
        result.eventDetails_ = value;
        return this;
      }
      public Builder SetEventDetails(global::com.lorvolin.proto.PersistentClanEventClanInfoProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEventDetails = true;
        result.eventDetails_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default event details value; otherwise it replaces the value
      /// outright.
      /// </summary>
      public Builder MergeEventDetails(global::com.lorvolin.proto.PersistentClanEventClanInfoProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEventDetails &&
            result.eventDetails_ != global::com.lorvolin.proto.PersistentClanEventClanInfoProto.DefaultInstance) {
            result.eventDetails_ = global::com.lorvolin.proto.PersistentClanEventClanInfoProto.CreateBuilder(result.eventDetails_).MergeFrom(value).BuildPartial();
        } else {
          result.eventDetails_ = value;
        }
        result.hasEventDetails = true;
        return this;
      }
      public Builder ClearEventDetails() {
        PrepareBuilder();
        result.hasEventDetails = false;
        result.eventDetails_ = null;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first, so the returned list belongs to this Builder's private copy
      /// and changes to it do not touch a message already built.
      /// </summary>
      public pbc::IPopsicleList<global::com.lorvolin.proto.PersistentClanEventUserInfoProto> ClanUsersDetailsList {
        get { return PrepareBuilder().clanUsersDetails_; }
      }
      public int ClanUsersDetailsCount {
        get { return result.ClanUsersDetailsCount; }
      }
      public global::com.lorvolin.proto.PersistentClanEventUserInfoProto GetClanUsersDetails(int index) {
        return result.GetClanUsersDetails(index);
      }
      /// <summary>
      /// Index must be within the current count; null values are rejected.
      /// </summary>
      public Builder SetClanUsersDetails(int index, global::com.lorvolin.proto.PersistentClanEventUserInfoProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.clanUsersDetails_[index] = value;
        return this;
      }
      public Builder SetClanUsersDetails(int index, global::com.lorvolin.proto.PersistentClanEventUserInfoProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.clanUsersDetails_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddClanUsersDetails(global::com.lorvolin.proto.PersistentClanEventUserInfoProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.clanUsersDetails_.Add(value);
        return this;
      }
      public Builder AddClanUsersDetails(global::com.lorvolin.proto.PersistentClanEventUserInfoProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.clanUsersDetails_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in order; unlike the single-item add, the sequence itself is not
      /// checked for null here.
      /// </summary>
      public Builder AddRangeClanUsersDetails(scg::IEnumerable<global::com.lorvolin.proto.PersistentClanEventUserInfoProto> values) {
        PrepareBuilder();
        result.clanUsersDetails_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list on the private copy; a message built earlier keeps its own elements.
      /// </summary>
      public Builder ClearClanUsersDetails() {
        PrepareBuilder();
        result.clanUsersDetails_.Clear();
        return this;
      }
      
      public bool HasUserMonsterThatAttacked {
        get { return result.hasUserMonsterThatAttacked; }
      }
      public global::com.lorvolin.proto.FullUserMonsterProto UserMonsterThatAttacked {
        get { return result.UserMonsterThatAttacked; }
        set { SetUserMonsterThatAttacked(value); }
      }
      public Builder SetUserMonsterThatAttacked(global::com.lorvolin.proto.FullUserMonsterProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserMonsterThatAttacked = true;
        result.userMonsterThatAttacked_ = value;
        return this;
      }
      public Builder SetUserMonsterThatAttacked(global::com.lorvolin.proto.FullUserMonsterProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUserMonsterThatAttacked = true;
        result.userMonsterThatAttacked_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge-or-replace rule as MergeSender, applied to the attacking monster.
      /// </summary>
      public Builder MergeUserMonsterThatAttacked(global::com.lorvolin.proto.FullUserMonsterProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUserMonsterThatAttacked &&
            result.userMonsterThatAttacked_ != global::com.lorvolin.proto.FullUserMonsterProto.DefaultInstance) {
            result.userMonsterThatAttacked_ = global::com.lorvolin.proto.FullUserMonsterProto.CreateBuilder(result.userMonsterThatAttacked_).MergeFrom(value).BuildPartial();
        } else {
          result.userMonsterThatAttacked_ = value;
        }
        result.hasUserMonsterThatAttacked = true;
        return this;
      }
      public Builder ClearUserMonsterThatAttacked() {
        PrepareBuilder();
        result.hasUserMonsterThatAttacked = false;
        result.userMonsterThatAttacked_ = null;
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
      /// Takes the enum by value, so there is no null check; a cast integer outside the defined
      /// values is stored as given.
      /// </summary>
      public Builder SetStatus(global::com.lorvolin.proto.ResponseStatus value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      /// <summary>
      /// Restores SUCCESS along with clearing the flag, matching the field's initial value.
      /// </summary>
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        result.status_ = global::com.lorvolin.proto.ResponseStatus.SUCCESS;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
