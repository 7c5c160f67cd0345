/*
 * Builds the protocol buffer file descriptor for ten mini job messages (spawn, begin, complete,
 * redeem and refresh, each as a request and a response) and exposes it through Descriptor. The
 * static constructor decodes a base64 text into a serialized descriptor and hands it to the
 * library along with the descriptors of five schema classes it depends on. The library returns the
 * built result through a callback. That callback stores the file descriptor, takes each message
 * descriptor by its position and wraps it in a field accessor table keyed by property names. Code
 * that reads these internal fields sees null until the static constructor has finished.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.lorvolin.proto {
  /// <summary>
  /// Marked as non-user code, so a debugger set to skip non-user code steps over this class instead
  /// of into it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class EventMiniJob {
    #region Static variables
    /// <summary>
    /// There is one descriptor field and one accessor table field per message, declared in the same
    /// order as the message types they are filled from. Each stays null until the assigner below
    /// runs. They are internal so other types in this assembly can read them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SpawnMiniJobRequestProto__Descriptor;
    /// <summary>
    /// An accessor table gives access to a message's fields through its descriptor. It is typed by
    /// the message class and its builder, which hold the properties the name list refers to.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SpawnMiniJobRequestProto, global::com.lorvolin.proto.SpawnMiniJobRequestProto.Builder> internal__static_com_lorvolin_proto_SpawnMiniJobRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SpawnMiniJobResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SpawnMiniJobResponseProto, global::com.lorvolin.proto.SpawnMiniJobResponseProto.Builder> internal__static_com_lorvolin_proto_SpawnMiniJobResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BeginMiniJobRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginMiniJobRequestProto, global::com.lorvolin.proto.BeginMiniJobRequestProto.Builder> internal__static_com_lorvolin_proto_BeginMiniJobRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BeginMiniJobResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginMiniJobResponseProto, global::com.lorvolin.proto.BeginMiniJobResponseProto.Builder> internal__static_com_lorvolin_proto_BeginMiniJobResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_CompleteMiniJobRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CompleteMiniJobRequestProto, global::com.lorvolin.proto.CompleteMiniJobRequestProto.Builder> internal__static_com_lorvolin_proto_CompleteMiniJobRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_CompleteMiniJobResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CompleteMiniJobResponseProto, global::com.lorvolin.proto.CompleteMiniJobResponseProto.Builder> internal__static_com_lorvolin_proto_CompleteMiniJobResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RedeemMiniJobRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RedeemMiniJobRequestProto, global::com.lorvolin.proto.RedeemMiniJobRequestProto.Builder> internal__static_com_lorvolin_proto_RedeemMiniJobRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RedeemMiniJobResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RedeemMiniJobResponseProto, global::com.lorvolin.proto.RedeemMiniJobResponseProto.Builder> internal__static_com_lorvolin_proto_RedeemMiniJobResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RefreshMiniJobRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RefreshMiniJobRequestProto, global::com.lorvolin.proto.RefreshMiniJobRequestProto.Builder> internal__static_com_lorvolin_proto_RefreshMiniJobRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RefreshMiniJobResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RefreshMiniJobResponseProto, global::com.lorvolin.proto.RefreshMiniJobResponseProto.Builder> internal__static_com_lorvolin_proto_RefreshMiniJobResponseProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property first runs the static constructor, so the value it returns has already
    /// been built.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written only inside the assigner callback. The public getter above returns it.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once, before the class is first used. The array passed below reads the five dependency
    /// Descriptor properties, which runs their static constructors first, so those descriptors
    /// exist before this one is built.
    /// </summary>
    static EventMiniJob() {
      // The literals are joined and base64-decoded into the serialized file descriptor that the
      // library parses. Any change to this text has to stay in step with the message indexes and
      // the property name lists below, or they will no longer match it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJFdmVudE1pbmlKb2IucHJvdG8SDmNvbS5sdmw2LnByb3RvGhNNaW5pSm9i",
            "Q29uZmlnLnByb3RvGhJNb25zdGVyU3R1ZmYucHJvdG8aDFJld2FyZC5wcm90",
            "bxoWU2hhcmVkRW51bUNvbmZpZy5wcm90bxoKVXNlci5wcm90byKGAQoYU3Bh",
            "d25NaW5pSm9iUmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5s",
            "dmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SEgoKY2xpZW50VGltZRgCIAEo",
            "AxISCgpudW1Ub1NwYXduGAMgASgFEhAKCHN0cnVjdElkGAQgASgFIrEBChlT",
            "cGF3bk1pbmlKb2JSZXNwb25zZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNv",
            "bS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SMgoIbWluaUpvYnMYAiAD",
            "KAsyIC5jb20ubHZsNi5wcm90by5Vc2VyTWluaUpvYlByb3RvEi4KBnN0YXR1",
            "cxgDIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzIpMBChhC",
            "ZWdpbk1pbmlKb2JSZXF1ZXN0UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29t",
            "Lmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxISCgpjbGllbnRUaW1lGAIg",
            "ASgDEhgKEHVzZXJNb25zdGVyVXVpZHMYAyADKAkSFwoPdXNlck1pbmlKb2JV",
            "dWlkGAQgASgJIn0KGUJlZ2luTWluaUpvYlJlc3BvbnNlUHJvdG8SMAoGc2Vu",
            "ZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIu",
            "CgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5SZXNwb25zZVN0YXR1",
            "cyKgAQobQ29tcGxldGVNaW5pSm9iUmVxdWVzdFByb3RvEjAKBnNlbmRlchgB",
            "IAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SEgoKY2xp",
            "ZW50VGltZRgCIAEoAxIXCg91c2VyTWluaUpvYlV1aWQYAyABKAkSEQoJaXNT",
            "cGVlZFVwGAQgASgIEg8KB2dlbUNvc3QYBSABKAUigAEKHENvbXBsZXRlTWlu",
            "aUpvYlJlc3BvbnNlUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYu",
            "cHJvdG8uTWluaW11bVVzZXJQcm90bxIuCgZzdGF0dXMYAiABKA4yHi5jb20u",
            "bHZsNi5wcm90by5SZXNwb25zZVN0YXR1cyLIAQoZUmVkZWVtTWluaUpvYlJl",
            "cXVlc3RQcm90bxJACgZzZW5kZXIYASABKAsyMC5jb20ubHZsNi5wcm90by5N",
            "aW5pbXVtVXNlclByb3RvV2l0aE1heFJlc291cmNlcxISCgpjbGllbnRUaW1l",
            "GAIgASgDEhcKD3VzZXJNaW5pSm9iVXVpZBgDIAEoCRI8CgV1bWNocBgGIAMo",
            "CzItLmNvbS5sdmw2LnByb3RvLlVzZXJNb25zdGVyQ3VycmVudEhlYWx0aFBy",
            "b3RvIvgBChpSZWRlZW1NaW5pSm9iUmVzcG9uc2VQcm90bxJACgZzZW5kZXIY",
            "ASABKAsyMC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvV2l0aE1h",
            "eFJlc291cmNlcxI2CgRmdW1wGAIgASgLMiQuY29tLmx2bDYucHJvdG8uRnVs",
            "bFVzZXJNb25zdGVyUHJvdG9CAhgBEi4KBnN0YXR1cxgDIAEoDjIeLmNvbS5s",
            "dmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzEjAKB3Jld2FyZHMYBCABKAsyHy5j",
            "b20ubHZsNi5wcm90by5Vc2VyUmV3YXJkUHJvdG8i/QEKGlJlZnJlc2hNaW5p",
            "Sm9iUmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnBy",
            "b3RvLk1pbmltdW1Vc2VyUHJvdG8SHAoUZGVsZXRlVXNlck1pbmlKb2JJZHMY",
            "AiADKAkSDgoGaXRlbUlkGAMgASgFEhIKCm51bVRvU3Bhd24YBCABKAUSEQoJ",
            "Z2Vtc1NwZW50GAUgASgFEjIKEW1pblF1YWxpdHlTcGF3bmVkGAYgASgOMhcu",
            "Y29tLmx2bDYucHJvdG8uUXVhbGl0eRISCgpjbGllbnRUaW1lGAcgASgDEhAK",
            "CHN0cnVjdElkGAggASgFIrMBChtSZWZyZXNoTWluaUpvYlJlc3BvbnNlUHJv",
            "dG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVz",
            "ZXJQcm90bxIyCghtaW5pSm9icxgCIAMoCzIgLmNvbS5sdmw2LnByb3RvLlVz",
            "ZXJNaW5pSm9iUHJvdG8SLgoGc3RhdHVzGAMgASgOMh4uY29tLmx2bDYucHJv",
            "dG8uUmVzcG9uc2VTdGF0dXNCE0IRRXZlbnRNaW5pSm9iUHJvdG8="));
      // The library calls this with the finished descriptor. All per-message state is set here and
      // not in the constructor body, because the descriptor does not exist until the library has
      // parsed the bytes and linked the dependencies.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This has to come first. The lines below read the Descriptor property, which returns this
        // field, so if the order were swapped MessageTypes would be read through a null reference
        // and throw.
        descriptor = root;
        // MessageTypes lists the file's top-level messages in declaration order, so index 0 here
        // and 1 through 9 below tie each field to a position. Adding or reordering messages in the
        // schema shifts every later index.
        internal__static_com_lorvolin_proto_SpawnMiniJobRequestProto__Descriptor = Descriptor.MessageTypes[0];
        // Property names pair with the descriptor's fields by position. Here the first field maps
        // to Sender and the fourth to StructId, and each name is used to find the matching members
        // on the message and builder types.
        internal__static_com_lorvolin_proto_SpawnMiniJobRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SpawnMiniJobRequestProto, global::com.lorvolin.proto.SpawnMiniJobRequestProto.Builder>(internal__static_com_lorvolin_proto_SpawnMiniJobRequestProto__Descriptor,
                new string[] { "Sender", "ClientTime", "NumToSpawn", "StructId", });
        // Three names for message 1. The name count and order follow that message's field list,
        // not the request's.
        internal__static_com_lorvolin_proto_SpawnMiniJobResponseProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_SpawnMiniJobResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SpawnMiniJobResponseProto, global::com.lorvolin.proto.SpawnMiniJobResponseProto.Builder>(internal__static_com_lorvolin_proto_SpawnMiniJobResponseProto__Descriptor,
                new string[] { "Sender", "MiniJobs", "Status", });
        // UserMonsterUuids and UserMiniJobUuid are separate entries, so this list has to keep them
        // at the third and fourth positions.
        internal__static_com_lorvolin_proto_BeginMiniJobRequestProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_BeginMiniJobRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginMiniJobRequestProto, global::com.lorvolin.proto.BeginMiniJobRequestProto.Builder>(internal__static_com_lorvolin_proto_BeginMiniJobRequestProto__Descriptor,
                new string[] { "Sender", "ClientTime", "UserMonsterUuids", "UserMiniJobUuid", });
        internal__static_com_lorvolin_proto_BeginMiniJobResponseProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_BeginMiniJobResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginMiniJobResponseProto, global::com.lorvolin.proto.BeginMiniJobResponseProto.Builder>(internal__static_com_lorvolin_proto_BeginMiniJobResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Indexes 4 and 5 are the complete pair. As with every pair here, the request sits at the
        // even index and its response comes right after it.
        internal__static_com_lorvolin_proto_CompleteMiniJobRequestProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_CompleteMiniJobRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CompleteMiniJobRequestProto, global::com.lorvolin.proto.CompleteMiniJobRequestProto.Builder>(internal__static_com_lorvolin_proto_CompleteMiniJobRequestProto__Descriptor,
                new string[] { "Sender", "ClientTime", "UserMiniJobUuid", "IsSpeedUp", "GemCost", });
        internal__static_com_lorvolin_proto_CompleteMiniJobResponseProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_CompleteMiniJobResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CompleteMiniJobResponseProto, global::com.lorvolin.proto.CompleteMiniJobResponseProto.Builder>(internal__static_com_lorvolin_proto_CompleteMiniJobResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Umchp is used exactly as written. It only has to equal the property name on the message
        // and builder, since the pairing with the schema field is by position.
        internal__static_com_lorvolin_proto_RedeemMiniJobRequestProto__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_RedeemMiniJobRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RedeemMiniJobRequestProto, global::com.lorvolin.proto.RedeemMiniJobRequestProto.Builder>(internal__static_com_lorvolin_proto_RedeemMiniJobRequestProto__Descriptor,
                new string[] { "Sender", "ClientTime", "UserMiniJobUuid", "Umchp", });
        // Fump is likewise taken as the literal property name, at position two of this message's
        // four names.
        internal__static_com_lorvolin_proto_RedeemMiniJobResponseProto__Descriptor = Descriptor.MessageTypes[7];
        internal__static_com_lorvolin_proto_RedeemMiniJobResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RedeemMiniJobResponseProto, global::com.lorvolin.proto.RedeemMiniJobResponseProto.Builder>(internal__static_com_lorvolin_proto_RedeemMiniJobResponseProto__Descriptor,
                new string[] { "Sender", "Fump", "Status", "Rewards", });
        // The refresh request has the longest list, at eight names. Dropping an entry from the
        // middle would shift every later name onto the wrong field; for example, removing ItemId
        // would pair NumToSpawn with the third field.
        internal__static_com_lorvolin_proto_RefreshMiniJobRequestProto__Descriptor = Descriptor.MessageTypes[8];
        internal__static_com_lorvolin_proto_RefreshMiniJobRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RefreshMiniJobRequestProto, global::com.lorvolin.proto.RefreshMiniJobRequestProto.Builder>(internal__static_com_lorvolin_proto_RefreshMiniJobRequestProto__Descriptor,
                new string[] { "Sender", "DeleteUserMiniJobIds", "ItemId", "NumToSpawn", "GemsSpent", "MinQualitySpawned", "ClientTime", "StructId", });
        // This is the last index, 9. The ten assignments assume that the serialized data declares
        // exactly ten top-level messages.
        internal__static_com_lorvolin_proto_RefreshMiniJobResponseProto__Descriptor = Descriptor.MessageTypes[9];
        internal__static_com_lorvolin_proto_RefreshMiniJobResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RefreshMiniJobResponseProto, global::com.lorvolin.proto.RefreshMiniJobResponseProto.Builder>(internal__static_com_lorvolin_proto_RefreshMiniJobResponseProto__Descriptor,
                new string[] { "Sender", "MiniJobs", "Status", });
        // Returning null supplies no extension registry, so the library keeps the descriptor as
        // already parsed and does not re-read it with extensions.
        return null;
      };
      // Parses the bytes, resolves imported types against the dependency array, then calls the
      // assigner. The array has to match the files that the serialized descriptor imports, or
      // building the descriptor fails.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          	global::com.lorvolin.proto.MiniJobConfig.Descriptor, 
          	global::com.lorvolin.proto.MonsterStuff.Descriptor, 
          	global::com.lorvolin.proto.Reward.Descriptor, 
          	global::com.lorvolin.proto.SharedEnumConfig.Descriptor, 
          	global::com.lorvolin.proto.User.Descriptor, 
          }, assigner);
    }
    /// <summary>
    /// The body is empty, so no extensions are added and any registry passed in is left unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
}
#endregion Designer generated code
