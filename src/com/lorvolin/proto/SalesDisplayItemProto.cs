/*
 * Holds an immutable protocol buffers message with two optional int32 ids and an optional nested
 * reward message, together with the Builder that creates it. Parsing always starts with a fresh
 * Builder: its MergeFrom reads tags from a coded stream into the builder's private result
 * instance, and BuildParsed returns that instance. Serialization runs the other way:
 * SerializedSize adds up and caches the encoded length, and WriteTo writes each present field,
 * then any unknown fields. The builder shares the default or prototype instance until its first
 * write, when PrepareBuilder copies it, so a message that has been handed out is never changed
 * through a builder.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using System;
using System.IO;
namespace com.lorvolin.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public sealed partial class SalesDisplayItemProto : GeneratedMessage<SalesDisplayItemProto, SalesDisplayItemProto.Builder> {
    /// <summary>
    /// Shared empty instance with every has-flag false, so Reward reads as the RewardProto default.
    /// Builders start from it, and MergeFrom compares against it by reference to skip it.
    /// </summary>
    private static readonly SalesDisplayItemProto defaultInstance = new SalesDisplayItemProto().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order so MergeFrom can binary-search them: index 0 is reward, 1
    /// salesItemId and 2 salesPackageId. WriteTo indexes this array by that sorted order, not by
    /// field number.
    /// </summary>
    private static readonly string[] _salesDisplayItemProtoFieldNames = new string[] { "reward", "salesItemId", "salesPackageId" };
    /// <summary>
    /// Wire tags parallel to the names array, where tag = field number &lt;&lt; 3 | wire type. That
    /// gives salesItemId 1&lt;&lt;3|0 = 8, salesPackageId 2&lt;&lt;3|0 = 16 and reward 3&lt;&lt;3|2
    /// = 26 (length-delimited).
    /// </summary>
    private static readonly uint[] _salesDisplayItemProtoFieldTags = new uint[] { 26, 8, 16 };
    
    /// <summary>
    /// Private, so instances come only from the default instance or from a Builder.
    /// </summary>
    private SalesDisplayItemProto() { }
    
    protected override SalesDisplayItemProto ThisMessage {
      get { return this; }
    }
    
    static SalesDisplayItemProto() {
      // Reading Sales.Descriptor forces the Sales type's static initializer to run. That
      // initializer assigns the descriptor and accessor-table fields that Descriptor and
      // InternalFieldAccessors read below; the comparison result is thrown away.
      object.ReferenceEquals(com.lorvolin.proto.Sales.Descriptor, null);
    }
    
    public static SalesDisplayItemProto DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SalesDisplayItemProto DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.lorvolin.proto.Sales.internal__static_com_lorvolin_proto_SalesDisplayItemProto__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<SalesDisplayItemProto, SalesDisplayItemProto.Builder> InternalFieldAccessors {
      get { return global::com.lorvolin.proto.Sales.internal__static_com_lorvolin_proto_SalesDisplayItemProto__FieldAccessorTable; }
    }
    
    public const int SalesItemIdFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicit 0 can be told from an unset
    /// field. Only the Builder writes either of them.
    /// </summary>
    private bool hasSalesItemId;
    private int salesItemId_;
    public bool HasSalesItemId {
      get { return hasSalesItemId; }
    }
    public int SalesItemId {
      get { return salesItemId_; }
    }
    
    public const int SalesPackageIdFieldNumber = 2;
    private bool hasSalesPackageId;
    private int salesPackageId_;
    public bool HasSalesPackageId {
      get { return hasSalesPackageId; }
    }
    public int SalesPackageId {
      get { return salesPackageId_; }
    }
    
    public const int RewardFieldNumber = 3;
    private bool hasReward;
    private global::com.lorvolin.proto.RewardProto reward_;
    public bool HasReward {
      get { return hasReward; }
    }
    public global::com.lorvolin.proto.RewardProto Reward {
      // Never returns null: an unset or cleared reward reads as RewardProto.DefaultInstance, so
      // use HasReward to tell whether a reward is absent.
      get { return reward_ ?? global::com.lorvolin.proto.RewardProto.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // Returns true whatever fields are set, so no combination of present or absent fields
        // makes the message count as incomplete.
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order and skips any whose has-flag is false. It then writes
    /// the unknown fields captured during parsing, so they survive a round trip.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _salesDisplayItemProtoFieldNames;
      if (hasSalesItemId) {
        output.WriteInt32(1, field_names[1], SalesItemId);
      }
      if (hasSalesPackageId) {
        output.WriteInt32(2, field_names[2], SalesPackageId);
      }
      if (hasReward) {
        output.WriteMessage(3, field_names[0], Reward);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is returned as is on later
    /// calls.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Example: SalesItemId 5 alone costs 1 tag byte plus 1 varint byte, 2 in total. A negative
        // int32 is sign-extended to a 10-byte varint, so -1 costs 11.
        if (hasSalesItemId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, SalesItemId);
        }
        if (hasSalesPackageId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, SalesPackageId);
        }
        if (hasReward) {
          // ComputeMessageSize counts the tag and the length prefix on top of the reward's own
          // size.
          size += pb::CodedOutputStream.ComputeMessageSize(3, Reward);
        }
        size += UnknownFields.SerializedSize;
        // Cached after the first call. The builder changes its result only before handing it out,
        // and writes made after BuildPartial go to a fresh copy.
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Each ParseFrom overload starts a fresh Builder, merges the whole input into it and returns
    /// the built message. The registry overloads pass the registry down so extension fields can be
    /// recognised instead of kept as unknown.
    /// </summary>
    public static SalesDisplayItemProto ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SalesDisplayItemProto ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SalesDisplayItemProto ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SalesDisplayItemProto ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SalesDisplayItemProto ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SalesDisplayItemProto ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and consumes only that many bytes, so several messages
    /// can be read one after another from the same stream.
    /// </summary>
    public static SalesDisplayItemProto ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static SalesDisplayItemProto ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static SalesDisplayItemProto ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SalesDisplayItemProto ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Whether it is read-only is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private SalesDisplayItemProto MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SalesDisplayItemProto prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public sealed partial class Builder : GeneratedBuilder<SalesDisplayItemProto, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message), which means it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private SalesDisplayItemProto result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SalesDisplayItemProto cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls: it swaps in a new private instance and copies
      /// the shared one into it. MergeFrom calls PrepareBuilder again, but the flag is already
      /// false by then, so it does not recurse.
      /// </summary>
      private SalesDisplayItemProto PrepareBuilder() {
        if (resultIsReadOnly) {
          SalesDisplayItemProto original = result;
          result = new SalesDisplayItemProto();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SalesDisplayItemProto MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Falls back to the shared default without copying; the next write copies it again.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied by merging, so
      /// later writes to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.lorvolin.proto.SalesDisplayItemProto.Descriptor; }
      }
      
      public override SalesDisplayItemProto DefaultInstanceForType {
        get { return global::com.lorvolin.proto.SalesDisplayItemProto.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current instance and marks it read-only, so a later setter on this builder
      /// copies it first instead of changing the message just returned.
      /// </summary>
      public override SalesDisplayItemProto BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        // Messages of the same type take the typed path; any other message falls back to the base
        // class's descriptor-based merge.
        if (other is SalesDisplayItemProto) {
          return MergeFrom((SalesDisplayItemProto) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(SalesDisplayItemProto other) {
        // Reference check: merging the default adds nothing, so this returns without forcing a
        // copy.
        if (other == global::com.lorvolin.proto.SalesDisplayItemProto.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSalesItemId) {
          SalesItemId = other.SalesItemId;
        }
        if (other.HasSalesPackageId) {
          SalesPackageId = other.SalesPackageId;
        }
        // The reward is merged field by field through MergeReward, while the scalar ids from other
        // overwrite this builder's values.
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
      /// Loops until the stream has no more tags, or until an end-group tag shows that this message
      /// was nested as a group. Unknown fields are gathered in a builder that is created on first
      /// need from the current UnknownFields and stored back before returning.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name means the input reports fields by name. The
          // name is mapped to its wire tag through the parallel arrays, for example
          // "salesPackageId" gives ordinal 2, which gives tag 16.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_salesDisplayItemProtoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _salesDisplayItemProtoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Names not found in the table are kept as unknown fields rather than rejected.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid wire tag.
              throw InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // End-group tag: stop here and leave the rest of the input to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Tags for other field numbers are read into unknownFields so WriteTo can write them
              // back out.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field in place, and its return value sets the presence flag.
              result.hasSalesItemId = input.ReadInt32(ref result.salesItemId_);
              break;
            }
            case 16: {
              result.hasSalesPackageId = input.ReadInt32(ref result.salesPackageId_);
              break;
            }
            case 26: {
              // If a reward was already read, the new occurrence is merged onto it, so a repeated
              // field 3 in the input combines with the earlier one rather than replacing it.
              com.lorvolin.proto.RewardProto.Builder subBuilder = com.lorvolin.proto.RewardProto.CreateBuilder();
              if (result.hasReward) {
                subBuilder.MergeFrom(Reward);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Reward = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Reached when the input ends without an end-group tag.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasSalesItemId {
        get { return result.hasSalesItemId; }
      }
      public int SalesItemId {
        get { return result.SalesItemId; }
        set { SetSalesItemId(value); }
      }
      public Builder SetSalesItemId(int value) {
        PrepareBuilder();
        result.hasSalesItemId = true;
        result.salesItemId_ = value;
        return this;
      }
      public Builder ClearSalesItemId() {
        PrepareBuilder();
        result.hasSalesItemId = false;
        // Clearing also resets the value to 0, so a cleared field matches the default instance.
        result.salesItemId_ = 0;
        return this;
      }
      
      public bool HasSalesPackageId {
        get { return result.hasSalesPackageId; }
      }
      public int SalesPackageId {
        get { return result.SalesPackageId; }
        set { SetSalesPackageId(value); }
      }
      public Builder SetSalesPackageId(int value) {
        PrepareBuilder();
        result.hasSalesPackageId = true;
        result.salesPackageId_ = value;
        return this;
      }
      public Builder ClearSalesPackageId() {
        PrepareBuilder();
        result.hasSalesPackageId = false;
        result.salesPackageId_ = 0;
        return this;
      }
      
      public bool HasReward {
        get { return result.hasReward; }
      }
      public global::com.lorvolin.proto.RewardProto Reward {
        get { return result.Reward; }
        set { SetReward(value); }
      }
      public Builder SetReward(global::com.lorvolin.proto.RewardProto value) {
        // Null is rejected; ClearReward is the way to remove the reward.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReward = true;
        result.reward_ = value;
        return this;
      }
      public Builder SetReward(com.lorvolin.proto.RewardProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasReward = true;
        result.reward_ = builderForValue.Build();
        return this;
      }
      public Builder MergeReward(com.lorvolin.proto.RewardProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into a real existing reward. If none is set, or the stored one is the shared
        // default, value is stored directly because there is nothing to combine.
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
        // Stored as null; the Reward getter then reads as RewardProto.DefaultInstance.
        result.reward_ = null;
        return this;
      }
    }
  }
  
}
