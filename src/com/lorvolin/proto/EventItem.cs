/*
 * Holds the protocol-buffer schema for eight request and response message types that trade items
 * for boosters, speed-ups or resources, or remove used user items. The static constructor decodes
 * a serialized file description, resolves it against six other schema classes and hands the result
 * to a callback. That callback stores the root descriptor and, for each message type, its message
 * descriptor and a field accessor table. The message classes read these static fields for
 * reflection-style field access, so nothing here is usable until the constructor has finished.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
	
  /// <summary>
  /// Static holder for schema metadata only; it has no instance state, and every member is filled
  /// once during type initialization.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class EventItem {
  
  	#region Static variables
  	/// <summary>
  	/// Descriptor and accessor table come in pairs, one pair per message type, and each pair is
  	/// assigned together inside the assigner callback in the static constructor.
  	/// </summary>
  	internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TradeItemForBoosterRequestProto__Descriptor;
    /// <summary>
    /// Maps the message and builder classes' properties to descriptor fields, so each field can be
    /// read or set by descriptor rather than through a typed property.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TradeItemForBoosterRequestProto, global::com.lorvolin.proto.TradeItemForBoosterRequestProto.Builder> internal__static_com_lorvolin_proto_TradeItemForBoosterRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TradeItemForBoosterResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TradeItemForBoosterResponseProto, global::com.lorvolin.proto.TradeItemForBoosterResponseProto.Builder> internal__static_com_lorvolin_proto_TradeItemForBoosterResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TradeItemForSpeedUpsRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TradeItemForSpeedUpsRequestProto, global::com.lorvolin.proto.TradeItemForSpeedUpsRequestProto.Builder> internal__static_com_lorvolin_proto_TradeItemForSpeedUpsRequestProto__FieldAccessorTable;
    /// <summary>
    /// These fields stay null until the assigner runs, so reading one before the static constructor
    /// completes would yield null.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TradeItemForSpeedUpsResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TradeItemForSpeedUpsResponseProto, global::com.lorvolin.proto.TradeItemForSpeedUpsResponseProto.Builder> internal__static_com_lorvolin_proto_TradeItemForSpeedUpsResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RemoveUserItemUsedRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RemoveUserItemUsedRequestProto, global::com.lorvolin.proto.RemoveUserItemUsedRequestProto.Builder> internal__static_com_lorvolin_proto_RemoveUserItemUsedRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RemoveUserItemUsedResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RemoveUserItemUsedResponseProto, global::com.lorvolin.proto.RemoveUserItemUsedResponseProto.Builder> internal__static_com_lorvolin_proto_RemoveUserItemUsedResponseProto__FieldAccessorTable;
    /// <summary>
    /// The resources trade pair sits last, at indexes 6 and 7 of the descriptor's message types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TradeItemForResourcesRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TradeItemForResourcesRequestProto, global::com.lorvolin.proto.TradeItemForResourcesRequestProto.Builder> internal__static_com_lorvolin_proto_TradeItemForResourcesRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TradeItemForResourcesResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TradeItemForResourcesResponseProto, global::com.lorvolin.proto.TradeItemForResourcesResponseProto.Builder> internal__static_com_lorvolin_proto_TradeItemForResourcesResponseProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property triggers the static constructor on first use, so callers get the built
    /// descriptor rather than null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the assigner callback, which is the one place the root descriptor is
    /// captured.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The steps run in a fixed order: decode the bytes, define the callback, then build. The
    /// callback must exist before the build call, because the build hands its result to it.
    /// </summary>
    static EventItem() {
      // The pieces are joined before decoding, so where the text is split has no effect on the
      // bytes; only the joined text matters. Any change to these bytes must keep the message order
      // and field order that the index and name lists below rely on.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9FdmVudEl0ZW0ucHJvdG8SDmNvbS5sdmw2LnByb3RvGhZCb29zdGVyUGFja1N0dWZmLnByb3RvGgpJdGVtLnBy",
            "b3RvGhJNb25zdGVyU3R1ZmYucHJvdG8aDFJld2FyZC5wcm90bxoWU2hhcmVkRW51bUNvbmZpZy5wcm90bxoKVXNl",
            "ci5wcm90byJ3Ch9UcmFkZUl0ZW1Gb3JCb29zdGVyUmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5s",
            "dmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SDgoGaXRlbUlkGAIgASgFEhIKCmNsaWVudFRpbWUYAyABKAMi3AIK",
            "IFRyYWRlSXRlbUZvckJvb3N0ZXJSZXNwb25zZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3Rv",
            "Lk1pbmltdW1Vc2VyUHJvdG8SLgoGc3RhdHVzGAIgASgOMh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0dXMS",
            "OgoMdXBkYXRlZE9yTmV3GAMgAygLMiQuY29tLmx2bDYucHJvdG8uRnVsbFVzZXJNb25zdGVyUHJvdG8SLwoFcHJp",
            "emUYBCABKAsyIC5jb20ubHZsNi5wcm90by5Cb29zdGVySXRlbVByb3RvEjcKEHVwZGF0ZWRVc2VySXRlbXMYBSAD",
            "KAsyHS5jb20ubHZsNi5wcm90by5Vc2VySXRlbVByb3RvEjAKB3Jld2FyZHMYBiABKAsyHy5jb20ubHZsNi5wcm90",
            "by5Vc2VyUmV3YXJkUHJvdG8i0gEKIFRyYWRlSXRlbUZvclNwZWVkVXBzUmVxdWVzdFByb3RvEjAKBnNlbmRlchgB",
            "IAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SNQoJaXRlbXNVc2VkGAIgAygLMiIuY29tLmx2",
            "bDYucHJvdG8uVXNlckl0ZW1Vc2FnZVByb3RvEjIKC251VXNlckl0ZW1zGAMgAygLMh0uY29tLmx2bDYucHJvdG8u",
            "VXNlckl0ZW1Qcm90bxIRCglnZW1zU3BlbnQYBCABKAUivAEKIVRyYWRlSXRlbUZvclNwZWVkVXBzUmVzcG9uc2VQ",
            "cm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEi4KBnN0YXR1cxgC",
            "IAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzEjUKCWl0ZW1zVXNlZBgDIAMoCzIiLmNvbS5sdmw2",
            "LnByb3RvLlVzZXJJdGVtVXNhZ2VQcm90byJsCh5SZW1vdmVVc2VySXRlbVVzZWRSZXF1ZXN0UHJvdG8SMAoGc2Vu",
            "ZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIYChB1c2VySXRlbVVzZWRVdWlkGAIg",
            "AygJIoMBCh9SZW1vdmVVc2VySXRlbVVzZWRSZXNwb25zZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2",
            "LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SLgoGc3RhdHVzGAIgASgOMh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VT",
            "dGF0dXMi1QEKIVRyYWRlSXRlbUZvclJlc291cmNlc1JlcXVlc3RQcm90bxJACgZzZW5kZXIYASABKAsyMC5jb20u",
            "bHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvV2l0aE1heFJlc291cmNlcxITCgtpdGVtSWRzVXNlZBgCIAMoBRIy",
            "CgtudVVzZXJJdGVtcxgDIAMoCzIdLmNvbS5sdmw2LnByb3RvLlVzZXJJdGVtUHJvdG8SEgoKY2xpZW50VGltZRgE",
            "IAEoAxIRCglnZW1zU3BlbnQYBSABKAUilgEKIlRyYWRlSXRlbUZvclJlc291cmNlc1Jlc3BvbnNlUHJvdG8SQAoG",
            "c2VuZGVyGAEgASgLMjAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90b1dpdGhNYXhSZXNvdXJjZXMSLgoG",
            "c3RhdHVzGAIgASgOMh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0dXNCEEIORXZlbnRJdGVtUHJvdG8="));
      // Called with the fully built descriptor. It fills every static field, so any added message
      // type needs its own pair of assignments here.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This line has to come first because the following lines read the Descriptor property,
        // which returns this field.
        descriptor = root;
        // Message types are taken by position, so index 0 must be the booster request, index 1 the
        // booster response, and so on; a reordered schema would bind the wrong descriptor to a
        // class.
        internal__static_com_lorvolin_proto_TradeItemForBoosterRequestProto__Descriptor = Descriptor.MessageTypes[0];
        // The name array pairs by position with the descriptor's fields, so the three names
        // Sender, ItemId and ClientTime cover its three fields in that order. Each name must match
        // a property on the message and builder classes.
        internal__static_com_lorvolin_proto_TradeItemForBoosterRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TradeItemForBoosterRequestProto, global::com.lorvolin.proto.TradeItemForBoosterRequestProto.Builder>(internal__static_com_lorvolin_proto_TradeItemForBoosterRequestProto__Descriptor,
                new string[] { "Sender", "ItemId", "ClientTime", });
        // The booster response has six properties, the most of any message type here, including
        // UpdatedOrNew, UpdatedUserItems and Rewards.
        internal__static_com_lorvolin_proto_TradeItemForBoosterResponseProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_TradeItemForBoosterResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TradeItemForBoosterResponseProto, global::com.lorvolin.proto.TradeItemForBoosterResponseProto.Builder>(internal__static_com_lorvolin_proto_TradeItemForBoosterResponseProto__Descriptor,
                new string[] { "Sender", "Status", "UpdatedOrNew", "Prize", "UpdatedUserItems", "Rewards", });
        // Four property names: a sender, the items used, new user items and the gems spent.
        internal__static_com_lorvolin_proto_TradeItemForSpeedUpsRequestProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_TradeItemForSpeedUpsRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TradeItemForSpeedUpsRequestProto, global::com.lorvolin.proto.TradeItemForSpeedUpsRequestProto.Builder>(internal__static_com_lorvolin_proto_TradeItemForSpeedUpsRequestProto__Descriptor,
                new string[] { "Sender", "ItemsUsed", "NuUserItems", "GemsSpent", });
        // The speed-ups response echoes ItemsUsed alongside Sender and Status.
        internal__static_com_lorvolin_proto_TradeItemForSpeedUpsResponseProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_TradeItemForSpeedUpsResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TradeItemForSpeedUpsResponseProto, global::com.lorvolin.proto.TradeItemForSpeedUpsResponseProto.Builder>(internal__static_com_lorvolin_proto_TradeItemForSpeedUpsResponseProto__Descriptor,
                new string[] { "Sender", "Status", "ItemsUsed", });
        // Two property names: Sender and UserItemUsedUuid.
        internal__static_com_lorvolin_proto_RemoveUserItemUsedRequestProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_RemoveUserItemUsedRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RemoveUserItemUsedRequestProto, global::com.lorvolin.proto.RemoveUserItemUsedRequestProto.Builder>(internal__static_com_lorvolin_proto_RemoveUserItemUsedRequestProto__Descriptor,
                new string[] { "Sender", "UserItemUsedUuid", });
        // Response carrying only Sender and Status, with no payload beyond the outcome.
        internal__static_com_lorvolin_proto_RemoveUserItemUsedResponseProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_RemoveUserItemUsedResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RemoveUserItemUsedResponseProto, global::com.lorvolin.proto.RemoveUserItemUsedResponseProto.Builder>(internal__static_com_lorvolin_proto_RemoveUserItemUsedResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Five property names, ending with ClientTime and GemsSpent. The array has to grow or
        // shrink along with the field list, or the position pairing shifts.
        internal__static_com_lorvolin_proto_TradeItemForResourcesRequestProto__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_TradeItemForResourcesRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TradeItemForResourcesRequestProto, global::com.lorvolin.proto.TradeItemForResourcesRequestProto.Builder>(internal__static_com_lorvolin_proto_TradeItemForResourcesRequestProto__Descriptor,
                new string[] { "Sender", "ItemIdsUsed", "NuUserItems", "ClientTime", "GemsSpent", });
        // Last entry, at index 7. It has the same two property names as the remove response but
        // its own descriptor.
        internal__static_com_lorvolin_proto_TradeItemForResourcesResponseProto__Descriptor = Descriptor.MessageTypes[7];
        internal__static_com_lorvolin_proto_TradeItemForResourcesResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TradeItemForResourcesResponseProto, global::com.lorvolin.proto.TradeItemForResourcesResponseProto.Builder>(internal__static_com_lorvolin_proto_TradeItemForResourcesResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // The callback returns an extension registry, and null means no extensions need
        // registering while the file is built.
        return null;
      };
      // Each listed file's Descriptor is read before this call, which first runs that class's own
      // static constructor. The built descriptor can then resolve message and enum types that
      // these messages use from other files.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData, 
          new pbd::FileDescriptor[] {
          global::com.lorvolin.proto.BoosterPackStuff.Descriptor, 
          global::com.lorvolin.proto.Item.Descriptor, 
          global::com.lorvolin.proto.MonsterStuff.Descriptor, 
          global::com.lorvolin.proto.Reward.Descriptor, 
          global::com.lorvolin.proto.SharedEnumConfig.Descriptor, 
          global::com.lorvolin.proto.User.Descriptor, 
          }, assigner);
    }
    #endregion
    
    /// <summary>
    /// The body is empty, so calling this leaves the registry unchanged; nothing here declares
    /// extensions.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}

#endregion Designer generated code
