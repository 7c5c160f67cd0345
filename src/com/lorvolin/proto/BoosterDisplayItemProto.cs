/*
 * Defines an immutable message holding an optional int32 pack id (field 1) and an optional nested
 * RewardProto (field 2), plus a mutable Builder that creates and edits it. Messages come either
 * from parsing, where each ParseFrom overload feeds a fresh Builder through MergeFrom and then
 * BuildParsed, or from setting fields on a Builder and building it. The Builder is copy-on-write:
 * it points at a shared read-only instance until its first change, then copies that instance into
 * a private one that it mutates in place and hands out on build. Serialization writes only the
 * fields whose has-flag is set, followed by any unknown fields kept from parsing.
 */
using System;
using System.Diagnostics;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.lorvolin.proto {
  #region Messages
  [DebuggerNonUserCode()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public sealed class BoosterDisplayItemProto : GeneratedMessage<BoosterDisplayItemProto, BoosterDisplayItemProto.Builder> {
    /// <summary>
    /// Shared empty message with both has-flags false, so Reward reads as
    /// RewardProto.DefaultInstance. New builders start from it, and MergeFrom compares against it
    /// by reference to skip merging.
    /// </summary>
    private static readonly BoosterDisplayItemProto defaultInstance = new BoosterDisplayItemProto().MakeReadOnly();
    /// <summary>
    /// Parallel to the tag array below and kept in ordinal sort order, because MergeFrom
    /// binary-searches it to map a field name to its tag; "boosterPackId" sorts before "reward"
    /// ordinally, so index 0 pairs with tag 8.
    /// </summary>
    private static readonly string[] _boosterDisplayItemProtoFieldNames = new string[] { "boosterPackId", "reward" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type: field 1 as a
    /// varint gives 1&lt;&lt;3|0 = 8, and field 2 as length-delimited gives 2&lt;&lt;3|2 = 18.
    /// These values must match the case labels in Builder.MergeFrom.
    /// </summary>
    private static readonly uint[] _boosterDisplayItemProtoFieldTags = new uint[] { 8, 18 };
    private BoosterDisplayItemProto() {}

    /// <summary>
    /// Reading BoosterPackStuff.Descriptor forces that class's static initialization, so the
    /// descriptor and accessor table returned by Descriptor and InternalFieldAccessors are assigned
    /// before this type is used; the comparison result is discarded.
    /// </summary>
    static BoosterDisplayItemProto() {
      object.ReferenceEquals(com.lorvolin.proto.BoosterPackStuff.Descriptor, null);
    }
    
    public static BoosterDisplayItemProto DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override BoosterDisplayItemProto DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override BoosterDisplayItemProto ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.lorvolin.proto.BoosterPackStuff.internal__static_com_lorvolin_proto_BoosterDisplayItemProto__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<BoosterDisplayItemProto, BoosterDisplayItemProto.Builder> InternalFieldAccessors {
      get { return global::com.lorvolin.proto.BoosterPackStuff.internal__static_com_lorvolin_proto_BoosterDisplayItemProto__FieldAccessorTable; }
    }
    
    public const int BoosterPackIdFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicitly set 0 is still serialized
    /// while an unset field is skipped; BoosterPackId reads 0 when unset.
    /// </summary>
    private bool hasBoosterPackId;
    private int boosterPackId_;
    public bool HasBoosterPackId {
      get { return hasBoosterPackId; }
    }
    
    public int BoosterPackId {
      get { return boosterPackId_; }
    }
    
    public const int RewardFieldNumber = 2;
    private bool hasReward;
    private global::com.lorvolin.proto.RewardProto reward_;
    public bool HasReward {
      get { return hasReward; }
    }
    public global::com.lorvolin.proto.RewardProto Reward {
      // Never returns null: an unset or cleared reward reads as RewardProto.DefaultInstance, so
      // use HasReward to tell an absent reward from an empty one.
      get { return reward_ ?? global::com.lorvolin.proto.RewardProto.DefaultInstance; }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; SerializedSize fills the value on its first
    /// call and returns the cached value after that.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Returns true unconditionally, so no required-field check on this type can fail when building
    /// or parsing.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize, and through ComputeMessageSize the nested Reward's size,
      // before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _boosterDisplayItemProtoFieldNames;
      // Fields are written in field-number order and only when their has-flag is set. Unknown
      // fields kept from parsing are written last, so they survive a parse-and-write round trip.
      if (hasBoosterPackId) {
        output.WriteInt32(1, field_names[0], BoosterPackId);
      }
      if (hasReward) {
        output.WriteMessage(2, field_names[1], Reward);
      }
      UnknownFields.WriteTo(output);
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // Example: pack id 5 with no reward costs one tag byte plus one varint byte, so the size
        // is 2 plus the size of the unknown fields.
        size = 0;
        if (hasBoosterPackId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, BoosterPackId);
        }
        if (hasReward) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, Reward);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static BoosterDisplayItemProto ParseFrom(ByteString data) {
      // Each ParseFrom overload starts from an empty Builder, merges the whole input into it and
      // seals the result with BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BoosterDisplayItemProto ParseFrom(ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BoosterDisplayItemProto ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BoosterDisplayItemProto ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BoosterDisplayItemProto ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BoosterDisplayItemProto ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BoosterDisplayItemProto ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix first and consumes only that many bytes, so several messages can be
      // read one after another from the same stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static BoosterDisplayItemProto ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BoosterDisplayItemProto ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BoosterDisplayItemProto ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is nothing to freeze, so it returns the same object; read-only status is tracked by
    /// the Builder's resultIsReadOnly flag and not by the message.
    /// </summary>
    private BoosterDisplayItemProto MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change and copies it then, so editing
    /// the builder never alters this message.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BoosterDisplayItemProto prototype) {
      return new Builder(prototype);
    }

    [DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed class Builder : GeneratedBuilder<BoosterDisplayItemProto, Builder> {
      /// <summary>
      /// True while result is shared and must not be mutated: the default instance, a prototype, or
      /// a message already returned by BuildPartial. PrepareBuilder clears it after copying.
      /// </summary>
      private bool resultIsReadOnly;
      private BoosterDisplayItemProto result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(BoosterDisplayItemProto cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Every mutator calls this copy-on-write step first. The flag is cleared before
      /// MergeFrom(original) because that MergeFrom calls PrepareBuilder again, and with the flag
      /// still set it would recurse without end. If original is the default instance, MergeFrom
      /// returns at once and the fresh empty instance serves as the copy.
      /// </summary>
      private BoosterDisplayItemProto PrepareBuilder() {
        if (resultIsReadOnly) {
          BoosterDisplayItemProto original = result;
          result = new BoosterDisplayItemProto();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override BoosterDisplayItemProto MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields in place, so a
      /// message already returned by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because each one copies before writing;
      /// a mutable result must be copied now, or the two builders would edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.lorvolin.proto.BoosterDisplayItemProto.Descriptor; }
      }
      
      public override BoosterDisplayItemProto DefaultInstanceForType {
        get { return global::com.lorvolin.proto.BoosterDisplayItemProto.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the builder's own instance and marks it read-only, so the next setter on this
      /// builder copies it first and the returned message stays unchanged.
      /// </summary>
      public override BoosterDisplayItemProto BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of the same type takes the field-wise path below; any other message is passed to
      /// the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is BoosterDisplayItemProto) {
          return MergeFrom((BoosterDisplayItemProto) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(BoosterDisplayItemProto other) {
        // Merging the empty default changes nothing, so this returns without copying. Otherwise a
        // set pack id overwrites this builder's value, a set reward is merged into the existing
        // one through MergeReward, and the other message's unknown fields are added.
        if (other == global::com.lorvolin.proto.BoosterDisplayItemProto.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBoosterPackId) {
          BoosterPackId = other.BoosterPackId;
        }
        if (other.HasReward) {
          MergeReward(other.Reward);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Known tags are stored into
      /// result directly. Other tags go into an unknown-field builder that is created only when
      /// first needed, starts from the current unknown fields, and is assigned back only if it was
      /// created.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 arrives with a field name when the input identifies fields by name. The name is
          // mapped to its binary tag through the sorted name array, and a name with no match is
          // kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_boosterDisplayItemProtoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _boosterDisplayItemProtoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is not a legal field, so parsing stops with InvalidTag.
              throw InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; any pending
              // unknown fields are saved before the early return.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes into the field by ref, and its return value becomes the has-flag.
              result.hasBoosterPackId = input.ReadInt32(ref result.boosterPackId_);
              break;
            }
            case 18: {
              // A repeated occurrence of field 2 is merged into the reward already read instead of
              // replacing it. The merged result is stored through the Reward setter, which also
              // sets the has-flag.
              global::com.lorvolin.proto.RewardProto.Builder subBuilder = global::com.lorvolin.proto.RewardProto.CreateBuilder();
              if (result.hasReward) {
                subBuilder.MergeFrom(Reward);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Reward = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasBoosterPackId {
        get { return result.hasBoosterPackId; }
      }
      public int BoosterPackId {
        get { return result.BoosterPackId; }
        set { SetBoosterPackId(value); }
      }
      /// <summary>
      /// Setting 0 still sets the has-flag, so the field is written.
      /// </summary>
      public Builder SetBoosterPackId(int value) {
        PrepareBuilder();
        result.hasBoosterPackId = true;
        result.boosterPackId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the getter reads 0 and the field is no longer
      /// written.
      /// </summary>
      public Builder ClearBoosterPackId() {
        PrepareBuilder();
        result.hasBoosterPackId = false;
        result.boosterPackId_ = 0;
        return this;
      }
      
      public bool HasReward {
        get { return result.hasReward; }
      }
      public global::com.lorvolin.proto.RewardProto Reward {
        get { return result.Reward; }
        set { SetReward(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetReward(global::com.lorvolin.proto.RewardProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReward = true;
        result.reward_ = value;
        return this;
      }
      public Builder SetReward(global::com.lorvolin.proto.RewardProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasReward = true;
        result.reward_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A reward that is present and not the default instance is combined field by field with
      /// value. If no reward is set, or the stored one is the default instance, value is stored as
      /// it is. Either way the has-flag ends up true.
      /// </summary>
      public Builder MergeReward(global::com.lorvolin.proto.RewardProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasReward &&
            result.reward_ != global::com.lorvolin.proto.RewardProto.DefaultInstance) {
            result.reward_ = global::com.lorvolin.proto.RewardProto.CreateBuilder(result.reward_).MergeFrom(value).BuildPartial();
        } else {
          result.reward_ = value;
        }
        result.hasReward = true;
        return this;
      }
      public Builder ClearReward() {
        PrepareBuilder();
        result.hasReward = false;
        // The Reward getter reads this null back as RewardProto.DefaultInstance.
        result.reward_ = null;
        return this;
      }
    }
  }

  #endregion
  
}
