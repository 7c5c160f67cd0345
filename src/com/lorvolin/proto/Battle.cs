/*
 * Builds the protocol buffers descriptor for seven battle-related message types once, and hands it
 * to their classes: PvP matches, PvP monsters, history, leagues, clan avenges and replays. The
 * static constructor decodes an embedded serialized descriptor and has the protocol buffers
 * runtime link it against four other descriptors. Through a callback it then stores the root
 * descriptor, plus one message descriptor and one field accessor table per message, in static
 * fields. The message classes read those internal fields for reflection-based field access, so
 * touching any static member of this class runs that setup first.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.lorvolin.proto {
  /// <summary>
  /// DebuggerNonUserCode makes the debugger step over this class instead of into it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class Battle {
    #region Static variables
    /// <summary>
    /// Each message type gets a descriptor and an accessor table pair; they stay null until the
    /// assigner callback in the static constructor fills them in.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PvpProto__Descriptor;
    /// <summary>
    /// Internal rather than private so the message classes in the same assembly can reach these
    /// tables; each table pairs a message type with its builder type.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PvpProto, global::com.lorvolin.proto.PvpProto.Builder> internal__static_com_lorvolin_proto_PvpProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PvpMonsterProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PvpMonsterProto, global::com.lorvolin.proto.PvpMonsterProto.Builder> internal__static_com_lorvolin_proto_PvpMonsterProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PvpHistoryProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PvpHistoryProto, global::com.lorvolin.proto.PvpHistoryProto.Builder> internal__static_com_lorvolin_proto_PvpHistoryProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PvpLeagueProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PvpLeagueProto, global::com.lorvolin.proto.PvpLeagueProto.Builder> internal__static_com_lorvolin_proto_PvpLeagueProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PvpClanAvengeProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PvpClanAvengeProto, global::com.lorvolin.proto.PvpClanAvengeProto.Builder> internal__static_com_lorvolin_proto_PvpClanAvengeProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PvpUserClanAvengeProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PvpUserClanAvengeProto, global::com.lorvolin.proto.PvpUserClanAvengeProto.Builder> internal__static_com_lorvolin_proto_PvpUserClanAvengeProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BattleReplayProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BattleReplayProto, global::com.lorvolin.proto.BattleReplayProto.Builder> internal__static_com_lorvolin_proto_BattleReplayProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The root descriptor for this whole schema; it is written only inside the assigner callback.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The runtime runs this static constructor exactly once, before the first access to any static
    /// member. If building the descriptor throws, every later access fails with a
    /// TypeInitializationException.
    /// </summary>
    static Battle() {
      // The bytes are a serialized file descriptor in protocol buffers' own format, kept as base64
      // text so they fit in source; they are parsed by InternalBuildGeneratedFileFrom below, not
      // here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "CgxCYXR0bGUucHJvdG8SDmNvbS5sdmw2LnByb3RvGhJNb25zdGVyU3R1ZmYu" +
          "cHJvdG8aDlJlc2VhcmNoLnByb3RvGg9TdHJ1Y3R1cmUucHJvdG8aClVzZXIu" +
          "cHJvdG8i1gQKCFB2cFByb3RvEi8KCGRlZmVuZGVyGAEgASgLMh0uY29tLmx2" +
          "bDYucHJvdG8uRnVsbFVzZXJQcm90bxI5ChBkZWZlbmRlck1vbnN0ZXJzGAMg" +
          "AygLMh8uY29tLmx2bDYucHJvdG8uUHZwTW9uc3RlclByb3RvEigKIHByb3Nw" +
          "ZWN0aXZlQ2FzaFN0b2xlbkZyb21TdG9yYWdlGAQgASgFEicKH3Byb3NwZWN0" +
          "aXZlT2lsU3RvbGVuRnJvbVN0b3JhZ2UYBSABKAUSOgoOcHZwTGVhZ3VlU3Rh" +
          "dHMYBiABKAsyIi5jb20ubHZsNi5wcm90by5Vc2VyUHZwTGVhZ3VlUHJvdG8S" +
          "EwoLZGVmZW5kZXJNc2cYByABKAkSOQoEY210ZBgIIAEoCzIrLmNvbS5sdmw2" +
          "LnByb3RvLkNsYW5NZW1iZXJUZWFtRG9uYXRpb25Qcm90bxIYChBtb25zdGVy" +
          "SWREcm9wcGVkGAkgASgFEkUKEnVzZXJCb2FyZE9ic3RhY2xlcxgKIAMoCzIp" +
          "LmNvbS5sdmw2LnByb3RvLlVzZXJQdnBCb2FyZE9ic3RhY2xlUHJvdG8SNwoM" +
          "dXNlclJlc2VhcmNoGAsgAygLMiEuY29tLmx2bDYucHJvdG8uVXNlclJlc2Vh" +
          "cmNoUHJvdG8SPQoNdXNlclN0cnVjdHVyZRgMIAMoCzImLmNvbS5sdmw2LnBy" +
          "b3RvLkZ1bGxVc2VyU3RydWN0dXJlUHJvdG8SJgoecGVyY2VudGFnZVRvU3Rl" +
          "YWxGcm9tR2VuZXJhdG9yGA0gASgCIm0KD1B2cE1vbnN0ZXJQcm90bxJACg9k" +
          "ZWZlbmRlck1vbnN0ZXIYASABKAsyJy5jb20ubHZsNi5wcm90by5NaW5pbXVt" +
          "VXNlck1vbnN0ZXJQcm90bxIYChBtb25zdGVySWREcm9wcGVkGAIgASgFIrcG" +
          "Cg9QdnBIaXN0b3J5UHJvdG8SFQoNYmF0dGxlRW5kVGltZRgJIAEoAxIvCghh" +
          "dHRhY2tlchgBIAEoCzIdLmNvbS5sdmw2LnByb3RvLkZ1bGxVc2VyUHJvdG8S" +
          "OgoRYXR0YWNrZXJzTW9uc3RlcnMYAiADKAsyHy5jb20ubHZsNi5wcm90by5Q" +
          "dnBNb25zdGVyUHJvdG8SEwoLYXR0YWNrZXJXb24YAyABKAgSGgoSZGVmZW5k" +
          "ZXJDYXNoQ2hhbmdlGAQgASgREhkKEWRlZmVuZGVyT2lsQ2hhbmdlGAUgASgR" +
          "EhYKDmV4YWN0ZWRSZXZlbmdlGAYgASgIEh8KF3Byb3NwZWN0aXZlQ2FzaFdp" +
          "bm5pbmdzGAcgASgFEh4KFnByb3NwZWN0aXZlT2lsV2lubmluZ3MYCCABKAUS" +
          "OgoOYXR0YWNrZXJCZWZvcmUYCiABKAsyIi5jb20ubHZsNi5wcm90by5Vc2Vy" +
          "UHZwTGVhZ3VlUHJvdG8SOQoNYXR0YWNrZXJBZnRlchgLIAEoCzIiLmNvbS5s" +
          "dmw2LnByb3RvLlVzZXJQdnBMZWFndWVQcm90bxI6Cg5kZWZlbmRlckJlZm9y" +
          "ZRgMIAEoCzIiLmNvbS5sdmw2LnByb3RvLlVzZXJQdnBMZWFndWVQcm90bxI5" +
          "Cg1kZWZlbmRlckFmdGVyGA0gASgLMiIuY29tLmx2bDYucHJvdG8uVXNlclB2" +
          "cExlYWd1ZVByb3RvEi8KCGRlZmVuZGVyGA4gASgLMh0uY29tLmx2bDYucHJv" +
          "dG8uRnVsbFVzZXJQcm90bxIaChJhdHRhY2tlckNhc2hDaGFuZ2UYDyABKAUS" +
          "GQoRYXR0YWNrZXJPaWxDaGFuZ2UYECABKAUSEwoLY2xhbkF2ZW5nZWQYESAB" +
          "KAgSEAoIcmVwbGF5SWQYEyABKAkSHQoVY2FzaFN0b2xlbkZyb21TdG9yYWdl" +
          "GBQgASgFEiAKGGNhc2hTdG9sZW5Gcm9tR2VuZXJhdG9ycxgVIAEoBRIcChRv" +
          "aWxTdG9sZW5Gcm9tU3RvcmFnZRgWIAEoBRIfChdvaWxTdG9sZW5Gcm9tR2Vu" +
          "ZXJhdG9ycxgXIAEoBSJeCg5QdnBMZWFndWVQcm90bxIQCghsZWFndWVJZBgB" +
          "IAEoBRISCgpsZWFndWVOYW1lGAIgASgJEhEKCWltZ1ByZWZpeBgDIAEoCRIT" +
          "CgtkZXNjcmlwdGlvbhgFIAEoCSKfAgoSUHZwQ2xhbkF2ZW5nZVByb3RvEhYK" +
          "DmNsYW5BdmVuZ2VVdWlkGAEgASgJEj0KDXVzZXJzQXZlbmdpbmcYAiADKAsy" +
          "Ji5jb20ubHZsNi5wcm90by5QdnBVc2VyQ2xhbkF2ZW5nZVByb3RvEjIKCGF0" +
          "dGFja2VyGAMgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90" +
          "bxIyCghkZWZlbmRlchgEIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1V" +
          "c2VyUHJvdG8SFQoNYmF0dGxlRW5kVGltZRgFIAEoAxIZChFhdmVuZ2VSZXF1" +
          "ZXN0VGltZRgGIAEoAxIYChBkZWZlbmRlckNsYW5VdWlkGAcgASgJImgKFlB2" +
          "cFVzZXJDbGFuQXZlbmdlUHJvdG8SEAoIdXNlclV1aWQYASABKAkSEAoIY2xh" +
          "blV1aWQYAiABKAkSFgoOY2xhbkF2ZW5nZVV1aWQYAyABKAkSEgoKYXZlbmdl" +
          "VGltZRgEIAEoAyJgChFCYXR0bGVSZXBsYXlQcm90bxISCgpyZXBsYXlVdWlk" +
          "GAEgASgJEhMKC2NyZWF0b3JVdWlkGAIgASgJEg4KBnJlcGxheRgDIAEoDBIS" +
          "CgpjcmVhdGVUaW1lGAQgASgFKkUKDEJhdHRsZVJlc3VsdBIQCgxBVFRBQ0tF" +
          "Ul9XSU4QARIQCgxERUZFTkRFUl9XSU4QAhIRCg1BVFRBQ0tFUl9GTEVFEANC" +
          "DUILQmF0dGxlUHJvdG8=");
      // The runtime calls this callback with the fully built root only after the bytes are parsed
      // and linked to the dependency descriptors, so every descriptor lookup inside it sees a
      // complete schema.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // The first step stores the root, and that order matters. Descriptor returns the
        // descriptor field, so reading Descriptor.MessageTypes before it is set would throw a
        // NullReferenceException. Index 0 is the first message declared in the serialized data;
        // each index below must match that declaration order, or a class would get another
        // message's descriptor.
        internal__static_com_lorvolin_proto_PvpProto__Descriptor = Descriptor.MessageTypes[0];
        // The property names are matched to the descriptor's fields by position, so this array
        // must list one name per field, in the order the fields are declared. For example, the
        // first entry, Defender, binds the first declared field to the Defender property and its
        // builder accessors.
        internal__static_com_lorvolin_proto_PvpProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PvpProto, global::com.lorvolin.proto.PvpProto.Builder>(internal__static_com_lorvolin_proto_PvpProto__Descriptor,
                new string[] { "Defender", "DefenderMonsters", "ProspectiveCashStolenFromStorage", "ProspectiveOilStolenFromStorage", "PvpLeagueStats", "DefenderMsg", "Cmtd", "MonsterIdDropped", "UserBoardObstacles", "UserResearch", "UserStructure", "PercentageToStealFromGenerator", });
        // Index 1 names two fields, so this message's accessor table has exactly two entries.
        internal__static_com_lorvolin_proto_PvpMonsterProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_PvpMonsterProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PvpMonsterProto, global::com.lorvolin.proto.PvpMonsterProto.Builder>(internal__static_com_lorvolin_proto_PvpMonsterProto__Descriptor,
                new string[] { "DefenderMonster", "MonsterIdDropped", });
        // The order in this list is the order the fields are declared, not their field numbers.
        // BattleEndTime comes first here because it is declared first. Reordering these names
        // would bind fields to the wrong properties.
        internal__static_com_lorvolin_proto_PvpHistoryProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_PvpHistoryProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PvpHistoryProto, global::com.lorvolin.proto.PvpHistoryProto.Builder>(internal__static_com_lorvolin_proto_PvpHistoryProto__Descriptor,
                new string[] { "BattleEndTime", "Attacker", "AttackersMonsters", "AttackerWon", "DefenderCashChange", "DefenderOilChange", "ExactedRevenge", "ProspectiveCashWinnings", "ProspectiveOilWinnings", "AttackerBefore", "AttackerAfter", "DefenderBefore", "DefenderAfter", "Defender", "AttackerCashChange", "AttackerOilChange", "ClanAvenged", "ReplayId", "CashStolenFromStorage", "CashStolenFromGenerators", "OilStolenFromStorage", "OilStolenFromGenerators", });
        internal__static_com_lorvolin_proto_PvpLeagueProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_PvpLeagueProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PvpLeagueProto, global::com.lorvolin.proto.PvpLeagueProto.Builder>(internal__static_com_lorvolin_proto_PvpLeagueProto__Descriptor,
                new string[] { "LeagueId", "LeagueName", "ImgPrefix", "Description", });
        // Index 4 covers a message that includes a repeated field, UsersAvenging, whose accessor
        // handles lists rather than single values.
        internal__static_com_lorvolin_proto_PvpClanAvengeProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_PvpClanAvengeProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PvpClanAvengeProto, global::com.lorvolin.proto.PvpClanAvengeProto.Builder>(internal__static_com_lorvolin_proto_PvpClanAvengeProto__Descriptor,
                new string[] { "ClanAvengeUuid", "UsersAvenging", "Attacker", "Defender", "BattleEndTime", "AvengeRequestTime", "DefenderClanUuid", });
        // Index 5 has four scalar fields, matched to the names below in declaration order.
        internal__static_com_lorvolin_proto_PvpUserClanAvengeProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_PvpUserClanAvengeProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PvpUserClanAvengeProto, global::com.lorvolin.proto.PvpUserClanAvengeProto.Builder>(internal__static_com_lorvolin_proto_PvpUserClanAvengeProto__Descriptor,
                new string[] { "UserUuid", "ClanUuid", "ClanAvengeUuid", "AvengeTime", });
        // Index 6 is the last message type; the serialized data also declares an enum, which is
        // reached through EnumTypes, not MessageTypes, so it takes no slot here.
        internal__static_com_lorvolin_proto_BattleReplayProto__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_BattleReplayProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BattleReplayProto, global::com.lorvolin.proto.BattleReplayProto.Builder>(internal__static_com_lorvolin_proto_BattleReplayProto__Descriptor,
                new string[] { "ReplayUuid", "CreatorUuid", "Replay", "CreateTime", });
        // Returning null tells the runtime there is no extension registry to apply when building
        // this file.
        return null;
      };
      // Reading the four dependency Descriptor properties triggers their own static constructors
      // first, so those schemas exist before this one is linked to them. The dependency array must
      // contain the files the serialized data imports, or linking fails when the static
      // constructor runs.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.lorvolin.proto.MonsterStuff.Descriptor, global::com.lorvolin.proto.Research.Descriptor, global::com.lorvolin.proto.Structure.Descriptor, global::com.lorvolin.proto.User.Descriptor, 
          }, assigner);
    }
    #endregion
    /// <summary>
    /// The schema declares no extensions, so this method adds nothing and leaves the given registry
    /// unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }

    /// <summary>
    /// Because the static constructor finishes before this getter first runs, callers always see
    /// the built root, never null, unless that constructor threw.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
  }
}
