/*
 * Builds and exposes Protocol Buffers descriptor metadata for twenty-three message classes, from
 * StructureInfoProto to BattleItemFactoryProto, out of a serialized descriptor embedded as Base64
 * text. The first use of any static member runs the static constructor. It decodes the text and
 * passes the bytes, plus the file descriptors of Item and SharedEnumConfig, to the library. The
 * library calls back with the built file descriptor. The callback stores that descriptor and fills
 * one descriptor field and one accessor-table field per message, picking each message by position.
 * The indices and name arrays must stay in step with the serialized bytes.
 */
namespace com.lorvolin.proto {
  /// <summary>
  /// Under Just My Code, the debugger treats everything in this class as non-user code and steps
  /// over it, so breakpoints and stepping skip the descriptor setup.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class Structure {
    #region Descriptor
    /// <summary>
    /// Each message type has a pair of internal static fields: a MessageDescriptor and a
    /// FieldAccessorTable. Both are null until the static constructor's callback assigns them. Any
    /// read of a static member of this class runs the constructor first, so code elsewhere in the
    /// assembly that reaches them through this class sees them filled.
    /// </summary>
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StructureInfoProto__Descriptor;
    /// <summary>
    /// The accessor table links StructureInfoProto and its Builder to their descriptor by property
    /// name. Reflection-based get, set, has and clear calls can then be made through field
    /// descriptors instead of typed properties.
    /// </summary>
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.StructureInfoProto, com.lorvolin.proto.StructureInfoProto.Builder> internal__static_com_lorvolin_proto_StructureInfoProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_ResourceGeneratorProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.ResourceGeneratorProto, com.lorvolin.proto.ResourceGeneratorProto.Builder> internal__static_com_lorvolin_proto_ResourceGeneratorProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_ResourceStorageProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.ResourceStorageProto, com.lorvolin.proto.ResourceStorageProto.Builder> internal__static_com_lorvolin_proto_ResourceStorageProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_MoneyTreeProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.MoneyTreeProto, com.lorvolin.proto.MoneyTreeProto.Builder> internal__static_com_lorvolin_proto_MoneyTreeProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_ResearchHouseProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.ResearchHouseProto, com.lorvolin.proto.ResearchHouseProto.Builder> internal__static_com_lorvolin_proto_ResearchHouseProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_HospitalProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.HospitalProto, com.lorvolin.proto.HospitalProto.Builder> internal__static_com_lorvolin_proto_HospitalProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_LabProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.LabProto, com.lorvolin.proto.LabProto.Builder> internal__static_com_lorvolin_proto_LabProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_ResidenceProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.ResidenceProto, com.lorvolin.proto.ResidenceProto.Builder> internal__static_com_lorvolin_proto_ResidenceProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_TownHallProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.TownHallProto, com.lorvolin.proto.TownHallProto.Builder> internal__static_com_lorvolin_proto_TownHallProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_MiniJobCenterProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.MiniJobCenterProto, com.lorvolin.proto.MiniJobCenterProto.Builder> internal__static_com_lorvolin_proto_MiniJobCenterProto__FieldAccessorTable;
    /// <summary>
    /// FullUserStructureProto's pair is unlike most of the others. Its name list in the callback
    /// does not begin with "StructInfo". Like every pair here, it is filled only by the single
    /// callback run.
    /// </summary>
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_FullUserStructureProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.FullUserStructureProto, com.lorvolin.proto.FullUserStructureProto.Builder> internal__static_com_lorvolin_proto_FullUserStructureProto__FieldAccessorTable;
    /// <summary>
    /// CoordinateProto's table names just two properties, "X" and "Y", the shortest name list in
    /// this class. The descriptor at that position must therefore expose exactly those two fields
    /// in that order.
    /// </summary>
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_CoordinateProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.CoordinateProto, com.lorvolin.proto.CoordinateProto.Builder> internal__static_com_lorvolin_proto_CoordinateProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_TutorialStructProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.TutorialStructProto, com.lorvolin.proto.TutorialStructProto.Builder> internal__static_com_lorvolin_proto_TutorialStructProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_ObstacleProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.ObstacleProto, com.lorvolin.proto.ObstacleProto.Builder> internal__static_com_lorvolin_proto_ObstacleProto__FieldAccessorTable;
    /// <summary>
    /// MinimumObstacleProto and UserObstacleProto both list "Orientation". Each table resolves its
    /// names only against its own message and builder classes, so repeating a name across tables is
    /// allowed.
    /// </summary>
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_MinimumObstacleProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.MinimumObstacleProto, com.lorvolin.proto.MinimumObstacleProto.Builder> internal__static_com_lorvolin_proto_MinimumObstacleProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_UserObstacleProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.UserObstacleProto, com.lorvolin.proto.UserObstacleProto.Builder> internal__static_com_lorvolin_proto_UserObstacleProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_EvoChamberProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.EvoChamberProto, com.lorvolin.proto.EvoChamberProto.Builder> internal__static_com_lorvolin_proto_EvoChamberProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_TeamCenterProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.TeamCenterProto, com.lorvolin.proto.TeamCenterProto.Builder> internal__static_com_lorvolin_proto_TeamCenterProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_ClanHouseProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.ClanHouseProto, com.lorvolin.proto.ClanHouseProto.Builder> internal__static_com_lorvolin_proto_ClanHouseProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_PvpBoardHouseProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.PvpBoardHouseProto, com.lorvolin.proto.PvpBoardHouseProto.Builder> internal__static_com_lorvolin_proto_PvpBoardHouseProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_PvpBoardObstacleProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.PvpBoardObstacleProto, com.lorvolin.proto.PvpBoardObstacleProto.Builder> internal__static_com_lorvolin_proto_PvpBoardObstacleProto__FieldAccessorTable;
    /// <summary>
    /// Property names in each table are resolved separately. UserPvpBoardObstacleProto lists
    /// "UserPvpBoardObstacleId", "UserUuid", "ObstacleId", "PosX" and "PosY", and these must exist
    /// on that class and its builder even where another message uses the same name.
    /// </summary>
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_UserPvpBoardObstacleProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.UserPvpBoardObstacleProto, com.lorvolin.proto.UserPvpBoardObstacleProto.Builder> internal__static_com_lorvolin_proto_UserPvpBoardObstacleProto__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_BattleItemFactoryProto__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.BattleItemFactoryProto, com.lorvolin.proto.BattleItemFactoryProto.Builder> internal__static_com_lorvolin_proto_BattleItemFactoryProto__FieldAccessorTable;
    /// <summary>
    /// Holds the root file descriptor handed to the callback. It is the backing store for the
    /// Descriptor property, so it must be set before any Descriptor.MessageTypes lookup inside the
    /// callback.
    /// </summary>
    private static Google.ProtocolBuffers.Descriptors.FileDescriptor descriptor;
    /// <summary>
    /// The CLR runs this static constructor once per application domain, before the first access to
    /// any static member, and blocks other threads until it finishes. Callers of Descriptor or of
    /// the internal fields therefore always see the fully assigned set. If anything in here throws,
    /// the type cannot be initialized and later accesses fail with TypeInitializationException.
    /// </summary>
    static Structure() {
      // Convert.FromBase64String turns the concatenated literal into the raw serialized descriptor
      // bytes. A malformed literal throws FormatException here, before the library sees any bytes.
      // The text is only transport encoding and is passed unchanged to the builder below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cg9TdHJ1Y3R1cmUucHJvdG8SDmNvbS5sdmw2LnByb3RvGgpJdGVtLnByb3RvGhZTaGFy" +
          "ZWRFbnVtQ29uZmlnLnByb3RvIr8GChJTdHJ1Y3R1cmVJbmZvUHJvdG8SEAoIc3RydWN0" +
          "SWQYASABKAUSDAoEbmFtZRgCIAEoCRINCgVsZXZlbBgDIAEoBRJBCgpzdHJ1Y3RUeXBl" +
          "GAQgASgOMi0uY29tLmx2bDYucHJvdG8uU3RydWN0dXJlSW5mb1Byb3RvLlN0cnVjdFR5" +
          "cGUSNwoRYnVpbGRSZXNvdXJjZVR5cGUYBSABKA4yHC5jb20ubHZsNi5wcm90by5SZXNv" +
          "dXJjZVR5cGUSEQoJYnVpbGRDb3N0GAYgASgFEhYKDm1pbnV0ZXNUb0J1aWxkGAcgASgF" +
          "Eg0KBXdpZHRoGAggASgFEg4KBmhlaWdodBgJIAEoBRIbChNwcmVkZWNlc3NvclN0cnVj" +
          "dElkGAogASgFEhkKEXN1Y2Nlc3NvclN0cnVjdElkGAsgASgFEg8KB2ltZ05hbWUYDCAB" +
          "KAkSHgoWaW1nVmVydGljYWxQaXhlbE9mZnNldBgNIAEoAhIgChhpbWdIb3Jpem9udGFs" +
          "UGl4ZWxPZmZzZXQYDiABKAISEwoLZGVzY3JpcHRpb24YDyABKAkSGAoQc2hvcnREZXNj" +
          "cmlwdGlvbhgQIAEoCRIVCg1zaGFkb3dJbWdOYW1lGBIgASgJEhwKFHNoYWRvd1ZlcnRp" +
          "Y2FsT2Zmc2V0GBMgASgCEh8KF3NoYWRvd0hvcml6b250YWxPZmZmc2V0GBQgASgCEhMK" +
          "C3NoYWRvd1NjYWxlGBUgASgCEhAKCHN0cmVuZ3RoGBYgASgFIvwBCgpTdHJ1Y3RUeXBl" +
          "Eg0KCU5PX1NUUlVDVBAIEhYKElJFU09VUkNFX0dFTkVSQVRPUhABEhQKEFJFU09VUkNF" +
          "X1NUT1JBR0UQAhIMCghIT1NQSVRBTBADEg0KCVJFU0lERU5DRRAEEg0KCVRPV05fSEFM" +
          "TBAFEgcKA0xBQhAGEgcKA0VWTxAHEgwKCE1JTklfSk9CEAkSDwoLVEVBTV9DRU5URVIQ" +
          "ChIICgRDTEFOEAsSDgoKTU9ORVlfVFJFRRAMEg0KCVBWUF9CT0FSRBANEhIKDlJFU0VB" +
          "UkNIX0hPVVNFEA4SFwoTQkFUVExFX0lURU1fRkFDVE9SWRAPIq4BChZSZXNvdXJjZUdl" +
          "bmVyYXRvclByb3RvEjYKCnN0cnVjdEluZm8YASABKAsyIi5jb20ubHZsNi5wcm90by5T" +
          "dHJ1Y3R1cmVJbmZvUHJvdG8SMgoMcmVzb3VyY2VUeXBlGAIgASgOMhwuY29tLmx2bDYu" +
          "cHJvdG8uUmVzb3VyY2VUeXBlEhYKDnByb2R1Y3Rpb25SYXRlGAMgASgCEhAKCGNhcGFj" +
          "aXR5GAQgASgFIpQBChRSZXNvdXJjZVN0b3JhZ2VQcm90bxI2CgpzdHJ1Y3RJbmZvGAEg" +
          "ASgLMiIuY29tLmx2bDYucHJvdG8uU3RydWN0dXJlSW5mb1Byb3RvEjIKDHJlc291cmNl" +
          "VHlwZRgCIAEoDjIcLmNvbS5sdmw2LnByb3RvLlJlc291cmNlVHlwZRIQCghjYXBhY2l0" +
          "eRgDIAEoBSLSAQoOTW9uZXlUcmVlUHJvdG8SNgoKc3RydWN0SW5mbxgBIAEoCzIiLmNv" +
          "bS5sdmw2LnByb3RvLlN0cnVjdHVyZUluZm9Qcm90bxIWCg5wcm9kdWN0aW9uUmF0ZRgC" +
          "IAEoAhIQCghjYXBhY2l0eRgDIAEoBRIWCg5kYXlzT2ZEdXJhdGlvbhgEIAEoBRIWCg5k" +
          "YXlzRm9yUmVuZXdhbBgFIAEoBRIUCgxpYXBQcm9kdWN0SWQYBiABKAkSGAoQZmFrZUlB" +
          "UFByb2R1Y3RJZBgHIAEoCSJtChJSZXNlYXJjaEhvdXNlUHJvdG8SNgoKc3RydWN0SW5m" +
          "bxgBIAEoCzIiLmNvbS5sdmw2LnByb3RvLlN0cnVjdHVyZUluZm9Qcm90bxIfChdyZXNl" +
          "YXJjaFNwZWVkTXVsdGlwbGllchgCIAEoAiKaAQoNSG9zcGl0YWxQcm90bxI2CgpzdHJ1" +
          "Y3RJbmZvGAEgASgLMiIuY29tLmx2bDYucHJvdG8uU3RydWN0dXJlSW5mb1Byb3RvEhEK" +
          "CXF1ZXVlU2l6ZRgCIAEoBRIbCg9oZWFsdGhQZXJTZWNvbmQYAyABKAJCAhgBEiEKGXNl" +
          "Y3NUb0Z1bGx5SGVhbE11bHRpcGxpZXIYBCABKAIibwoITGFiUHJvdG8SNgoKc3RydWN0" +
          "SW5mbxgBIAEoCzIiLmNvbS5sdmw2LnByb3RvLlN0cnVjdHVyZUluZm9Qcm90bxIRCglx" +
          "dWV1ZVNpemUYAiABKAUSGAoQcG9pbnRzTXVsdGlwbGllchgEIAEoAiLhAQoOUmVzaWRl" +
          "bmNlUHJvdG8SNgoKc3RydWN0SW5mbxgBIAEoCzIiLmNvbS5sdmw2LnByb3RvLlN0cnVj" +
          "dHVyZUluZm9Qcm90bxIXCg9udW1Nb25zdGVyU2xvdHMYAiABKAUSHAoUbnVtQm9udXNN" +
          "b25zdGVyU2xvdHMYAyABKAUSFwoPbnVtR2Vtc1JlcXVpcmVkGAQgASgFEhwKFG51bUFj" +
          "Y2VwdGVkRmJJbnZpdGVzGAUgASgFEhYKDm9jY3VwYXRpb25OYW1lGAYgASgJEhEKCWlt" +
          "Z1N1ZmZpeBgHIAEoCSLuAgoNVG93bkhhbGxQcm90bxI2CgpzdHJ1Y3RJbmZvGAEgASgL" +
          "MiIuY29tLmx2bDYucHJvdG8uU3RydWN0dXJlSW5mb1Byb3RvEiAKGG51bVJlc291cmNl" +
          "T25lR2VuZXJhdG9ycxgCIAEoBRIeChZudW1SZXNvdXJjZU9uZVN0b3JhZ2VzGAMgASgF" +
          "EiAKGG51bVJlc291cmNlVHdvR2VuZXJhdG9ycxgEIAEoBRIeChZudW1SZXNvdXJjZVR3" +
          "b1N0b3JhZ2VzGAUgASgFEhQKDG51bUhvc3BpdGFscxgGIAEoBRIVCg1udW1SZXNpZGVu" +
          "Y2VzGAcgASgFEhcKD251bU1vbnN0ZXJTbG90cxgIIAEoBRIPCgdudW1MYWJzGAkgASgF" +
          "EhgKEHB2cFF1ZXVlQ2FzaENvc3QYCiABKAUSGAoQcmVzb3VyY2VDYXBhY2l0eRgLIAEo" +
          "BRIWCg5udW1Fdm9DaGFtYmVycxgMIAEoBSKKAQoSTWluaUpvYkNlbnRlclByb3RvEjYK" +
          "CnN0cnVjdEluZm8YASABKAsyIi5jb20ubHZsNi5wcm90by5TdHJ1Y3R1cmVJbmZvUHJv" +
          "dG8SGQoRZ2VuZXJhdGVkSm9iTGltaXQYAiABKAUSIQoZaG91cnNCZXR3ZWVuSm9iR2Vu" +
          "ZXJhdGlvbhgDIAEoBSKeAgoWRnVsbFVzZXJTdHJ1Y3R1cmVQcm90bxIWCg51c2VyU3Ry" +
          "dWN0VXVpZBgBIAEoCRIQCgh1c2VyVXVpZBgCIAEoCRIQCghzdHJ1Y3RJZBgDIAEoBRIV" +
          "Cg1sYXN0UmV0cmlldmVkGAQgASgDEhQKDHB1cmNoYXNlVGltZRgFIAEoAxISCgppc0Nv" +
          "bXBsZXRlGAYgASgIEjQKC2Nvb3JkaW5hdGVzGAcgASgLMh8uY29tLmx2bDYucHJvdG8u" +
          "Q29vcmRpbmF0ZVByb3RvEjYKC29yaWVudGF0aW9uGAggASgOMiEuY29tLmx2bDYucHJv" +
          "dG8uU3RydWN0T3JpZW50YXRpb24SGQoRZmJJbnZpdGVTdHJ1Y3RMdmwYCSABKAUiJwoP" +
          "Q29vcmRpbmF0ZVByb3RvEgkKAXgYASABKAISCQoBeRgCIAEoAiJcChNUdXRvcmlhbFN0" +
          "cnVjdFByb3RvEhAKCHN0cnVjdElkGAEgASgFEjMKCmNvb3JkaW5hdGUYAiABKAsyHy5j" +
          "b20ubHZsNi5wcm90by5Db29yZGluYXRlUHJvdG8i4gIKDU9ic3RhY2xlUHJvdG8SEgoK" +
          "b2JzdGFjbGVJZBgBIAEoBRIMCgRuYW1lGAIgASgJEjUKD3JlbW92YWxDb3N0VHlwZRgD" +
          "IAEoDjIcLmNvbS5sdmw2LnByb3RvLlJlc291cmNlVHlwZRIMCgRjb3N0GAQgASgFEhcK" +
          "D3NlY29uZHNUb1JlbW92ZRgFIAEoBRINCgV3aWR0aBgGIAEoBRIOCgZoZWlnaHQYByAB" +
          "KAUSDwoHaW1nTmFtZRgIIAEoCRIeChZpbWdWZXJ0aWNhbFBpeGVsT2Zmc2V0GAkgASgC" +
          "EhMKC2Rlc2NyaXB0aW9uGAogASgJEhYKDmNoYW5jZVRvQXBwZWFyGAsgASgCEhUKDXNo" +
          "YWRvd0ltZ05hbWUYDCABKAkSHAoUc2hhZG93VmVydGljYWxPZmZzZXQYDSABKAISHwoX" +
          "c2hhZG93SG9yaXpvbnRhbE9mZmZzZXQYDiABKAIilwEKFE1pbmltdW1PYnN0YWNsZVBy" +
          "b3RvEhIKCm9ic3RhY2xlSWQYASABKAUSMwoKY29vcmRpbmF0ZRgCIAEoCzIfLmNvbS5s" +
          "dmw2LnByb3RvLkNvb3JkaW5hdGVQcm90bxI2CgtvcmllbnRhdGlvbhgFIAEoDjIhLmNv" +
          "bS5sdmw2LnByb3RvLlN0cnVjdE9yaWVudGF0aW9uItsBChFVc2VyT2JzdGFjbGVQcm90" +
          "bxIYChB1c2VyT2JzdGFjbGVVdWlkGAEgASgJEhAKCHVzZXJVdWlkGAIgASgJEhIKCm9i" +
          "c3RhY2xlSWQYAyABKAUSNAoLY29vcmRpbmF0ZXMYBCABKAsyHy5jb20ubHZsNi5wcm90" +
          "by5Db29yZGluYXRlUHJvdG8SNgoLb3JpZW50YXRpb24YBSABKA4yIS5jb20ubHZsNi5w" +
          "cm90by5TdHJ1Y3RPcmllbnRhdGlvbhIYChByZW1vdmFsU3RhcnRUaW1lGAYgASgDIpwB" +
          "Cg9Fdm9DaGFtYmVyUHJvdG8SNgoKc3RydWN0SW5mbxgBIAEoCzIiLmNvbS5sdmw2LnBy" +
          "b3RvLlN0cnVjdHVyZUluZm9Qcm90bxI4Cg9xdWFsaXR5VW5sb2NrZWQYAiABKA4yFy5j" +
          "b20ubHZsNi5wcm90by5RdWFsaXR5OgZDT01NT04SFwoPZXZvVGllclVubG9ja2VkGAMg" +
          "ASgFImAKD1RlYW1DZW50ZXJQcm90bxI2CgpzdHJ1Y3RJbmZvGAEgASgLMiIuY29tLmx2" +
          "bDYucHJvdG8uU3RydWN0dXJlSW5mb1Byb3RvEhUKDXRlYW1Db3N0TGltaXQYAiABKAUi" +
          "iwEKDkNsYW5Ib3VzZVByb3RvEjYKCnN0cnVjdEluZm8YASABKAsyIi5jb20ubHZsNi5w" +
          "cm90by5TdHJ1Y3R1cmVJbmZvUHJvdG8SIQoZbWF4SGVscGVyc1BlclNvbGljaXRhdGlv" +
          "bhgCIAEoBRIeChZ0ZWFtRG9uYXRpb25Qb3dlckxpbWl0GAMgASgFImgKElB2cEJvYXJk" +
          "SG91c2VQcm90bxI2CgpzdHJ1Y3RJbmZvGAEgASgLMiIuY29tLmx2bDYucHJvdG8uU3Ry" +
          "dWN0dXJlSW5mb1Byb3RvEhoKEnB2cEJvYXJkUG93ZXJMaW1pdBgCIAEoBSKgAQoVUHZw" +
          "Qm9hcmRPYnN0YWNsZVByb3RvEhIKCnB2cEJvYXJkSWQYASABKAUSDAoEbmFtZRgCIAEo" +
          "CRI3CgxvYnN0YWNsZVR5cGUYAyABKA4yIS5jb20ubHZsNi5wcm90by5Cb2FyZE9ic3Rh" +
          "Y2xlVHlwZRIQCghwb3dlckFtdBgEIAEoBRIaChJpbml0aWFsbHlBdmFpbGFibGUYBSAB" +
          "KAgifQoZVXNlclB2cEJvYXJkT2JzdGFjbGVQcm90bxIeChZ1c2VyUHZwQm9hcmRPYnN0" +
          "YWNsZUlkGAEgASgFEhAKCHVzZXJVdWlkGAIgASgJEhIKCm9ic3RhY2xlSWQYAyABKAUS" +
          "DAoEcG9zWBgEIAEoBRIMCgRwb3NZGAUgASgFImQKFkJhdHRsZUl0ZW1GYWN0b3J5UHJv" +
          "dG8SNgoKc3RydWN0SW5mbxgBIAEoCzIiLmNvbS5sdmw2LnByb3RvLlN0cnVjdHVyZUlu" +
          "Zm9Qcm90bxISCgpwb3dlckxpbWl0GAIgASgFKkcKEVN0cnVjdE9yaWVudGF0aW9uEhIK" +
          "Dk5PX09SSUVOVEFUSU9OEAMSDgoKUE9TSVRJT05fMRABEg4KClBPU0lUSU9OXzIQAio8" +
          "ChFCb2FyZE9ic3RhY2xlVHlwZRIJCgVDTE9VRBABEggKBExPQ0sQAhIICgRIT0xFEAMS" +
          "CAoEVklORRAEQhBCDlN0cnVjdHVyZVByb3Rv");
      // The library invokes this delegate once, after it has parsed the bytes and linked them with
      // the dependency descriptors. It receives the finished root descriptor. Its job is to
      // publish that root and derive each message's descriptor and accessor table from it.
      Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalDescriptorAssigner assigner = delegate(Google.ProtocolBuffers.Descriptors.FileDescriptor root) {
        // Must come first: every later statement reads Descriptor, which returns this field. If
        // this assignment moved below them, Descriptor would still be null and the first
        // MessageTypes lookup would throw NullReferenceException.
        descriptor = root;
        // MessageTypes lists the file's top-level messages in their serialized order, so index 0
        // is the first. Each index from 0 to 22 is bound to one class. Reordering these
        // assignments is harmless, but changing an index attaches a different message's descriptor
        // to the class.
        internal__static_com_lorvolin_proto_StructureInfoProto__Descriptor = Descriptor.MessageTypes[0];
        // The string array gives one property base name per field. The library pairs each name
        // with the descriptor's field at the same position. So this twenty-one-name list must
        // match the field count and order of message 0, and every name must exist on both
        // StructureInfoProto and its Builder, or building the table fails.
        internal__static_com_lorvolin_proto_StructureInfoProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.StructureInfoProto, com.lorvolin.proto.StructureInfoProto.Builder>(internal__static_com_lorvolin_proto_StructureInfoProto__Descriptor,
                new string[] { "StructId", "Name", "Level", "StructType", "BuildResourceType", "BuildCost", "MinutesToBuild", "Width", "Height", "PredecessorStructId", "SuccessorStructId", "ImgName", "ImgVerticalPixelOffset", "ImgHorizontalPixelOffset", "Description", "ShortDescription", "ShadowImgName", "ShadowVerticalOffset", "ShadowHorizontalOfffset", "ShadowScale", "Strength", });
        // Message 1 goes to ResourceGeneratorProto, whose table has four names: StructInfo,
        // ResourceType, ProductionRate and Capacity. Its fields are matched to these names by
        // position.
        internal__static_com_lorvolin_proto_ResourceGeneratorProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_ResourceGeneratorProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.ResourceGeneratorProto, com.lorvolin.proto.ResourceGeneratorProto.Builder>(internal__static_com_lorvolin_proto_ResourceGeneratorProto__Descriptor,
                new string[] { "StructInfo", "ResourceType", "ProductionRate", "Capacity", });
        internal__static_com_lorvolin_proto_ResourceStorageProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_ResourceStorageProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.ResourceStorageProto, com.lorvolin.proto.ResourceStorageProto.Builder>(internal__static_com_lorvolin_proto_ResourceStorageProto__Descriptor,
                new string[] { "StructInfo", "ResourceType", "Capacity", });
        // Traced example: index 3 becomes the MoneyTreeProto descriptor. Its table pairs seven
        // names, from "StructInfo" to "FakeIAPProductId", with that descriptor's fields one by
        // one. A name that differs in case from the property, such as writing "FakeIapProductId",
        // would not be found.
        internal__static_com_lorvolin_proto_MoneyTreeProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_MoneyTreeProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.MoneyTreeProto, com.lorvolin.proto.MoneyTreeProto.Builder>(internal__static_com_lorvolin_proto_MoneyTreeProto__Descriptor,
                new string[] { "StructInfo", "ProductionRate", "Capacity", "DaysOfDuration", "DaysForRenewal", "IapProductId", "FakeIAPProductId", });
        internal__static_com_lorvolin_proto_ResearchHouseProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_ResearchHouseProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.ResearchHouseProto, com.lorvolin.proto.ResearchHouseProto.Builder>(internal__static_com_lorvolin_proto_ResearchHouseProto__Descriptor,
                new string[] { "StructInfo", "ResearchSpeedMultiplier", });
        // Index 5 is the sixth message type and is bound to HospitalProto. Its table pairs four
        // names, StructInfo, QueueSize, HealthPerSecond and SecsToFullyHealMultiplier, with the
        // first through fourth fields of that descriptor.
        internal__static_com_lorvolin_proto_HospitalProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_HospitalProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.HospitalProto, com.lorvolin.proto.HospitalProto.Builder>(internal__static_com_lorvolin_proto_HospitalProto__Descriptor,
                new string[] { "StructInfo", "QueueSize", "HealthPerSecond", "SecsToFullyHealMultiplier", });
        internal__static_com_lorvolin_proto_LabProto__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_LabProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.LabProto, com.lorvolin.proto.LabProto.Builder>(internal__static_com_lorvolin_proto_LabProto__Descriptor,
                new string[] { "StructInfo", "QueueSize", "PointsMultiplier", });
        // ResidenceProto at index 7 has seven names. Adding a field to this message means adding
        // its property name here at the matching position. Otherwise the counts no longer agree
        // and accessor construction fails when this class is first used.
        internal__static_com_lorvolin_proto_ResidenceProto__Descriptor = Descriptor.MessageTypes[7];
        internal__static_com_lorvolin_proto_ResidenceProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.ResidenceProto, com.lorvolin.proto.ResidenceProto.Builder>(internal__static_com_lorvolin_proto_ResidenceProto__Descriptor,
                new string[] { "StructInfo", "NumMonsterSlots", "NumBonusMonsterSlots", "NumGemsRequired", "NumAcceptedFbInvites", "OccupationName", "ImgSuffix", });
        // TownHallProto at index 8 has the longest table after StructureInfoProto, with twelve
        // names ending in "NumEvoChambers".
        internal__static_com_lorvolin_proto_TownHallProto__Descriptor = Descriptor.MessageTypes[8];
        internal__static_com_lorvolin_proto_TownHallProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.TownHallProto, com.lorvolin.proto.TownHallProto.Builder>(internal__static_com_lorvolin_proto_TownHallProto__Descriptor,
                new string[] { "StructInfo", "NumResourceOneGenerators", "NumResourceOneStorages", "NumResourceTwoGenerators", "NumResourceTwoStorages", "NumHospitals", "NumResidences", "NumMonsterSlots", "NumLabs", "PvpQueueCashCost", "ResourceCapacity", "NumEvoChambers", });
        internal__static_com_lorvolin_proto_MiniJobCenterProto__Descriptor = Descriptor.MessageTypes[9];
        internal__static_com_lorvolin_proto_MiniJobCenterProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.MiniJobCenterProto, com.lorvolin.proto.MiniJobCenterProto.Builder>(internal__static_com_lorvolin_proto_MiniJobCenterProto__Descriptor,
                new string[] { "StructInfo", "GeneratedJobLimit", "HoursBetweenJobGeneration", });
        // FullUserStructureProto at index 10 has nine names, starting with "UserStructUuid" rather
        // than "StructInfo". Its table follows the same rule: each name is resolved against this
        // class and its builder and matched to the descriptor field at the same position.
        internal__static_com_lorvolin_proto_FullUserStructureProto__Descriptor = Descriptor.MessageTypes[10];
        internal__static_com_lorvolin_proto_FullUserStructureProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.FullUserStructureProto, com.lorvolin.proto.FullUserStructureProto.Builder>(internal__static_com_lorvolin_proto_FullUserStructureProto__Descriptor,
                new string[] { "UserStructUuid", "UserUuid", "StructId", "LastRetrieved", "PurchaseTime", "IsComplete", "Coordinates", "Orientation", "FbInviteStructLvl", });
        // Index 11 is bound to CoordinateProto with only the names "X" and "Y". The first of the
        // descriptor's fields maps to the X property and the second to Y.
        internal__static_com_lorvolin_proto_CoordinateProto__Descriptor = Descriptor.MessageTypes[11];
        internal__static_com_lorvolin_proto_CoordinateProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.CoordinateProto, com.lorvolin.proto.CoordinateProto.Builder>(internal__static_com_lorvolin_proto_CoordinateProto__Descriptor,
                new string[] { "X", "Y", });
        // TutorialStructProto at index 12 uses "Coordinate", singular. FullUserStructureProto and
        // UserObstacleProto use "Coordinates". Each spelling must match the property on its own
        // class exactly.
        internal__static_com_lorvolin_proto_TutorialStructProto__Descriptor = Descriptor.MessageTypes[12];
        internal__static_com_lorvolin_proto_TutorialStructProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.TutorialStructProto, com.lorvolin.proto.TutorialStructProto.Builder>(internal__static_com_lorvolin_proto_TutorialStructProto__Descriptor,
                new string[] { "StructId", "Coordinate", });
        // ObstacleProto at index 13 lists fourteen names. "ShadowHorizontalOfffset" is spelled the
        // same way as in the StructureInfoProto table, and the spelling here must match this
        // class's property name letter for letter.
        internal__static_com_lorvolin_proto_ObstacleProto__Descriptor = Descriptor.MessageTypes[13];
        internal__static_com_lorvolin_proto_ObstacleProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.ObstacleProto, com.lorvolin.proto.ObstacleProto.Builder>(internal__static_com_lorvolin_proto_ObstacleProto__Descriptor,
                new string[] { "ObstacleId", "Name", "RemovalCostType", "Cost", "SecondsToRemove", "Width", "Height", "ImgName", "ImgVerticalPixelOffset", "Description", "ChanceToAppear", "ShadowImgName", "ShadowVerticalOffset", "ShadowHorizontalOfffset", });
        // Index 14 goes to MinimumObstacleProto with three names: ObstacleId, Coordinate and
        // Orientation.
        internal__static_com_lorvolin_proto_MinimumObstacleProto__Descriptor = Descriptor.MessageTypes[14];
        internal__static_com_lorvolin_proto_MinimumObstacleProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.MinimumObstacleProto, com.lorvolin.proto.MinimumObstacleProto.Builder>(internal__static_com_lorvolin_proto_MinimumObstacleProto__Descriptor,
                new string[] { "ObstacleId", "Coordinate", "Orientation", });
        // UserObstacleProto at index 15 has six names, from "UserObstacleUuid" through
        // "RemovalStartTime".
        internal__static_com_lorvolin_proto_UserObstacleProto__Descriptor = Descriptor.MessageTypes[15];
        internal__static_com_lorvolin_proto_UserObstacleProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.UserObstacleProto, com.lorvolin.proto.UserObstacleProto.Builder>(internal__static_com_lorvolin_proto_UserObstacleProto__Descriptor,
                new string[] { "UserObstacleUuid", "UserUuid", "ObstacleId", "Coordinates", "Orientation", "RemovalStartTime", });
        // EvoChamberProto at index 16 pairs three names, StructInfo, QualityUnlocked and
        // EvoTierUnlocked, with its descriptor's fields in order.
        internal__static_com_lorvolin_proto_EvoChamberProto__Descriptor = Descriptor.MessageTypes[16];
        internal__static_com_lorvolin_proto_EvoChamberProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.EvoChamberProto, com.lorvolin.proto.EvoChamberProto.Builder>(internal__static_com_lorvolin_proto_EvoChamberProto__Descriptor,
                new string[] { "StructInfo", "QualityUnlocked", "EvoTierUnlocked", });
        internal__static_com_lorvolin_proto_TeamCenterProto__Descriptor = Descriptor.MessageTypes[17];
        internal__static_com_lorvolin_proto_TeamCenterProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.TeamCenterProto, com.lorvolin.proto.TeamCenterProto.Builder>(internal__static_com_lorvolin_proto_TeamCenterProto__Descriptor,
                new string[] { "StructInfo", "TeamCostLimit", });
        internal__static_com_lorvolin_proto_ClanHouseProto__Descriptor = Descriptor.MessageTypes[18];
        internal__static_com_lorvolin_proto_ClanHouseProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.ClanHouseProto, com.lorvolin.proto.ClanHouseProto.Builder>(internal__static_com_lorvolin_proto_ClanHouseProto__Descriptor,
                new string[] { "StructInfo", "MaxHelpersPerSolicitation", "TeamDonationPowerLimit", });
        internal__static_com_lorvolin_proto_PvpBoardHouseProto__Descriptor = Descriptor.MessageTypes[19];
        internal__static_com_lorvolin_proto_PvpBoardHouseProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.PvpBoardHouseProto, com.lorvolin.proto.PvpBoardHouseProto.Builder>(internal__static_com_lorvolin_proto_PvpBoardHouseProto__Descriptor,
                new string[] { "StructInfo", "PvpBoardPowerLimit", });
        // PvpBoardObstacleProto at index 20 has five names and, like a few others here, does not
        // start with "StructInfo". The position rule still applies.
        internal__static_com_lorvolin_proto_PvpBoardObstacleProto__Descriptor = Descriptor.MessageTypes[20];
        internal__static_com_lorvolin_proto_PvpBoardObstacleProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.PvpBoardObstacleProto, com.lorvolin.proto.PvpBoardObstacleProto.Builder>(internal__static_com_lorvolin_proto_PvpBoardObstacleProto__Descriptor,
                new string[] { "PvpBoardId", "Name", "ObstacleType", "PowerAmt", "InitiallyAvailable", });
        // UserPvpBoardObstacleProto is bound to index 21, the second to last message position used
        // here.
        internal__static_com_lorvolin_proto_UserPvpBoardObstacleProto__Descriptor = Descriptor.MessageTypes[21];
        internal__static_com_lorvolin_proto_UserPvpBoardObstacleProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.UserPvpBoardObstacleProto, com.lorvolin.proto.UserPvpBoardObstacleProto.Builder>(internal__static_com_lorvolin_proto_UserPvpBoardObstacleProto__Descriptor,
                new string[] { "UserPvpBoardObstacleId", "UserUuid", "ObstacleId", "PosX", "PosY", });
        // Index 22 is the highest used, so the serialized file must contain at least twenty-three
        // message types. A smaller list would make this lookup throw ArgumentOutOfRangeException
        // and leave the type uninitialized.
        internal__static_com_lorvolin_proto_BattleItemFactoryProto__Descriptor = Descriptor.MessageTypes[22];
        internal__static_com_lorvolin_proto_BattleItemFactoryProto__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<com.lorvolin.proto.BattleItemFactoryProto, com.lorvolin.proto.BattleItemFactoryProto.Builder>(internal__static_com_lorvolin_proto_BattleItemFactoryProto__Descriptor,
                new string[] { "StructInfo", "PowerLimit", });
        // The delegate's return value is an ExtensionRegistry. Returning null supplies none, so
        // the library keeps the descriptor it has already built and passed in as root.
        return null;
      };
      // Parses the bytes, links them against the two dependency descriptors and then calls the
      // assigner. Reading Item.Descriptor and SharedEnumConfig.Descriptor runs their classes'
      // static constructors first. Their file descriptors therefore exist before this file refers
      // to any types they declare.
      Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new Google.ProtocolBuffers.Descriptors.FileDescriptor[] {
        global::com.lorvolin.proto.Item.Descriptor, 
        com.lorvolin.proto.SharedEnumConfig.Descriptor, 
          }, assigner);
    }
    #endregion
    
    /// <summary>
    /// Adds nothing to the registry passed in. It returns at once for any argument, including null,
    /// so callers can invoke it uniformly alongside other files' registration methods.
    /// </summary>
    public static void RegisterAllExtensions(Google.ProtocolBuffers.ExtensionRegistry registry) {
    }
    /// <summary>
    /// Reading this property triggers the static constructor on first use. Outside the callback
    /// above, callers therefore get the built file descriptor and never null.
    /// </summary>
    public static Google.ProtocolBuffers.Descriptors.FileDescriptor Descriptor {
      get { return descriptor; }
    }
  }
}
