/*
 * Builds and holds the reflection metadata for nineteen clan-related protocol buffer message
 * types, from one serialized file descriptor embedded as Base64 text. The static constructor
 * decodes that text and hands it, with the already-built descriptors of five other proto files, to
 * the Protocol Buffers runtime. The runtime builds the root file descriptor and calls back a
 * delegate that stores it. That delegate then fills one message descriptor and one field accessor
 * table per message type, picking each descriptor by its position in the file. Every static field
 * here stays null until that callback has run. Because the class has an explicit static
 * constructor, the first access to any of its static members runs the whole build first.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.lorvolin.proto {
  /// <summary>
  /// Holder for reflection information generated from Clan.proto
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class Clan {
  
    #region Extension registration
    /// <summary>
    /// Left empty because this file declares no extensions, so the registry passed in comes back
    /// unchanged. Callers can still call this the same way they call the other generated holder
    /// classes.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Each Descriptor field here is assigned once, inside the assigner delegate in the static
    /// constructor, from Descriptor.MessageTypes at a fixed index. FullClanProto takes index 0.
    /// Reading any of these fields first runs the static constructor, so callers outside the class
    /// never see the null default.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_FullClanProto__Descriptor;
    /// <summary>
    /// Links FullClanProto and its Builder to the generated properties named in the static
    /// constructor, so reflection-based code can get and set fields through this table. It is built
    /// from the descriptor on the line above, so that descriptor must already be assigned when the
    /// table is created.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullClanProto, global::com.lorvolin.proto.FullClanProto.Builder> internal__static_com_lorvolin_proto_FullClanProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_FullUserClanProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullUserClanProto, global::com.lorvolin.proto.FullUserClanProto.Builder> internal__static_com_lorvolin_proto_FullUserClanProto__FieldAccessorTable;
    /// <summary>
    /// The descriptor for the message that pairs a full clan with its size, taken from index 2 of
    /// the file's message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_FullClanProtoWithClanSize__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullClanProtoWithClanSize, global::com.lorvolin.proto.FullClanProtoWithClanSize.Builder> internal__static_com_lorvolin_proto_FullClanProtoWithClanSize__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MinimumUserProtoForClans__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserProtoForClans, global::com.lorvolin.proto.MinimumUserProtoForClans.Builder> internal__static_com_lorvolin_proto_MinimumUserProtoForClans__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the raid message, index 4. Its accessor table on the next line covers ten
    /// properties, the last being the repeated RaidStages.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ClanRaidProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanRaidProto, global::com.lorvolin.proto.ClanRaidProto.Builder> internal__static_com_lorvolin_proto_ClanRaidProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ClanRaidStageProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanRaidStageProto, global::com.lorvolin.proto.ClanRaidStageProto.Builder> internal__static_com_lorvolin_proto_ClanRaidStageProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ClanRaidStageMonsterProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanRaidStageMonsterProto, global::com.lorvolin.proto.ClanRaidStageMonsterProto.Builder> internal__static_com_lorvolin_proto_ClanRaidStageMonsterProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ClanRaidStageRewardProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanRaidStageRewardProto, global::com.lorvolin.proto.ClanRaidStageRewardProto.Builder> internal__static_com_lorvolin_proto_ClanRaidStageRewardProto__FieldAccessorTable;
    /// <summary>
    /// The persistent clan event types, indices 8 through 13, are filled in the same order as they
    /// are declared here. Each accessor table is created right after its descriptor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PersistentClanEventProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentClanEventProto, global::com.lorvolin.proto.PersistentClanEventProto.Builder> internal__static_com_lorvolin_proto_PersistentClanEventProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PersistentClanEventClanInfoProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentClanEventClanInfoProto, global::com.lorvolin.proto.PersistentClanEventClanInfoProto.Builder> internal__static_com_lorvolin_proto_PersistentClanEventClanInfoProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PersistentClanEventUserInfoProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentClanEventUserInfoProto, global::com.lorvolin.proto.PersistentClanEventUserInfoProto.Builder> internal__static_com_lorvolin_proto_PersistentClanEventUserInfoProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PersistentClanEventUserRewardProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentClanEventUserRewardProto, global::com.lorvolin.proto.PersistentClanEventUserRewardProto.Builder> internal__static_com_lorvolin_proto_PersistentClanEventUserRewardProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PersistentClanEventRaidStageHistoryProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto, global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto.Builder> internal__static_com_lorvolin_proto_PersistentClanEventRaidStageHistoryProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PersistentClanEventRaidHistoryProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentClanEventRaidHistoryProto, global::com.lorvolin.proto.PersistentClanEventRaidHistoryProto.Builder> internal__static_com_lorvolin_proto_PersistentClanEventRaidHistoryProto__FieldAccessorTable;
    /// <summary>
    /// ClanIconProto uses index 14. The fields from here to the end follow the same
    /// descriptor-then-table pattern, up to ClanDataProto at index 18.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ClanIconProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanIconProto, global::com.lorvolin.proto.ClanIconProto.Builder> internal__static_com_lorvolin_proto_ClanIconProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ClanHelpProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanHelpProto, global::com.lorvolin.proto.ClanHelpProto.Builder> internal__static_com_lorvolin_proto_ClanHelpProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ClanHelpNoticeProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanHelpNoticeProto, global::com.lorvolin.proto.ClanHelpNoticeProto.Builder> internal__static_com_lorvolin_proto_ClanHelpNoticeProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ClanInviteProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanInviteProto, global::com.lorvolin.proto.ClanInviteProto.Builder> internal__static_com_lorvolin_proto_ClanInviteProto__FieldAccessorTable;
    /// <summary>
    /// Last descriptor in the file, index 18. Its table lists four properties, all of them message
    /// lists gathered into one container.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ClanDataProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanDataProto, global::com.lorvolin.proto.ClanDataProto.Builder> internal__static_com_lorvolin_proto_ClanDataProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the root file descriptor for this proto file. Dependent files can pass this property
    /// in their own dependency arrays, and reading it from outside runs the static constructor
    /// first, so it is already set by then.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. It is written only by the assigner delegate, before any
    /// per-message field is read from it.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once per application domain. If any step throws, the runtime wraps the error in a
    /// TypeInitializationException, and every later access to the class fails the same way.
    /// </summary>
    static Clan() {
      // Joins the string pieces back into one Base64 string and decodes it into the bytes of a
      // serialized file descriptor. The pieces exist only to keep source lines short; their order
      // matters, and any changed character corrupts the bytes and makes the build in the last
      // statement fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpDbGFuLnByb3RvEg5jb20ubHZsNi5wcm90bxoMQmF0dGxlLnByb3RvGgpD",
            "aGF0LnByb3RvGhJNb25zdGVyU3R1ZmYucHJvdG8aFlNoYXJlZEVudW1Db25m",
            "aWcucHJvdG8aClVzZXIucHJvdG8imAEKDUZ1bGxDbGFuUHJvdG8SEAoIY2xh",
            "blV1aWQYASABKAkSDAoEbmFtZRgCIAEoCRISCgpjcmVhdGVUaW1lGAQgASgD",
            "EhMKC2Rlc2NyaXB0aW9uGAUgASgJEgsKA3RhZxgGIAEoCRIdChVyZXF1ZXN0",
            "VG9Kb2luUmVxdWlyZWQYByABKAgSEgoKY2xhbkljb25JZBgIIAEoBSJ8ChFG",
            "dWxsVXNlckNsYW5Qcm90bxIQCgh1c2VyVXVpZBgBIAEoCRIQCghjbGFuVXVp",
            "ZBgCIAEoCRIuCgZzdGF0dXMYAyABKA4yHi5jb20ubHZsNi5wcm90by5Vc2Vy",
            "Q2xhblN0YXR1cxITCgtyZXF1ZXN0VGltZRgEIAEoAyJaChlGdWxsQ2xhblBy",
            "b3RvV2l0aENsYW5TaXplEisKBGNsYW4YASABKAsyHS5jb20ubHZsNi5wcm90",
            "by5GdWxsQ2xhblByb3RvEhAKCGNsYW5TaXplGAIgASgFIugBChhNaW5pbXVt",
            "VXNlclByb3RvRm9yQ2xhbnMSMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYu",
            "cHJvdG8uTWluaW11bVVzZXJQcm90bxIyCgpjbGFuU3RhdHVzGAIgASgOMh4u",
            "Y29tLmx2bDYucHJvdG8uVXNlckNsYW5TdGF0dXMSGAoQcmFpZENvbnRyaWJ1",
            "dGlvbhgDIAEoAhISCgpiYXR0bGVzV29uGAQgASgFEh0KFW51bUNsYW5IZWxw",
            "c1NvbGljaXRlZBgFIAEoBRIZChFudW1DbGFuSGVscHNHaXZlbhgGIAEoBSK9",
            "AgoNQ2xhblJhaWRQcm90bxISCgpjbGFuUmFpZElkGAEgASgFEhQKDGNsYW5S",
            "YWlkTmFtZRgCIAEoCRIaChJhY3RpdmVUaXRsZUltZ05hbWUYAyABKAkSHwoX",
            "YWN0aXZlQmFja2dyb3VuZEltZ05hbWUYBCABKAkSGQoRYWN0aXZlRGVzY3Jp",
            "cHRpb24YBSABKAkSHgoWaW5hY3RpdmVNb25zdGVySW1nTmFtZRgGIAEoCRIb",
            "ChNpbmFjdGl2ZURlc2NyaXB0aW9uGAcgASgJEhQKDGRpYWxvZ3VlVGV4dBgI",
            "IAEoCRIfChdzcG90bGlnaHRNb25zdGVySW1nTmFtZRgJIAEoCRI2CgpyYWlk",
            "U3RhZ2VzGAogAygLMiIuY29tLmx2bDYucHJvdG8uQ2xhblJhaWRTdGFnZVBy",
            "b3RvIvoBChJDbGFuUmFpZFN0YWdlUHJvdG8SFwoPY2xhblJhaWRTdGFnZUlk",
            "GAEgASgFEhIKCmNsYW5SYWlkSWQYAiABKAUSFwoPZHVyYXRpb25NaW51dGVz",
            "GAMgASgFEhAKCHN0YWdlTnVtGAQgASgFEgwKBG5hbWUYBSABKAkSOwoIbW9u",
            "c3RlcnMYCyADKAsyKS5jb20ubHZsNi5wcm90by5DbGFuUmFpZFN0YWdlTW9u",
            "c3RlclByb3RvEkEKD3Bvc3NpYmxlUmV3YXJkcxgMIAMoCzIoLmNvbS5sdmw2",
            "LnByb3RvLkNsYW5SYWlkU3RhZ2VSZXdhcmRQcm90byJxChlDbGFuUmFpZFN0",
            "YWdlTW9uc3RlclByb3RvEg4KBmNyc21JZBgBIAEoBRIRCgltb25zdGVySWQY",
            "AyABKAUSEQoJbW9uc3RlckhwGAQgASgFEg4KBm1pbkRtZxgFIAEoBRIOCgZt",
            "YXhEbWcYBiABKAUilwEKGENsYW5SYWlkU3RhZ2VSZXdhcmRQcm90bxIOCgZj",
            "cnNySWQYASABKAUSFAoMbWluT2lsUmV3YXJkGAMgASgFEhQKDG1heE9pbFJl",
            "d2FyZBgEIAEoBRIVCg1taW5DYXNoUmV3YXJkGAUgASgFEhUKDW1heENhc2hS",
            "ZXdhcmQYBiABKAUSEQoJbW9uc3RlcklkGAcgASgFIqoBChhQZXJzaXN0ZW50",
            "Q2xhbkV2ZW50UHJvdG8SEwoLY2xhbkV2ZW50SWQYASABKAUSNAoJZGF5T2ZX",
            "ZWVrGAIgASgOMhkuY29tLmx2bDYucHJvdG8uRGF5T2ZXZWVrOgZNT05EQVkS",
            "EQoJc3RhcnRIb3VyGAMgASgFEhwKFGV2ZW50RHVyYXRpb25NaW51dGVzGAQg",
            "ASgFEhIKCmNsYW5SYWlkSWQYBSABKAUivQEKIFBlcnNpc3RlbnRDbGFuRXZl",
            "bnRDbGFuSW5mb1Byb3RvEhAKCGNsYW5VdWlkGAEgASgJEhMKC2NsYW5FdmVu",
            "dElkGAIgASgFEhIKCmNsYW5SYWlkSWQYAyABKAUSFwoPY2xhblJhaWRTdGFn",
            "ZUlkGAQgASgFEhYKDnN0YWdlU3RhcnRUaW1lGAUgASgDEg4KBmNyc21JZBgG",
            "IAEoBRIdChVzdGFnZU1vbnN0ZXJTdGFydFRpbWUYByABKAMi0wEKIFBlcnNp",
            "c3RlbnRDbGFuRXZlbnRVc2VySW5mb1Byb3RvEhAKCHVzZXJVdWlkGAEgASgJ",
            "EhAKCGNsYW5VdWlkGAIgASgJEgwKBGNySWQYAyABKAUSEQoJY3JEbWdEb25l",
            "GAQgASgFEhIKCmNyc0RtZ0RvbmUYBiABKAUSEwoLY3JzbURtZ0RvbmUYCCAB",
            "KAUSQQoMdXNlck1vbnN0ZXJzGAkgASgLMisuY29tLmx2bDYucHJvdG8uVXNl",
            "ckN1cnJlbnRNb25zdGVyVGVhbVByb3RvItYBCiJQZXJzaXN0ZW50Q2xhbkV2",
            "ZW50VXNlclJld2FyZFByb3RvEhIKCnJld2FyZFV1aWQYASABKAkSEAoIdXNl",
            "clV1aWQYAiABKAkSEgoKY3JzRW5kVGltZRgEIAEoAxI4CgxyZXNvdXJjZVR5",
            "cGUYBSABKA4yHC5jb20ubHZsNi5wcm90by5SZXNvdXJjZVR5cGU6BENBU0gS",
            "FAoMc3RhdGljRGF0YUlkGAYgASgFEhAKCHF1YW50aXR5GAcgASgFEhQKDHRp",
            "bWVSZWRlZW1lZBgJIAEoAyLmAQooUGVyc2lzdGVudENsYW5FdmVudFJhaWRT",
            "dGFnZUhpc3RvcnlQcm90bxJDCgdyZXdhcmRzGAEgAygLMjIuY29tLmx2bDYu",
            "cHJvdG8uUGVyc2lzdGVudENsYW5FdmVudFVzZXJSZXdhcmRQcm90bxIPCgdl",
            "dmVudElkGAIgASgFEhIKCmNsYW5SYWlkSWQYAyABKAUSFwoPY2xhblJhaWRT",
            "dGFnZUlkGAQgASgFEhIKCmNyc0VuZFRpbWUYBSABKAMSEgoKY3JzRG1nRG9u",
            "ZRgGIAEoBRIPCgdzdGFnZUhwGAcgASgFIlkKI1BlcnNpc3RlbnRDbGFuRXZl",
            "bnRSYWlkSGlzdG9yeVByb3RvEhAKCHVzZXJVdWlkGAEgASgJEg0KBWNyRG1n",
            "GAIgASgFEhEKCWNsYW5DckRtZxgDIAEoBSJJCg1DbGFuSWNvblByb3RvEhIK",
            "CmNsYW5JY29uSWQYASABKAUSDwoHaW1nTmFtZRgCIAEoCRITCgtpc0F2YWls",
            "YWJsZRgDIAEoCCKbAgoNQ2xhbkhlbHBQcm90bxIUCgxjbGFuSGVscFV1aWQY",
            "ASABKAkSEAoIY2xhblV1aWQYAiABKAkSLQoDbXVwGAMgASgLMiAuY29tLmx2",
            "bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIUCgx1c2VyRGF0YVV1aWQYBCAB",
            "KAkSOQoIaGVscFR5cGUYBSABKA4yHi5jb20ubHZsNi5wcm90by5HYW1lQWN0",
            "aW9uVHlwZToHTk9fSEVMUBIVCg10aW1lUmVxdWVzdGVkGAYgASgDEhIKCm1h",
            "eEhlbHBlcnMYByABKAUSEwoLaGVscGVyVXVpZHMYCCADKAkSDAoEb3BlbhgJ",
            "IAEoCBIUCgxzdGF0aWNEYXRhSWQYCiABKAUifAoTQ2xhbkhlbHBOb3RpY2VQ",
            "cm90bxI5CghoZWxwVHlwZRgBIAEoDjIeLmNvbS5sdmw2LnByb3RvLkdhbWVB",
            "Y3Rpb25UeXBlOgdOT19IRUxQEhQKDHVzZXJEYXRhVXVpZBgCIAEoCRIUCgxz",
            "dGF0aWNEYXRhSWQYAyABKAUi5gEKD0NsYW5JbnZpdGVQcm90bxISCgppbnZp",
            "dGVVdWlkGAEgASgJEhAKCHVzZXJVdWlkGAIgASgJEhcKC2ludml0ZXJVdWlk",
            "GAMgASgJQgIYARIxCgdpbnZpdGVyGAYgASgLMiAuY29tLmx2bDYucHJvdG8u",
            "TWluaW11bVVzZXJQcm90bxIUCghjbGFuVXVpZBgEIAEoCUICGAESNQoLaW52",
            "aXRlckNsYW4YByABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtQ2xhblBy",
            "b3RvEhQKDHRpbWVPZkludml0ZRgFIAEoAyKJAgoNQ2xhbkRhdGFQcm90bxI4",
            "CgljbGFuQ2hhdHMYASADKAsyJS5jb20ubHZsNi5wcm90by5Hcm91cENoYXRN",
            "ZXNzYWdlUHJvdG8SMwoMY2xhbkhlbHBpbmdzGAIgAygLMh0uY29tLmx2bDYu",
            "cHJvdG8uQ2xhbkhlbHBQcm90bxI5Cg1jbGFuQXZlbmdpbmdzGAMgAygLMiIu",
            "Y29tLmx2bDYucHJvdG8uUHZwQ2xhbkF2ZW5nZVByb3RvEk4KGWNsYW5Eb25h",
            "dGlvblNvbGljaXRhdGlvbnMYBCADKAsyKy5jb20ubHZsNi5wcm90by5DbGFu",
            "TWVtYmVyVGVhbURvbmF0aW9uUHJvdG8qWAoOVXNlckNsYW5TdGF0dXMSCgoG",
            "TEVBREVSEAESEQoNSlVOSU9SX0xFQURFUhACEgsKB0NBUFRBSU4QAxIKCgZN",
            "RU1CRVIQBBIOCgpSRVFVRVNUSU5HEApCC0IJQ2xhblByb3Rv"));
      // Callback the runtime invokes once it has built the root FileDescriptor from the decoded
      // bytes. It is where the per-message descriptor and accessor-table fields get their values.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must come first, because every following line reads the Descriptor property, which
        // returns this field. Moving it lower would leave Descriptor null and make the next line
        // throw a NullReferenceException.
        descriptor = root;
        // MessageTypes lists the messages in the order they appear in the serialized descriptor,
        // so each index used here must match that order. A mismatch would bind a class to the
        // wrong message's fields.
        internal__static_com_lorvolin_proto_FullClanProto__Descriptor = Descriptor.MessageTypes[0];
        // The string array names the generated C# properties, one per field of the descriptor, and
        // the table pairs them by position. FullClanProto has seven entries, from ClanUuid at
        // position 0 to ClanIconId at position 6, and adding or reordering a field means changing
        // this list in the same order.
        internal__static_com_lorvolin_proto_FullClanProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullClanProto, global::com.lorvolin.proto.FullClanProto.Builder>(internal__static_com_lorvolin_proto_FullClanProto__Descriptor,
                new string[] { "ClanUuid", "Name", "CreateTime", "Description", "Tag", "RequestToJoinRequired", "ClanIconId", });
        // Index 1. Its table lists four properties, one of which, Status, is accessed like any
        // other field even though it holds an enum value.
        internal__static_com_lorvolin_proto_FullUserClanProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_FullUserClanProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullUserClanProto, global::com.lorvolin.proto.FullUserClanProto.Builder>(internal__static_com_lorvolin_proto_FullUserClanProto__Descriptor,
                new string[] { "UserUuid", "ClanUuid", "Status", "RequestTime", });
        // Index 2. Only two properties: Clan, which holds a nested message, and ClanSize.
        internal__static_com_lorvolin_proto_FullClanProtoWithClanSize__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_FullClanProtoWithClanSize__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullClanProtoWithClanSize, global::com.lorvolin.proto.FullClanProtoWithClanSize.Builder>(internal__static_com_lorvolin_proto_FullClanProtoWithClanSize__Descriptor,
                new string[] { "Clan", "ClanSize", });
        // Index 3. Six properties, starting with Sender and ending with the two clan-help
        // counters.
        internal__static_com_lorvolin_proto_MinimumUserProtoForClans__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_MinimumUserProtoForClans__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserProtoForClans, global::com.lorvolin.proto.MinimumUserProtoForClans.Builder>(internal__static_com_lorvolin_proto_MinimumUserProtoForClans__Descriptor,
                new string[] { "Sender", "ClanStatus", "RaidContribution", "BattlesWon", "NumClanHelpsSolicited", "NumClanHelpsGiven", });
        // Index 4. Ten properties, mostly text and image-name fields, with RaidStages as the one
        // repeated nested-message field at the end.
        internal__static_com_lorvolin_proto_ClanRaidProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_ClanRaidProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanRaidProto, global::com.lorvolin.proto.ClanRaidProto.Builder>(internal__static_com_lorvolin_proto_ClanRaidProto__Descriptor,
                new string[] { "ClanRaidId", "ClanRaidName", "ActiveTitleImgName", "ActiveBackgroundImgName", "ActiveDescription", "InactiveMonsterImgName", "InactiveDescription", "DialogueText", "SpotlightMonsterImgName", "RaidStages", });
        // Index 5. Seven properties; the last two, Monsters and PossibleRewards, are lists of the
        // messages at indices 6 and 7.
        internal__static_com_lorvolin_proto_ClanRaidStageProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_ClanRaidStageProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanRaidStageProto, global::com.lorvolin.proto.ClanRaidStageProto.Builder>(internal__static_com_lorvolin_proto_ClanRaidStageProto__Descriptor,
                new string[] { "ClanRaidStageId", "ClanRaidId", "DurationMinutes", "StageNum", "Name", "Monsters", "PossibleRewards", });
        // Index 6. Five properties, with MinDmg and MaxDmg describing a damage range per stage
        // monster.
        internal__static_com_lorvolin_proto_ClanRaidStageMonsterProto__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_ClanRaidStageMonsterProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanRaidStageMonsterProto, global::com.lorvolin.proto.ClanRaidStageMonsterProto.Builder>(internal__static_com_lorvolin_proto_ClanRaidStageMonsterProto__Descriptor,
                new string[] { "CrsmId", "MonsterId", "MonsterHp", "MinDmg", "MaxDmg", });
        // Index 7. Six properties holding min and max oil and cash reward bounds plus a MonsterId.
        internal__static_com_lorvolin_proto_ClanRaidStageRewardProto__Descriptor = Descriptor.MessageTypes[7];
        internal__static_com_lorvolin_proto_ClanRaidStageRewardProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanRaidStageRewardProto, global::com.lorvolin.proto.ClanRaidStageRewardProto.Builder>(internal__static_com_lorvolin_proto_ClanRaidStageRewardProto__Descriptor,
                new string[] { "CrsrId", "MinOilReward", "MaxOilReward", "MinCashReward", "MaxCashReward", "MonsterId", });
        // Index 8. Five properties, including DayOfWeek and StartHour, which together with
        // EventDurationMinutes place the event in a weekly schedule.
        internal__static_com_lorvolin_proto_PersistentClanEventProto__Descriptor = Descriptor.MessageTypes[8];
        internal__static_com_lorvolin_proto_PersistentClanEventProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentClanEventProto, global::com.lorvolin.proto.PersistentClanEventProto.Builder>(internal__static_com_lorvolin_proto_PersistentClanEventProto__Descriptor,
                new string[] { "ClanEventId", "DayOfWeek", "StartHour", "EventDurationMinutes", "ClanRaidId", });
        // Index 9. Seven properties tracking a clan's current raid stage and stage-monster, each
        // with its own start time.
        internal__static_com_lorvolin_proto_PersistentClanEventClanInfoProto__Descriptor = Descriptor.MessageTypes[9];
        internal__static_com_lorvolin_proto_PersistentClanEventClanInfoProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentClanEventClanInfoProto, global::com.lorvolin.proto.PersistentClanEventClanInfoProto.Builder>(internal__static_com_lorvolin_proto_PersistentClanEventClanInfoProto__Descriptor,
                new string[] { "ClanUuid", "ClanEventId", "ClanRaidId", "ClanRaidStageId", "StageStartTime", "CrsmId", "StageMonsterStartTime", });
        // Index 10. Seven properties holding per-user damage at the raid, stage and stage-monster
        // levels, plus UserMonsters.
        internal__static_com_lorvolin_proto_PersistentClanEventUserInfoProto__Descriptor = Descriptor.MessageTypes[10];
        internal__static_com_lorvolin_proto_PersistentClanEventUserInfoProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentClanEventUserInfoProto, global::com.lorvolin.proto.PersistentClanEventUserInfoProto.Builder>(internal__static_com_lorvolin_proto_PersistentClanEventUserInfoProto__Descriptor,
                new string[] { "UserUuid", "ClanUuid", "CrId", "CrDmgDone", "CrsDmgDone", "CrsmDmgDone", "UserMonsters", });
        // Index 11. Seven properties for one reward entry, ending with TimeRedeemed.
        internal__static_com_lorvolin_proto_PersistentClanEventUserRewardProto__Descriptor = Descriptor.MessageTypes[11];
        internal__static_com_lorvolin_proto_PersistentClanEventUserRewardProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentClanEventUserRewardProto, global::com.lorvolin.proto.PersistentClanEventUserRewardProto.Builder>(internal__static_com_lorvolin_proto_PersistentClanEventUserRewardProto__Descriptor,
                new string[] { "RewardUuid", "UserUuid", "CrsEndTime", "ResourceType", "StaticDataId", "Quantity", "TimeRedeemed", });
        // Index 12. Rewards is a list of the index 11 message, followed by six scalar history
        // properties.
        internal__static_com_lorvolin_proto_PersistentClanEventRaidStageHistoryProto__Descriptor = Descriptor.MessageTypes[12];
        internal__static_com_lorvolin_proto_PersistentClanEventRaidStageHistoryProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto, global::com.lorvolin.proto.PersistentClanEventRaidStageHistoryProto.Builder>(internal__static_com_lorvolin_proto_PersistentClanEventRaidStageHistoryProto__Descriptor,
                new string[] { "Rewards", "EventId", "ClanRaidId", "ClanRaidStageId", "CrsEndTime", "CrsDmgDone", "StageHp", });
        // Index 13. Three properties comparing a user's damage, CrDmg, with the clan total,
        // ClanCrDmg.
        internal__static_com_lorvolin_proto_PersistentClanEventRaidHistoryProto__Descriptor = Descriptor.MessageTypes[13];
        internal__static_com_lorvolin_proto_PersistentClanEventRaidHistoryProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentClanEventRaidHistoryProto, global::com.lorvolin.proto.PersistentClanEventRaidHistoryProto.Builder>(internal__static_com_lorvolin_proto_PersistentClanEventRaidHistoryProto__Descriptor,
                new string[] { "UserUuid", "CrDmg", "ClanCrDmg", });
        // Index 14. Three properties: an id, an image name and an availability flag.
        internal__static_com_lorvolin_proto_ClanIconProto__Descriptor = Descriptor.MessageTypes[14];
        internal__static_com_lorvolin_proto_ClanIconProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanIconProto, global::com.lorvolin.proto.ClanIconProto.Builder>(internal__static_com_lorvolin_proto_ClanIconProto__Descriptor,
                new string[] { "ClanIconId", "ImgName", "IsAvailable", });
        // Index 15. With ten properties this is the largest table; HelperUuids is the one list of
        // plain values, and Mup holds a nested message.
        internal__static_com_lorvolin_proto_ClanHelpProto__Descriptor = Descriptor.MessageTypes[15];
        internal__static_com_lorvolin_proto_ClanHelpProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanHelpProto, global::com.lorvolin.proto.ClanHelpProto.Builder>(internal__static_com_lorvolin_proto_ClanHelpProto__Descriptor,
                new string[] { "ClanHelpUuid", "ClanUuid", "Mup", "UserDataUuid", "HelpType", "TimeRequested", "MaxHelpers", "HelperUuids", "Open", "StaticDataId", });
        // Index 16. Three properties, a subset of those of the index 15 message.
        internal__static_com_lorvolin_proto_ClanHelpNoticeProto__Descriptor = Descriptor.MessageTypes[16];
        internal__static_com_lorvolin_proto_ClanHelpNoticeProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanHelpNoticeProto, global::com.lorvolin.proto.ClanHelpNoticeProto.Builder>(internal__static_com_lorvolin_proto_ClanHelpNoticeProto__Descriptor,
                new string[] { "HelpType", "UserDataUuid", "StaticDataId", });
        // Index 17. Seven properties; InviterUuid and Inviter, and ClanUuid and InviterClan, each
        // pair an id with a nested message, and the table lists all four.
        internal__static_com_lorvolin_proto_ClanInviteProto__Descriptor = Descriptor.MessageTypes[17];
        internal__static_com_lorvolin_proto_ClanInviteProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanInviteProto, global::com.lorvolin.proto.ClanInviteProto.Builder>(internal__static_com_lorvolin_proto_ClanInviteProto__Descriptor,
                new string[] { "InviteUuid", "UserUuid", "InviterUuid", "Inviter", "ClanUuid", "InviterClan", "TimeOfInvite", });
        // Index 18. The last message; all four of its properties are repeated message fields.
        internal__static_com_lorvolin_proto_ClanDataProto__Descriptor = Descriptor.MessageTypes[18];
        internal__static_com_lorvolin_proto_ClanDataProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanDataProto, global::com.lorvolin.proto.ClanDataProto.Builder>(internal__static_com_lorvolin_proto_ClanDataProto__Descriptor,
                new string[] { "ClanChats", "ClanHelpings", "ClanAvengings", "ClanDonationSolicitations", });
        // A null return means the delegate hands back no extension registry, which fits a file
        // that declares no extensions.
        return null;
      };
      // Parses the bytes, links them against the five dependency descriptors, then calls the
      // assigner. Each dependency's Descriptor property is read while building the array, so those
      // classes finish their own static constructors before this file is built.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { global::com.lorvolin.proto.Battle.Descriptor, global::com.lorvolin.proto.Chat.Descriptor, global::com.lorvolin.proto.MonsterStuff.Descriptor, global::com.lorvolin.proto.SharedEnumConfig.Descriptor, global::com.lorvolin.proto.User.Descriptor, }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
