/*
 * Builds the protocol buffer file descriptor for eight message types once per process, and shares
 * it with the message classes in this namespace along with one descriptor and one field accessor
 * table per message. The static constructor decodes an embedded Base64 payload into descriptor
 * bytes. It passes those bytes to the library together with the MonsterStuff, Quest and
 * SharedEnumConfig descriptors. The library then calls back into an assigner delegate with the
 * built root. That delegate stores the root first, then takes each message type by position and
 * pairs it with a list of C# property names. Because this runs in a static constructor, code
 * outside the class finds every field filled in once the type is initialised.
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
  /// Static holder for descriptor state shared by the message classes; the debugger attribute makes
  /// the debugger step over this code by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class Task {
    #region Static variables
    /// <summary>
    /// Each message type has a descriptor field followed by an accessor table field; both are
    /// written only inside the assigner delegate, and internal access lets message classes in the
    /// same assembly read them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TaskStageProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TaskStageProto, global::com.lorvolin.proto.TaskStageProto.Builder> internal__static_com_lorvolin_proto_TaskStageProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_FullTaskProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullTaskProto, global::com.lorvolin.proto.FullTaskProto.Builder> internal__static_com_lorvolin_proto_FullTaskProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MinimumUserTaskProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserTaskProto, global::com.lorvolin.proto.MinimumUserTaskProto.Builder> internal__static_com_lorvolin_proto_MinimumUserTaskProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserTaskCompletedProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserTaskCompletedProto, global::com.lorvolin.proto.UserTaskCompletedProto.Builder> internal__static_com_lorvolin_proto_UserTaskCompletedProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TaskStageMonsterProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TaskStageMonsterProto, global::com.lorvolin.proto.TaskStageMonsterProto.Builder> internal__static_com_lorvolin_proto_TaskStageMonsterProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PersistentEventProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentEventProto, global::com.lorvolin.proto.PersistentEventProto.Builder> internal__static_com_lorvolin_proto_PersistentEventProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserPersistentEventProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserPersistentEventProto, global::com.lorvolin.proto.UserPersistentEventProto.Builder> internal__static_com_lorvolin_proto_UserPersistentEventProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TaskMapElementProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TaskMapElementProto, global::com.lorvolin.proto.TaskMapElementProto.Builder> internal__static_com_lorvolin_proto_TaskMapElementProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The static constructor runs before the first read of this property, so outside callers get
    /// the built root rather than null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field written only by the assigner delegate, and it must be set before any
    /// MessageTypes lookup below.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    static Task() {
      // The Base64 text is split into chunks and joined back into one string before decoding; a
      // malformed string makes FromBase64String throw, which surfaces as a type initialisation
      // failure for Task rather than at the caller.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpUYXNrLnByb3RvEg5jb20ubHZsNi5wcm90bxoSTW9uc3RlclN0dWZmLnBy",
            "b3RvGgtRdWVzdC5wcm90bxoWU2hhcmVkRW51bUNvbmZpZy5wcm90byKAAQoO",
            "VGFza1N0YWdlUHJvdG8SDwoHc3RhZ2VJZBgBIAEoBRI8Cg1zdGFnZU1vbnN0",
            "ZXJzGAIgAygLMiUuY29tLmx2bDYucHJvdG8uVGFza1N0YWdlTW9uc3RlclBy",
            "b3RvEh8KF2F0dGFja2VyQWx3YXlzSGl0c0ZpcnN0GAMgASgIIvkCCg1GdWxs",
            "VGFza1Byb3RvEg4KBnRhc2tJZBgBIAEoBRIMCgRuYW1lGAIgASgJEhMKC2Rl",
            "c2NyaXB0aW9uGAMgASgJEg4KBmNpdHlJZBgEIAEoBRIaChJhc3NldE51bVdp",
            "dGhpbkNpdHkYBSABKAUSGgoScHJlcmVxdWlzaXRlVGFza0lkGAYgASgFEhsK",
            "E3ByZXJlcXVpc2l0ZVF1ZXN0SWQYByABKAUSEgoKYm9hcmRXaWR0aBgIIAEo",
            "BRITCgtib2FyZEhlaWdodBgJIAEoBRIXCg9ncm91bmRJbWdQcmVmaXgYCiAB",
            "KAkSPgoXaW5pdGlhbERlZmVhdGVkRGlhbG9ndWUYCyABKAsyHS5jb20ubHZs",
            "Ni5wcm90by5EaWFsb2d1ZVByb3RvEg8KB2JvYXJkSWQYDCABKAUSKQoIcmFy",
            "aXRpZXMYDSADKA4yFy5jb20ubHZsNi5wcm90by5RdWFsaXR5EhIKCm1vbnN0",
            "ZXJJZHMYDiADKAUiewoUTWluaW11bVVzZXJUYXNrUHJvdG8SEAoIdXNlclV1",
            "aWQYASABKAkSDgoGdGFza0lkGAIgASgFEhYKDmN1clRhc2tTdGFnZUlkGAMg",
            "ASgFEhQKDHVzZXJUYXNrVXVpZBgEIAEoCRITCgtjbGllbnRTdGF0ZRgFIAEo",
            "DCJlChZVc2VyVGFza0NvbXBsZXRlZFByb3RvEg4KBnRhc2tJZBgBIAEoBRIV",
            "Cg11bmNsYWltZWRDYXNoGAIgASgFEhQKDHVuY2xhaW1lZE9pbBgDIAEoBRIO",
            "CgZ1c2VySWQYBCABKAkiqwQKFVRhc2tTdGFnZU1vbnN0ZXJQcm90bxIQCgh0",
            "c2Z1VXVpZBgPIAEoCRINCgV0c21JZBgLIAEoBRIRCgltb25zdGVySWQYASAB",
            "KAUSRgoLbW9uc3RlclR5cGUYAiABKA4yMS5jb20ubHZsNi5wcm90by5UYXNr",
            "U3RhZ2VNb25zdGVyUHJvdG8uTW9uc3RlclR5cGUSDQoFbGV2ZWwYBiABKAUS",
            "EQoJZXhwUmV3YXJkGAMgASgFEhIKCmNhc2hSZXdhcmQYBCABKAUSEQoJb2ls",
            "UmV3YXJkGAggASgFEhoKEnB1enpsZVBpZWNlRHJvcHBlZBgFIAEoCBIcChRw",
            "dXp6bGVQaWVjZU1vbnN0ZXJJZBgKIAEoBRIOCgZpdGVtSWQYByABKAUSFQoN",
            "ZG1nTXVsdGlwbGllchgJIAEoAhIYChBkZWZlbnNpdmVTa2lsbElkGAwgASgF",
            "EhgKEG9mZmVuc2l2ZVNraWxsSWQYDiABKAUSIQoZcHV6emxlUGllY2VNb25z",
            "dGVyRHJvcEx2bBgNIAEoBRIvCghpbml0aWFsRBgQIAEoCzIdLmNvbS5sdmw2",
            "LnByb3RvLkRpYWxvZ3VlUHJvdG8SLwoIZGVmYXVsdEQYESABKAsyHS5jb20u",
            "bHZsNi5wcm90by5EaWFsb2d1ZVByb3RvIjMKC01vbnN0ZXJUeXBlEgsKB1JF",
            "R1VMQVIQARINCglNSU5JX0JPU1MQAhIICgRCT1NTEAMi2wIKFFBlcnNpc3Rl",
            "bnRFdmVudFByb3RvEg8KB2V2ZW50SWQYASABKAUSNAoJZGF5T2ZXZWVrGAIg",
            "ASgOMhkuY29tLmx2bDYucHJvdG8uRGF5T2ZXZWVrOgZNT05EQVkSEQoJc3Rh",
            "cnRIb3VyGAMgASgFEhwKFGV2ZW50RHVyYXRpb25NaW51dGVzGAQgASgFEg4K",
            "BnRhc2tJZBgFIAEoBRIXCg9jb29sZG93bk1pbnV0ZXMYBiABKAUSPAoEdHlw",
            "ZRgHIAEoDjIuLmNvbS5sdmw2LnByb3RvLlBlcnNpc3RlbnRFdmVudFByb3Rv",
            "LkV2ZW50VHlwZRI7Cg5tb25zdGVyRWxlbWVudBgIIAEoDjIXLmNvbS5sdmw2",
            "LnByb3RvLkVsZW1lbnQ6Ck5PX0VMRU1FTlQiJwoJRXZlbnRUeXBlEgsKB0VO",
            "SEFOQ0UQARINCglFVk9MVVRJT04QAiJYChhVc2VyUGVyc2lzdGVudEV2ZW50",
            "UHJvdG8SEAoIdXNlclV1aWQYASABKAkSDwoHZXZlbnRJZBgCIAEoBRIZChFj",
            "b29sRG93blN0YXJ0VGltZRgDIAEoAyKZAwoTVGFza01hcEVsZW1lbnRQcm90",
            "bxIUCgxtYXBFbGVtZW50SWQYASABKAUSDgoGdGFza0lkGAIgASgFEgwKBHhQ",
            "b3MYAyABKAUSDAoEeVBvcxgEIAEoBRI0CgdlbGVtZW50GAUgASgOMhcuY29t",
            "Lmx2bDYucHJvdG8uRWxlbWVudDoKTk9fRUxFTUVOVBIMCgRib3NzGAYgASgI",
            "EhMKC2Jvc3NJbWdOYW1lGAcgASgJEhIKCml0ZW1Ecm9wSWQYCCABKAUSEwoL",
            "c2VjdGlvbk5hbWUYCSABKAkSEgoKY2FzaFJld2FyZBgKIAEoBRIRCglvaWxS",
            "ZXdhcmQYCyABKAUSGAoQY2hhcmFjdGVySW1nTmFtZRgMIAEoCRIeChZjaGFy",
            "SW1nVmVydFBpeGVsT2Zmc2V0GA0gASgFEh8KF2NoYXJJbWdIb3JpelBpeGVs",
            "T2Zmc2V0GA4gASgFEhoKEmNoYXJJbWdTY2FsZUZhY3RvchgPIAEoAhIOCgZp",
            "c0Zha2UYECABKAgSEAoIc3RyZW5ndGgYESABKAVCC0IJVGFza1Byb3Rv"));
      // The library invokes this callback after parsing the bytes and linking them to the
      // dependency descriptors, passing in the finished root.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This has to run before the next line, because Descriptor reads this field; swapping the
        // two would index into a null reference.
        descriptor = root;
        // MessageTypes follows declaration order in the descriptor, so indices 0 through 7 must
        // stay aligned with the class each table is built for; a mismatch would pair a message
        // class with another message's fields.
        internal__static_com_lorvolin_proto_TaskStageProto__Descriptor = Descriptor.MessageTypes[0];
        // The accessor table matches names to the descriptor's fields by position: StageId binds
        // to the first field, StageMonsters to the second and AttackerAlwaysHitsFirst to the
        // third. The array's order and length must therefore follow the descriptor's field order.
        internal__static_com_lorvolin_proto_TaskStageProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TaskStageProto, global::com.lorvolin.proto.TaskStageProto.Builder>(internal__static_com_lorvolin_proto_TaskStageProto__Descriptor,
                new string[] { "StageId", "StageMonsters", "AttackerAlwaysHitsFirst", });
        internal__static_com_lorvolin_proto_FullTaskProto__Descriptor = Descriptor.MessageTypes[1];
        // Fourteen names, one per field in order; for example the eleventh name,
        // InitialDefeatedDialogue, binds to the eleventh field, so inserting a name earlier shifts
        // every later binding by one.
        internal__static_com_lorvolin_proto_FullTaskProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullTaskProto, global::com.lorvolin.proto.FullTaskProto.Builder>(internal__static_com_lorvolin_proto_FullTaskProto__Descriptor,
                new string[] { "TaskId", "Name", "Description", "CityId", "AssetNumWithinCity", "PrerequisiteTaskId", "PrerequisiteQuestId", "BoardWidth", "BoardHeight", "GroundImgPrefix", "InitialDefeatedDialogue", "BoardId", "Rarities", "MonsterIds", });
        // Index 2 pairs with MinimumUserTaskProto; its five names bind positionally to that
        // message's fields, as in the tables above.
        internal__static_com_lorvolin_proto_MinimumUserTaskProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_MinimumUserTaskProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserTaskProto, global::com.lorvolin.proto.MinimumUserTaskProto.Builder>(internal__static_com_lorvolin_proto_MinimumUserTaskProto__Descriptor,
                new string[] { "UserUuid", "TaskId", "CurTaskStageId", "UserTaskUuid", "ClientState", });
        // Index 3 pairs with UserTaskCompletedProto, whose four names follow the same positional
        // rule.
        internal__static_com_lorvolin_proto_UserTaskCompletedProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_UserTaskCompletedProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserTaskCompletedProto, global::com.lorvolin.proto.UserTaskCompletedProto.Builder>(internal__static_com_lorvolin_proto_UserTaskCompletedProto__Descriptor,
                new string[] { "TaskId", "UnclaimedCash", "UnclaimedOil", "UserId", });
        // Index 4 has the longest name list, seventeen entries from TsfuUuid to DefaultD; these
        // names are used as they stand and must match the property names on TaskStageMonsterProto.
        internal__static_com_lorvolin_proto_TaskStageMonsterProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_TaskStageMonsterProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TaskStageMonsterProto, global::com.lorvolin.proto.TaskStageMonsterProto.Builder>(internal__static_com_lorvolin_proto_TaskStageMonsterProto__Descriptor,
                new string[] { "TsfuUuid", "TsmId", "MonsterId", "MonsterType", "Level", "ExpReward", "CashReward", "OilReward", "PuzzlePieceDropped", "PuzzlePieceMonsterId", "ItemId", "DmgMultiplier", "DefensiveSkillId", "OffensiveSkillId", "PuzzlePieceMonsterDropLvl", "InitialD", "DefaultD", });
        // Index 5 pairs with PersistentEventProto; its eight names, from EventId to
        // MonsterElement, bind in field order.
        internal__static_com_lorvolin_proto_PersistentEventProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_PersistentEventProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PersistentEventProto, global::com.lorvolin.proto.PersistentEventProto.Builder>(internal__static_com_lorvolin_proto_PersistentEventProto__Descriptor,
                new string[] { "EventId", "DayOfWeek", "StartHour", "EventDurationMinutes", "TaskId", "CooldownMinutes", "Type", "MonsterElement", });
        // Index 6 carries only three names, UserUuid, EventId and CoolDownStartTime, matched to
        // that message's three field positions.
        internal__static_com_lorvolin_proto_UserPersistentEventProto__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_UserPersistentEventProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserPersistentEventProto, global::com.lorvolin.proto.UserPersistentEventProto.Builder>(internal__static_com_lorvolin_proto_UserPersistentEventProto__Descriptor,
                new string[] { "UserUuid", "EventId", "CoolDownStartTime", });
        // Index 7 is the last message type taken from the root, so a new message in the descriptor
        // would need its own pair of fields and an index 8 block here.
        internal__static_com_lorvolin_proto_TaskMapElementProto__Descriptor = Descriptor.MessageTypes[7];
        internal__static_com_lorvolin_proto_TaskMapElementProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TaskMapElementProto, global::com.lorvolin.proto.TaskMapElementProto.Builder>(internal__static_com_lorvolin_proto_TaskMapElementProto__Descriptor,
                new string[] { "MapElementId", "TaskId", "XPos", "YPos", "Element", "Boss", "BossImgName", "ItemDropId", "SectionName", "CashReward", "OilReward", "CharacterImgName", "CharImgVertPixelOffset", "CharImgHorizPixelOffset", "CharImgScaleFactor", "IsFake", "Strength", });
        // Returning null gives the library no extension registry to apply, so the descriptor stays
        // as first built.
        return null;
      };
      // Reading each dependency's Descriptor property runs that class's static constructor first,
      // so those files are built before this one; the library links the bytes against these three
      // descriptors.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { global::com.lorvolin.proto.MonsterStuff.Descriptor, global::com.lorvolin.proto.Quest.Descriptor, global::com.lorvolin.proto.SharedEnumConfig.Descriptor, }, assigner);
    }
    #endregion
    /// <summary>
    /// The empty body leaves the given registry unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
}

#endregion Designer generated code
