#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  
  /// <summary>
  /// With Just My Code enabled, DebuggerNonUserCode makes the debugger step over this class. The
  /// other two attributes tell analyzers and tools not to treat the class as hand-written. None of
  /// the three changes runtime behaviour.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class EventStructure {
    #region Static variables
    /// <summary>
    /// The fields come in pairs, one descriptor and one accessor table per message type, for
    /// twenty-three pairs in all. Each pair is assigned only inside the assigner delegate of the
    /// static constructor. Before that delegate runs they hold null, and nothing else in this class
    /// writes them afterwards.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PurchaseNormStructureRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PurchaseNormStructureRequestProto, global::com.lorvolin.proto.PurchaseNormStructureRequestProto.Builder> internal__static_com_lorvolin_proto_PurchaseNormStructureRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PurchaseNormStructureResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PurchaseNormStructureResponseProto, global::com.lorvolin.proto.PurchaseNormStructureResponseProto.Builder> internal__static_com_lorvolin_proto_PurchaseNormStructureResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MoveOrRotateNormStructureRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MoveOrRotateNormStructureRequestProto, global::com.lorvolin.proto.MoveOrRotateNormStructureRequestProto.Builder> internal__static_com_lorvolin_proto_MoveOrRotateNormStructureRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MoveOrRotateNormStructureResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MoveOrRotateNormStructureResponseProto, global::com.lorvolin.proto.MoveOrRotateNormStructureResponseProto.Builder> internal__static_com_lorvolin_proto_MoveOrRotateNormStructureResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UpgradeNormStructureRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpgradeNormStructureRequestProto, global::com.lorvolin.proto.UpgradeNormStructureRequestProto.Builder> internal__static_com_lorvolin_proto_UpgradeNormStructureRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UpgradeNormStructureResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpgradeNormStructureResponseProto, global::com.lorvolin.proto.UpgradeNormStructureResponseProto.Builder> internal__static_com_lorvolin_proto_UpgradeNormStructureResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_FinishNormStructWaittimeWithDiamondsRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FinishNormStructWaittimeWithDiamondsRequestProto, global::com.lorvolin.proto.FinishNormStructWaittimeWithDiamondsRequestProto.Builder> internal__static_com_lorvolin_proto_FinishNormStructWaittimeWithDiamondsRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_FinishNormStructWaittimeWithDiamondsResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FinishNormStructWaittimeWithDiamondsResponseProto, global::com.lorvolin.proto.FinishNormStructWaittimeWithDiamondsResponseProto.Builder> internal__static_com_lorvolin_proto_FinishNormStructWaittimeWithDiamondsResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_NormStructWaitCompleteRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.NormStructWaitCompleteRequestProto, global::com.lorvolin.proto.NormStructWaitCompleteRequestProto.Builder> internal__static_com_lorvolin_proto_NormStructWaitCompleteRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_NormStructWaitCompleteResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.NormStructWaitCompleteResponseProto, global::com.lorvolin.proto.NormStructWaitCompleteResponseProto.Builder> internal__static_com_lorvolin_proto_NormStructWaitCompleteResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveCurrencyFromNormStructureRequestProto, global::com.lorvolin.proto.RetrieveCurrencyFromNormStructureRequestProto.Builder> internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureRequestProto__FieldAccessorTable;
    /// <summary>
    /// This pair belongs to StructRetrieval, which is declared inside the retrieve-currency request
    /// message. Its descriptor therefore comes from that parent's nested types, not from the
    /// file-level message list, and it takes no slot in the file-level indices.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureRequestProto_StructRetrieval__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveCurrencyFromNormStructureRequestProto.Types.StructRetrieval, global::com.lorvolin.proto.RetrieveCurrencyFromNormStructureRequestProto.Types.StructRetrieval.Builder> internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureRequestProto_StructRetrieval__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveCurrencyFromNormStructureResponseProto, global::com.lorvolin.proto.RetrieveCurrencyFromNormStructureResponseProto.Builder> internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_DestroyMoneyTreeStructureRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.DestroyMoneyTreeStructureRequestProto, global::com.lorvolin.proto.DestroyMoneyTreeStructureRequestProto.Builder> internal__static_com_lorvolin_proto_DestroyMoneyTreeStructureRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_DestroyMoneyTreeStructureResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.DestroyMoneyTreeStructureResponseProto, global::com.lorvolin.proto.DestroyMoneyTreeStructureResponseProto.Builder> internal__static_com_lorvolin_proto_DestroyMoneyTreeStructureResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ExpansionWaitCompleteRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ExpansionWaitCompleteRequestProto, global::com.lorvolin.proto.ExpansionWaitCompleteRequestProto.Builder> internal__static_com_lorvolin_proto_ExpansionWaitCompleteRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ExpansionWaitCompleteResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ExpansionWaitCompleteResponseProto, global::com.lorvolin.proto.ExpansionWaitCompleteResponseProto.Builder> internal__static_com_lorvolin_proto_ExpansionWaitCompleteResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SpawnObstacleRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SpawnObstacleRequestProto, global::com.lorvolin.proto.SpawnObstacleRequestProto.Builder> internal__static_com_lorvolin_proto_SpawnObstacleRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SpawnObstacleResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SpawnObstacleResponseProto, global::com.lorvolin.proto.SpawnObstacleResponseProto.Builder> internal__static_com_lorvolin_proto_SpawnObstacleResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BeginObstacleRemovalRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginObstacleRemovalRequestProto, global::com.lorvolin.proto.BeginObstacleRemovalRequestProto.Builder> internal__static_com_lorvolin_proto_BeginObstacleRemovalRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BeginObstacleRemovalResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginObstacleRemovalResponseProto, global::com.lorvolin.proto.BeginObstacleRemovalResponseProto.Builder> internal__static_com_lorvolin_proto_BeginObstacleRemovalResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ObstacleRemovalCompleteRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ObstacleRemovalCompleteRequestProto, global::com.lorvolin.proto.ObstacleRemovalCompleteRequestProto.Builder> internal__static_com_lorvolin_proto_ObstacleRemovalCompleteRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ObstacleRemovalCompleteResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ObstacleRemovalCompleteResponseProto, global::com.lorvolin.proto.ObstacleRemovalCompleteResponseProto.Builder> internal__static_com_lorvolin_proto_ObstacleRemovalCompleteResponseProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the root file descriptor stored by the assigner delegate. Reading this property
    /// first triggers the static constructor, so a caller sees the fully built descriptor. If that
    /// constructor threw, every later access raises a TypeInitializationException instead.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, as the first step of the assigner delegate, and read through the Descriptor
    /// property. The delegate itself reads it through that property when it indexes MessageTypes.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The runtime runs this once, before the first access to any static member of the class. The
    /// other descriptors named below are read inside it, so their own static constructors run
    /// first. That is how dependency descriptors are complete before this one is built from them.
    /// </summary>
    static EventStructure() {
      // The string chunks are joined before decoding, so a chunk need not end on a four-character
      // base64 boundary; the breaks are only layout. FromBase64String throws a FormatException on
      // malformed input, which would fail type initialisation. Any edited character changes the
      // decoded descriptor, and the indices and name lists below depend on its exact message and
      // field order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRFdmVudFN0cnVjdHVyZS5wcm90bxIOY29tLmx2bDYucHJvdG8aCkNpdHku",
            "cHJvdG8aFlNoYXJlZEVudW1Db25maWcucHJvdG8aD1N0cnVjdHVyZS5wcm90",
            "bxoKVXNlci5wcm90byKgAgohUHVyY2hhc2VOb3JtU3RydWN0dXJlUmVxdWVz",
            "dFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmlt",
            "dW1Vc2VyUHJvdG8SOgoRc3RydWN0Q29vcmRpbmF0ZXMYAiABKAsyHy5jb20u",
            "bHZsNi5wcm90by5Db29yZGluYXRlUHJvdG8SEAoIc3RydWN0SWQYAyABKAUS",
            "FgoOdGltZU9mUHVyY2hhc2UYBCABKAMSEQoJZ2Vtc1NwZW50GAUgASgFEhYK",
            "DnJlc291cmNlQ2hhbmdlGAYgASgREjgKDHJlc291cmNlVHlwZRgHIAEoDjIc",
            "LmNvbS5sdmw2LnByb3RvLlJlc291cmNlVHlwZToEQ0FTSCKeAQoiUHVyY2hh",
            "c2VOb3JtU3RydWN0dXJlUmVzcG9uc2VQcm90bxIwCgZzZW5kZXIYASABKAsy",
            "IC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEi4KBnN0YXR1cxgC",
            "IAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzEhYKDnVzZXJT",
            "dHJ1Y3RVdWlkGAMgASgJIv8CCiVNb3ZlT3JSb3RhdGVOb3JtU3RydWN0dXJl",
            "UmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3Rv",
            "Lk1pbmltdW1Vc2VyUHJvdG8SFgoOdXNlclN0cnVjdFV1aWQYAiABKAkSXgoE",
            "dHlwZRgDIAEoDjJQLmNvbS5sdmw2LnByb3RvLk1vdmVPclJvdGF0ZU5vcm1T",
            "dHJ1Y3R1cmVSZXF1ZXN0UHJvdG8uTW92ZU9yUm90YXRlTm9ybVN0cnVjdFR5",
            "cGUSPQoUY3VyU3RydWN0Q29vcmRpbmF0ZXMYBCABKAsyHy5jb20ubHZsNi5w",
            "cm90by5Db29yZGluYXRlUHJvdG8SRQoOb3JpZW50YXRpb25OZXcYBSABKA4y",
            "IS5jb20ubHZsNi5wcm90by5TdHJ1Y3RPcmllbnRhdGlvbjoKUE9TSVRJT05f",
            "MSImChpNb3ZlT3JSb3RhdGVOb3JtU3RydWN0VHlwZRIICgRNT1ZFEAEiigEK",
            "Jk1vdmVPclJvdGF0ZU5vcm1TdHJ1Y3R1cmVSZXNwb25zZVByb3RvEjAKBnNl",
            "bmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8S",
            "LgoGc3RhdHVzGAIgASgOMh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0",
            "dXMi6AEKIFVwZ3JhZGVOb3JtU3RydWN0dXJlUmVxdWVzdFByb3RvEjAKBnNl",
            "bmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8S",
            "FgoOdXNlclN0cnVjdFV1aWQYAiABKAkSFQoNdGltZU9mVXBncmFkZRgDIAEo",
            "AxIRCglnZW1zU3BlbnQYBCABKAUSFgoOcmVzb3VyY2VDaGFuZ2UYBSABKBES",
            "OAoMcmVzb3VyY2VUeXBlGAYgASgOMhwuY29tLmx2bDYucHJvdG8uUmVzb3Vy",
            "Y2VUeXBlOgRDQVNIIoUBCiFVcGdyYWRlTm9ybVN0cnVjdHVyZVJlc3BvbnNl",
            "UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11",
            "bVVzZXJQcm90bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5S",
            "ZXNwb25zZVN0YXR1cyKtAQowRmluaXNoTm9ybVN0cnVjdFdhaXR0aW1lV2l0",
            "aERpYW1vbmRzUmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5s",
            "dmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SFgoOdXNlclN0cnVjdFV1aWQY",
            "AiABKAkSFQoNdGltZU9mU3BlZWR1cBgDIAEoAxIYChBnZW1Db3N0VG9TcGVl",
            "ZHVwGAQgASgFIpUBCjFGaW5pc2hOb3JtU3RydWN0V2FpdHRpbWVXaXRoRGlh",
            "bW9uZHNSZXNwb25zZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2",
            "LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SLgoGc3RhdHVzGAIgASgOMh4uY29t",
            "Lmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0dXMiowEKIk5vcm1TdHJ1Y3RXYWl0",
            "Q29tcGxldGVSZXF1ZXN0UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2",
            "bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIWCg51c2VyU3RydWN0VXVpZBgC",
            "IAMoCRIYChB0aW1lT2ZDb21wbGV0aW9uGAMgASgDEhkKEWN1cnJlbnRDbGll",
            "bnRUaW1lGAQgASgDIsMBCiNOb3JtU3RydWN0V2FpdENvbXBsZXRlUmVzcG9u",
            "c2VQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5p",
            "bXVtVXNlclByb3RvEi4KBnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3Rv",
            "LlJlc3BvbnNlU3RhdHVzEjoKCnVzZXJTdHJ1Y3QYAyADKAsyJi5jb20ubHZs",
            "Ni5wcm90by5GdWxsVXNlclN0cnVjdHVyZVByb3RvIrcCCi1SZXRyaWV2ZUN1",
            "cnJlbmN5RnJvbU5vcm1TdHJ1Y3R1cmVSZXF1ZXN0UHJvdG8SQAoGc2VuZGVy",
            "GAEgASgLMjAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90b1dpdGhN",
            "YXhSZXNvdXJjZXMSZwoQc3RydWN0UmV0cmlldmFscxgCIAMoCzJNLmNvbS5s",
            "dmw2LnByb3RvLlJldHJpZXZlQ3VycmVuY3lGcm9tTm9ybVN0cnVjdHVyZVJl",
            "cXVlc3RQcm90by5TdHJ1Y3RSZXRyaWV2YWwaWwoPU3RydWN0UmV0cmlldmFs",
            "EhYKDnVzZXJTdHJ1Y3RVdWlkGAEgASgJEhcKD3RpbWVPZlJldHJpZXZhbBgC",
            "IAEoAxIXCg9hbW91bnRDb2xsZWN0ZWQYAyABKAUiogEKLlJldHJpZXZlQ3Vy",
            "cmVuY3lGcm9tTm9ybVN0cnVjdHVyZVJlc3BvbnNlUHJvdG8SQAoGc2VuZGVy",
            "GAEgASgLMjAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90b1dpdGhN",
            "YXhSZXNvdXJjZXMSLgoGc3RhdHVzGAIgASgOMh4uY29tLmx2bDYucHJvdG8u",
            "UmVzcG9uc2VTdGF0dXMicQolRGVzdHJveU1vbmV5VHJlZVN0cnVjdHVyZVJl",
            "cXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5N",
            "aW5pbXVtVXNlclByb3RvEhYKDnVzZXJTdHJ1Y3RVdWlkGAIgAygJIooBCiZE",
            "ZXN0cm95TW9uZXlUcmVlU3RydWN0dXJlUmVzcG9uc2VQcm90bxIwCgZzZW5k",
            "ZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEi4K",
            "BnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVz",
            "IrcBCiFFeHBhbnNpb25XYWl0Q29tcGxldGVSZXF1ZXN0UHJvdG8SMAoGc2Vu",
            "ZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIP",
            "CgdjdXJUaW1lGAIgASgDEhEKCXhQb3NpdGlvbhgDIAEoERIRCgl5UG9zaXRp",
            "b24YBCABKBESDwoHc3BlZWRVcBgFIAEoCBIYChBnZW1Db3N0VG9TcGVlZHVw",
            "GAYgASgFIv0CCiJFeHBhbnNpb25XYWl0Q29tcGxldGVSZXNwb25zZVByb3Rv",
            "EjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2Vy",
            "UHJvdG8SXgoGc3RhdHVzGAIgASgOMk4uY29tLmx2bDYucHJvdG8uRXhwYW5z",
            "aW9uV2FpdENvbXBsZXRlUmVzcG9uc2VQcm90by5FeHBhbnNpb25XYWl0Q29t",
            "cGxldGVTdGF0dXMSOQoFdWNlZHAYAyABKAsyKi5jb20ubHZsNi5wcm90by5V",
            "c2VyQ2l0eUV4cGFuc2lvbkRhdGFQcm90byKJAQobRXhwYW5zaW9uV2FpdENv",
            "bXBsZXRlU3RhdHVzEgsKB1NVQ0NFU1MQARIaChZGQUlMX1dBU19OT1RfRVhQ",
            "QU5ESU5HEAISFQoRRkFJTF9OT1RfRE9ORV9ZRVQQAxIaChZGQUlMX0lOU1VG",
            "RklDSUVOVF9HRU1TEAQSDgoKRkFJTF9PVEhFUhAFIqIBChlTcGF3bk9ic3Rh",
            "Y2xlUmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnBy",
            "b3RvLk1pbmltdW1Vc2VyUHJvdG8SQgoUcHJvc3BlY3RpdmVPYnN0YWNsZXMY",
            "AiADKAsyJC5jb20ubHZsNi5wcm90by5NaW5pbXVtT2JzdGFjbGVQcm90bxIP",
            "CgdjdXJUaW1lGAMgASgDIrsBChpTcGF3bk9ic3RhY2xlUmVzcG9uc2VQcm90",
            "bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNl",
            "clByb3RvEjsKEHNwYXduZWRPYnN0YWNsZXMYAiADKAsyIS5jb20ubHZsNi5w",
            "cm90by5Vc2VyT2JzdGFjbGVQcm90bxIuCgZzdGF0dXMYAyABKA4yHi5jb20u",
            "bHZsNi5wcm90by5SZXNwb25zZVN0YXR1cyLkAQogQmVnaW5PYnN0YWNsZVJl",
            "bW92YWxSZXF1ZXN0UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYu",
            "cHJvdG8uTWluaW11bVVzZXJQcm90bxIPCgdjdXJUaW1lGAIgASgDEhEKCWdl",
            "bXNTcGVudBgDIAEoBRIWCg5yZXNvdXJjZUNoYW5nZRgEIAEoERI4CgxyZXNv",
            "dXJjZVR5cGUYBSABKA4yHC5jb20ubHZsNi5wcm90by5SZXNvdXJjZVR5cGU6",
            "BENBU0gSGAoQdXNlck9ic3RhY2xlVXVpZBgGIAEoCSKFAQohQmVnaW5PYnN0",
            "YWNsZVJlbW92YWxSZXNwb25zZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNv",
            "bS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SLgoGc3RhdHVzGAIgASgO",
            "Mh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0dXMivgEKI09ic3RhY2xl",
            "UmVtb3ZhbENvbXBsZXRlUmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIg",
            "LmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SDwoHY3VyVGltZRgC",
            "IAEoAxIPCgdzcGVlZFVwGAMgASgIEhEKCWdlbXNTcGVudBgEIAEoBRIYChB1",
            "c2VyT2JzdGFjbGVVdWlkGAUgASgJEhYKDmF0TWF4T2JzdGFjbGVzGAYgASgI",
            "IogBCiRPYnN0YWNsZVJlbW92YWxDb21wbGV0ZVJlc3BvbnNlUHJvdG8SMAoG",
            "c2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90",
            "bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5SZXNwb25zZVN0",
            "YXR1c0IVQhNFdmVudFN0cnVjdHVyZVByb3Rv"));
      // The library calls this delegate with the built root. It caches the root, then derives
      // every per-message descriptor and accessor table from it. The assignments depend on
      // positional order, so adding, removing or reordering messages in the encoded bytes means
      // updating the indices and name lists here to match.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come before the next line, because Descriptor.MessageTypes reads this field
        // through the property. Swapping the two lines would dereference null and abort type
        // initialisation.
        descriptor = root;
        // MessageTypes lists only the file's top-level messages, in declaration order, so index
        // zero is the first message in the encoded bytes. The later indices run from 1 through 21
        // without gaps.
        internal__static_com_lorvolin_proto_PurchaseNormStructureRequestProto__Descriptor = Descriptor.MessageTypes[0];
        // The library pairs the property names with the descriptor's fields by position. Here
        // seven names line up with seven fields, so "Sender" maps to the first field and
        // "ResourceType" to the seventh. It uses each name to find matching members by reflection
        // on the message and builder types. Renaming a property or reordering this array without
        // changing the other side breaks reflective get, set and clear.
        internal__static_com_lorvolin_proto_PurchaseNormStructureRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PurchaseNormStructureRequestProto, global::com.lorvolin.proto.PurchaseNormStructureRequestProto.Builder>(internal__static_com_lorvolin_proto_PurchaseNormStructureRequestProto__Descriptor,
                new string[] { "Sender", "StructCoordinates", "StructId", "TimeOfPurchase", "GemsSpent", "ResourceChange", "ResourceType", });
        // Index one is the purchase response. Its three names, Sender, Status and UserStructUuid,
        // pair positionally with its three fields.
        internal__static_com_lorvolin_proto_PurchaseNormStructureResponseProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_PurchaseNormStructureResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PurchaseNormStructureResponseProto, global::com.lorvolin.proto.PurchaseNormStructureResponseProto.Builder>(internal__static_com_lorvolin_proto_PurchaseNormStructureResponseProto__Descriptor,
                new string[] { "Sender", "Status", "UserStructUuid", });
        // Index two is the move-or-rotate request, with five names for its five fields. The
        // position of Type in this array has to match the position of the enum-typed field in the
        // descriptor, or reflection binds the wrong property.
        internal__static_com_lorvolin_proto_MoveOrRotateNormStructureRequestProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_MoveOrRotateNormStructureRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MoveOrRotateNormStructureRequestProto, global::com.lorvolin.proto.MoveOrRotateNormStructureRequestProto.Builder>(internal__static_com_lorvolin_proto_MoveOrRotateNormStructureRequestProto__Descriptor,
                new string[] { "Sender", "UserStructUuid", "Type", "CurStructCoordinates", "OrientationNew", });
        // Most response types below carry only Sender and Status. So most of their tables are
        // built from the same two-element name array, but each table is bound to a different
        // message and builder type pair.
        internal__static_com_lorvolin_proto_MoveOrRotateNormStructureResponseProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_MoveOrRotateNormStructureResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MoveOrRotateNormStructureResponseProto, global::com.lorvolin.proto.MoveOrRotateNormStructureResponseProto.Builder>(internal__static_com_lorvolin_proto_MoveOrRotateNormStructureResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index four is the upgrade request. Its six names match the purchase request's list,
        // minus the coordinates and struct id entries and with TimeOfUpgrade in place of
        // TimeOfPurchase, so the two arrays cannot be shared.
        internal__static_com_lorvolin_proto_UpgradeNormStructureRequestProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_UpgradeNormStructureRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpgradeNormStructureRequestProto, global::com.lorvolin.proto.UpgradeNormStructureRequestProto.Builder>(internal__static_com_lorvolin_proto_UpgradeNormStructureRequestProto__Descriptor,
                new string[] { "Sender", "UserStructUuid", "TimeOfUpgrade", "GemsSpent", "ResourceChange", "ResourceType", });
        internal__static_com_lorvolin_proto_UpgradeNormStructureResponseProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_UpgradeNormStructureResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpgradeNormStructureResponseProto, global::com.lorvolin.proto.UpgradeNormStructureResponseProto.Builder>(internal__static_com_lorvolin_proto_UpgradeNormStructureResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Indices six and seven form the wait-time speed-up request and response pair. The request
        // table is built from four names that map to its four fields in order.
        internal__static_com_lorvolin_proto_FinishNormStructWaittimeWithDiamondsRequestProto__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_FinishNormStructWaittimeWithDiamondsRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FinishNormStructWaittimeWithDiamondsRequestProto, global::com.lorvolin.proto.FinishNormStructWaittimeWithDiamondsRequestProto.Builder>(internal__static_com_lorvolin_proto_FinishNormStructWaittimeWithDiamondsRequestProto__Descriptor,
                new string[] { "Sender", "UserStructUuid", "TimeOfSpeedup", "GemCostToSpeedup", });
        internal__static_com_lorvolin_proto_FinishNormStructWaittimeWithDiamondsResponseProto__Descriptor = Descriptor.MessageTypes[7];
        internal__static_com_lorvolin_proto_FinishNormStructWaittimeWithDiamondsResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FinishNormStructWaittimeWithDiamondsResponseProto, global::com.lorvolin.proto.FinishNormStructWaittimeWithDiamondsResponseProto.Builder>(internal__static_com_lorvolin_proto_FinishNormStructWaittimeWithDiamondsResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index eight is the wait-complete request. The table treats UserStructUuid like any other
        // property name, and the descriptor decides whether it is bound as a single value or a
        // list.
        internal__static_com_lorvolin_proto_NormStructWaitCompleteRequestProto__Descriptor = Descriptor.MessageTypes[8];
        internal__static_com_lorvolin_proto_NormStructWaitCompleteRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.NormStructWaitCompleteRequestProto, global::com.lorvolin.proto.NormStructWaitCompleteRequestProto.Builder>(internal__static_com_lorvolin_proto_NormStructWaitCompleteRequestProto__Descriptor,
                new string[] { "Sender", "UserStructUuid", "TimeOfCompletion", "CurrentClientTime", });
        // Index nine is the wait-complete response. Besides Sender and Status it has a third
        // entry, UserStruct, so this table needs three names where most responses need two.
        internal__static_com_lorvolin_proto_NormStructWaitCompleteResponseProto__Descriptor = Descriptor.MessageTypes[9];
        internal__static_com_lorvolin_proto_NormStructWaitCompleteResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.NormStructWaitCompleteResponseProto, global::com.lorvolin.proto.NormStructWaitCompleteResponseProto.Builder>(internal__static_com_lorvolin_proto_NormStructWaitCompleteResponseProto__Descriptor,
                new string[] { "Sender", "Status", "UserStruct", });
        // Index ten is the retrieve-currency request. Its two names are Sender and
        // StructRetrievals. The nested entry type it contains is resolved separately on the next
        // lines, from this descriptor.
        internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureRequestProto__Descriptor = Descriptor.MessageTypes[10];
        internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveCurrencyFromNormStructureRequestProto, global::com.lorvolin.proto.RetrieveCurrencyFromNormStructureRequestProto.Builder>(internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureRequestProto__Descriptor,
                new string[] { "Sender", "StructRetrievals", });
        // Nested messages are not counted in the file-level MessageTypes list, so this lookup goes
        // through the parent's NestedTypes. Position zero is the only nested message the parent
        // declares here. The lookup works only because the parent descriptor was assigned two
        // statements earlier.
        internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureRequestProto_StructRetrieval__Descriptor = internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureRequestProto__Descriptor.NestedTypes[0];
        // The table is typed on the nested class under the parent's Types container. Its three
        // names map to that entry's three fields, UserStructUuid, TimeOfRetrieval and
        // AmountCollected, in that order.
        internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureRequestProto_StructRetrieval__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveCurrencyFromNormStructureRequestProto.Types.StructRetrieval, global::com.lorvolin.proto.RetrieveCurrencyFromNormStructureRequestProto.Types.StructRetrieval.Builder>(internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureRequestProto_StructRetrieval__Descriptor,
                new string[] { "UserStructUuid", "TimeOfRetrieval", "AmountCollected", });
        // Because the nested entry type takes no top-level slot, the response that follows the
        // retrieve-currency request is index eleven, not twelve. Miscounting a nested type here
        // would shift every later index by one.
        internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureResponseProto__Descriptor = Descriptor.MessageTypes[11];
        internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveCurrencyFromNormStructureResponseProto, global::com.lorvolin.proto.RetrieveCurrencyFromNormStructureResponseProto.Builder>(internal__static_com_lorvolin_proto_RetrieveCurrencyFromNormStructureResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index twelve is the destroy request, with two names: Sender and UserStructUuid.
        internal__static_com_lorvolin_proto_DestroyMoneyTreeStructureRequestProto__Descriptor = Descriptor.MessageTypes[12];
        internal__static_com_lorvolin_proto_DestroyMoneyTreeStructureRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.DestroyMoneyTreeStructureRequestProto, global::com.lorvolin.proto.DestroyMoneyTreeStructureRequestProto.Builder>(internal__static_com_lorvolin_proto_DestroyMoneyTreeStructureRequestProto__Descriptor,
                new string[] { "Sender", "UserStructUuid", });
        internal__static_com_lorvolin_proto_DestroyMoneyTreeStructureResponseProto__Descriptor = Descriptor.MessageTypes[13];
        internal__static_com_lorvolin_proto_DestroyMoneyTreeStructureResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.DestroyMoneyTreeStructureResponseProto, global::com.lorvolin.proto.DestroyMoneyTreeStructureResponseProto.Builder>(internal__static_com_lorvolin_proto_DestroyMoneyTreeStructureResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index fourteen is the expansion request, with six names in field order. XPosition and
        // YPosition are the third and fourth entries, so reordering them here would cross-wire the
        // reflective accessors for the two coordinates.
        internal__static_com_lorvolin_proto_ExpansionWaitCompleteRequestProto__Descriptor = Descriptor.MessageTypes[14];
        internal__static_com_lorvolin_proto_ExpansionWaitCompleteRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ExpansionWaitCompleteRequestProto, global::com.lorvolin.proto.ExpansionWaitCompleteRequestProto.Builder>(internal__static_com_lorvolin_proto_ExpansionWaitCompleteRequestProto__Descriptor,
                new string[] { "Sender", "CurTime", "XPosition", "YPosition", "SpeedUp", "GemCostToSpeedup", });
        // Index fifteen is the expansion response. Its third name is Ucedp, used exactly as
        // spelled, because it must match the property name on the message and builder classes.
        internal__static_com_lorvolin_proto_ExpansionWaitCompleteResponseProto__Descriptor = Descriptor.MessageTypes[15];
        internal__static_com_lorvolin_proto_ExpansionWaitCompleteResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ExpansionWaitCompleteResponseProto, global::com.lorvolin.proto.ExpansionWaitCompleteResponseProto.Builder>(internal__static_com_lorvolin_proto_ExpansionWaitCompleteResponseProto__Descriptor,
                new string[] { "Sender", "Status", "Ucedp", });
        // Index sixteen is the obstacle spawn request, with three names. The second,
        // ProspectiveObstacles, comes before CurTime because the order follows the descriptor's
        // fields, not alphabetical order.
        internal__static_com_lorvolin_proto_SpawnObstacleRequestProto__Descriptor = Descriptor.MessageTypes[16];
        internal__static_com_lorvolin_proto_SpawnObstacleRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SpawnObstacleRequestProto, global::com.lorvolin.proto.SpawnObstacleRequestProto.Builder>(internal__static_com_lorvolin_proto_SpawnObstacleRequestProto__Descriptor,
                new string[] { "Sender", "ProspectiveObstacles", "CurTime", });
        // Index seventeen is the spawn response. Here Status is the third name, after
        // SpawnedObstacles, so this response cannot reuse the Sender-then-Status pattern of the
        // others.
        internal__static_com_lorvolin_proto_SpawnObstacleResponseProto__Descriptor = Descriptor.MessageTypes[17];
        internal__static_com_lorvolin_proto_SpawnObstacleResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SpawnObstacleResponseProto, global::com.lorvolin.proto.SpawnObstacleResponseProto.Builder>(internal__static_com_lorvolin_proto_SpawnObstacleResponseProto__Descriptor,
                new string[] { "Sender", "SpawnedObstacles", "Status", });
        // Index eighteen is the begin-obstacle-removal request. It has six names, with
        // UserObstacleUuid last, matching its last field.
        internal__static_com_lorvolin_proto_BeginObstacleRemovalRequestProto__Descriptor = Descriptor.MessageTypes[18];
        internal__static_com_lorvolin_proto_BeginObstacleRemovalRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginObstacleRemovalRequestProto, global::com.lorvolin.proto.BeginObstacleRemovalRequestProto.Builder>(internal__static_com_lorvolin_proto_BeginObstacleRemovalRequestProto__Descriptor,
                new string[] { "Sender", "CurTime", "GemsSpent", "ResourceChange", "ResourceType", "UserObstacleUuid", });
        internal__static_com_lorvolin_proto_BeginObstacleRemovalResponseProto__Descriptor = Descriptor.MessageTypes[19];
        internal__static_com_lorvolin_proto_BeginObstacleRemovalResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginObstacleRemovalResponseProto, global::com.lorvolin.proto.BeginObstacleRemovalResponseProto.Builder>(internal__static_com_lorvolin_proto_BeginObstacleRemovalResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index twenty is the obstacle-removal-complete request, with six names that end in
        // AtMaxObstacles.
        internal__static_com_lorvolin_proto_ObstacleRemovalCompleteRequestProto__Descriptor = Descriptor.MessageTypes[20];
        internal__static_com_lorvolin_proto_ObstacleRemovalCompleteRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ObstacleRemovalCompleteRequestProto, global::com.lorvolin.proto.ObstacleRemovalCompleteRequestProto.Builder>(internal__static_com_lorvolin_proto_ObstacleRemovalCompleteRequestProto__Descriptor,
                new string[] { "Sender", "CurTime", "SpeedUp", "GemsSpent", "UserObstacleUuid", "AtMaxObstacles", });
        // Index twenty-one is the last top-level message. Twenty-two top-level types plus one
        // nested type account for all twenty-three descriptor and table pairs declared above.
        internal__static_com_lorvolin_proto_ObstacleRemovalCompleteResponseProto__Descriptor = Descriptor.MessageTypes[21];
        internal__static_com_lorvolin_proto_ObstacleRemovalCompleteResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ObstacleRemovalCompleteResponseProto, global::com.lorvolin.proto.ObstacleRemovalCompleteResponseProto.Builder>(internal__static_com_lorvolin_proto_ObstacleRemovalCompleteResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Returning null tells the library that no extension registry is needed. The descriptor is
        // then kept as already parsed instead of being parsed again with extensions.
        return null;
      };
      // The library parses the decoded bytes, resolves type references against the four dependency
      // descriptors given here, and then invokes the assigner. Each file the encoded bytes import
      // has to appear in this array. Reading each dependency's Descriptor property also forces
      // that file's static initialisation to finish first.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.lorvolin.proto.City.Descriptor, 
          global::com.lorvolin.proto.SharedEnumConfig.Descriptor, 
          global::com.lorvolin.proto.Structure.Descriptor, 
          global::com.lorvolin.proto.User.Descriptor, 
        }, assigner);
    }
    #endregion
    /// <summary>
    /// Adds nothing to the given registry; after the call the registry is unchanged. Callers that
    /// register extensions file by file can still include this file without special cases.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}

#endregion Designer generated code
