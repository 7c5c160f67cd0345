#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  
  /// <summary>
  /// DebuggerNonUserCode makes the debugger step over these members by default, so stepping through
  /// message handling does not land in descriptor setup.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class EventPvp {
  
    #region Extension registration
    /// <summary>
    /// The body is empty, so calling this adds nothing to the registry; callers can still call it
    /// the same way they call it for every other schema class.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Each message type owns a pair of fields here: its message descriptor and an accessor table
    /// that maps that descriptor's fields to properties on the message and its builder. The
    /// assigner callback in the static constructor sets both fields of a pair. Until then they are
    /// null.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_QueueUpRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.QueueUpRequestProto, global::com.lorvolin.proto.QueueUpRequestProto.Builder> internal__static_com_lorvolin_proto_QueueUpRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_QueueUpResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.QueueUpResponseProto, global::com.lorvolin.proto.QueueUpResponseProto.Builder> internal__static_com_lorvolin_proto_QueueUpResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BeginPvpBattleRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginPvpBattleRequestProto, global::com.lorvolin.proto.BeginPvpBattleRequestProto.Builder> internal__static_com_lorvolin_proto_BeginPvpBattleRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BeginPvpBattleResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginPvpBattleResponseProto, global::com.lorvolin.proto.BeginPvpBattleResponseProto.Builder> internal__static_com_lorvolin_proto_BeginPvpBattleResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EndPvpBattleRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndPvpBattleRequestProto, global::com.lorvolin.proto.EndPvpBattleRequestProto.Builder> internal__static_com_lorvolin_proto_EndPvpBattleRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EndPvpBattleResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndPvpBattleResponseProto, global::com.lorvolin.proto.EndPvpBattleResponseProto.Builder> internal__static_com_lorvolin_proto_EndPvpBattleResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_StructStolen__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StructStolen, global::com.lorvolin.proto.StructStolen.Builder> internal__static_com_lorvolin_proto_StructStolen__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SetDefendingMsgRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetDefendingMsgRequestProto, global::com.lorvolin.proto.SetDefendingMsgRequestProto.Builder> internal__static_com_lorvolin_proto_SetDefendingMsgRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SetDefendingMsgResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetDefendingMsgResponseProto, global::com.lorvolin.proto.SetDefendingMsgResponseProto.Builder> internal__static_com_lorvolin_proto_SetDefendingMsgResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_CustomizePvpBoardObstacleRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CustomizePvpBoardObstacleRequestProto, global::com.lorvolin.proto.CustomizePvpBoardObstacleRequestProto.Builder> internal__static_com_lorvolin_proto_CustomizePvpBoardObstacleRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_CustomizePvpBoardObstacleResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CustomizePvpBoardObstacleResponseProto, global::com.lorvolin.proto.CustomizePvpBoardObstacleResponseProto.Builder> internal__static_com_lorvolin_proto_CustomizePvpBoardObstacleResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrieveBattleReplayRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveBattleReplayRequestProto, global::com.lorvolin.proto.RetrieveBattleReplayRequestProto.Builder> internal__static_com_lorvolin_proto_RetrieveBattleReplayRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrieveBattleReplayResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveBattleReplayResponseProto, global::com.lorvolin.proto.RetrieveBattleReplayResponseProto.Builder> internal__static_com_lorvolin_proto_RetrieveBattleReplayResponseProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property runs the static constructor first if it has not yet run, so the value
    /// comes back already assigned from inside the assigner callback.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. The assigner callback writes it as its very first step,
    /// because the later lines of that callback read through the Descriptor property.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The runtime runs this static constructor once, before any other static member is used. It
    /// converts the embedded text to bytes and then hands those bytes, the dependency descriptors
    /// and the assigner callback to the library's build step.
    /// </summary>
    static EventPvp() {
      // The concatenated base64 text is a serialized file descriptor and must stay byte-for-byte
      // intact. Any edit either fails to decode or changes the message types, their order or their
      // fields, which would then no longer match the MessageTypes indexes and property-name arrays
      // in the assigner below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5FdmVudFB2cC5wcm90bxIOY29tLmx2bDYucHJvdG8aDEJhdHRsZS5wcm90",
            "bxoSTW9uc3RlclN0dWZmLnByb3RvGhZTaGFyZWRFbnVtQ29uZmlnLnByb3Rv",
            "Gg9TdHJ1Y3R1cmUucHJvdG8aClVzZXIucHJvdG8idAoTUXVldWVVcFJlcXVl",
            "c3RQcm90bxIyCghhdHRhY2tlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1p",
            "bmltdW1Vc2VyUHJvdG8SFQoNc2VlblVzZXJVdWlkcxgFIAMoCRISCgpjbGll",
            "bnRUaW1lGAYgASgDIq4BChRRdWV1ZVVwUmVzcG9uc2VQcm90bxIyCghhdHRh",
            "Y2tlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8S",
            "MgoQZGVmZW5kZXJJbmZvTGlzdBgCIAMoCzIYLmNvbS5sdmw2LnByb3RvLlB2",
            "cFByb3RvEi4KBnN0YXR1cxgDIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3Bv",
            "bnNlU3RhdHVzItsBChpCZWdpblB2cEJhdHRsZVJlcXVlc3RQcm90bxIwCgZz",
            "ZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3Rv",
            "EhEKCXNlbmRlckVsbxgCIAEoBRIXCg9hdHRhY2tTdGFydFRpbWUYAyABKAMS",
            "JwoFZW5lbXkYBCABKAsyGC5jb20ubHZsNi5wcm90by5QdnBQcm90bxIXCg9l",
            "eGFjdGluZ1JldmVuZ2UYBSABKAgSHQoVcHJldmlvdXNCYXR0bGVFbmRUaW1l",
            "GAYgASgDIn8KG0JlZ2luUHZwQmF0dGxlUmVzcG9uc2VQcm90bxIwCgZzZW5k",
            "ZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEi4K",
            "BnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVz",
            "IqMDChhFbmRQdnBCYXR0bGVSZXF1ZXN0UHJvdG8SQAoGc2VuZGVyGAEgASgL",
            "MjAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90b1dpdGhNYXhSZXNv",
            "dXJjZXMSFAoMZGVmZW5kZXJVdWlkGAIgASgJEhQKDHVzZXJBdHRhY2tlZBgD",
            "IAEoCBIPCgd1c2VyV29uGAQgASgIEhIKCmNsaWVudFRpbWUYBSABKAMSHAoU",
            "b2lsU3RvbGVuRnJvbVN0b3JhZ2UYBiABKAUSHQoVY2FzaFN0b2xlbkZyb21T",
            "dG9yYWdlGAcgASgFEhoKEm51UHZwRG1nTXVsdGlwbGllchgIIAEoAhIWCg5t",
            "b25zdGVyRHJvcElkcxgJIAMoBRIOCgZyZXBsYXkYCiABKAwSHgoWb2lsU3Rv",
            "bGVuRnJvbUdlbmVyYXRvchgLIAEoBRIfChdjYXNoU3RvbGVuRnJvbUdlbmVy",
            "YXRvchgMIAEoBRIyCgxzdHJ1Y3RTdG9sZW4YDSADKAsyHC5jb20ubHZsNi5w",
            "cm90by5TdHJ1Y3RTdG9sZW4i9wMKGUVuZFB2cEJhdHRsZVJlc3BvbnNlUHJv",
            "dG8SQAoGc2VuZGVyGAEgASgLMjAuY29tLmx2bDYucHJvdG8uTWluaW11bVVz",
            "ZXJQcm90b1dpdGhNYXhSZXNvdXJjZXMSFAoMZGVmZW5kZXJVdWlkGAIgASgJ",
            "EhgKEGF0dGFja2VyQXR0YWNrZWQYAyABKAgSEwoLYXR0YWNrZXJXb24YBCAB",
            "KAgSLgoGc3RhdHVzGAkgASgOMh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VT",
            "dGF0dXMSOgoMdXBkYXRlZE9yTmV3GAogAygLMiQuY29tLmx2bDYucHJvdG8u",
            "RnVsbFVzZXJNb25zdGVyUHJvdG8SPAoTYmF0dGxlVGhhdEp1c3RFbmRlZBgL",
            "IAEoCzIfLmNvbS5sdmw2LnByb3RvLlB2cEhpc3RvcnlQcm90bxI3CgtzdGF0",
            "c0JlZm9yZRgMIAEoCzIiLmNvbS5sdmw2LnByb3RvLlVzZXJQdnBMZWFndWVQ",
            "cm90bxI2CgpzdGF0c0FmdGVyGA0gASgLMiIuY29tLmx2bDYucHJvdG8uVXNl",
            "clB2cExlYWd1ZVByb3RvEjgKEnVwZGF0ZWRVc2VyU3RydWN0cxgOIAMoCzIc",
            "LmNvbS5sdmw2LnByb3RvLlN0cnVjdFN0b2xlbiI/CgxTdHJ1Y3RTdG9sZW4S",
            "FgoOdXNlclN0cnVjdFV1aWQYASABKAkSFwoPdGltZU9mUmV0cmlldmFsGAIg",
            "ASgDIlwKG1NldERlZmVuZGluZ01zZ1JlcXVlc3RQcm90bxIwCgZzZW5kZXIY",
            "ASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEgsKA21z",
            "ZxgCIAEoCSKAAQocU2V0RGVmZW5kaW5nTXNnUmVzcG9uc2VQcm90bxIwCgZz",
            "ZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3Rv",
            "Ei4KBnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3Rh",
            "dHVzIrkBCiVDdXN0b21pemVQdnBCb2FyZE9ic3RhY2xlUmVxdWVzdFByb3Rv",
            "EjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2Vy",
            "UHJvdG8SRwoUbnVPclVwZGF0ZWRPYnN0YWNsZXMYAiADKAsyKS5jb20ubHZs",
            "Ni5wcm90by5Vc2VyUHZwQm9hcmRPYnN0YWNsZVByb3RvEhUKDXJlbW92ZVVw",
            "Ym9JZHMYAyADKAUiigEKJkN1c3RvbWl6ZVB2cEJvYXJkT2JzdGFjbGVSZXNw",
            "b25zZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1p",
            "bmltdW1Vc2VyUHJvdG8SLgoGc3RhdHVzGAIgASgOMh4uY29tLmx2bDYucHJv",
            "dG8uUmVzcG9uc2VTdGF0dXMiZgogUmV0cmlldmVCYXR0bGVSZXBsYXlSZXF1",
            "ZXN0UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWlu",
            "aW11bVVzZXJQcm90bxIQCghyZXBsYXlJZBgCIAEoCSK1AQohUmV0cmlldmVC",
            "YXR0bGVSZXBsYXlSZXNwb25zZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNv",
            "bS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SLgoDYnJwGAIgASgLMiEu",
            "Y29tLmx2bDYucHJvdG8uQmF0dGxlUmVwbGF5UHJvdG8SLgoGc3RhdHVzGAMg",
            "ASgOMh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0dXNCD0INRXZlbnRQ",
            "dnBQcm90bw=="));
      // The library calls this callback with the built file descriptor. The callback stores it in
      // descriptor before anything else, because every later line reads Descriptor.MessageTypes
      // through the property. If descriptor were assigned later, that property would still return
      // null and the first index would throw a NullReferenceException.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // MessageTypes lists the messages in the order the serialized schema declares them. Index
        // 0 is taken as QueueUpRequestProto, and indexes run up to 12 for
        // RetrieveBattleReplayResponseProto. Reordering the schema without renumbering these
        // indexes would pair each class with the wrong descriptor.
        internal__static_com_lorvolin_proto_QueueUpRequestProto__Descriptor = Descriptor.MessageTypes[0];
        // The accessor table binds each field of the descriptor, in field order, to the property
        // with the matching name on the message and its builder. Here the three names Attacker,
        // SeenUserUuids and ClientTime must line up with the three fields of index 0. A name with
        // no matching property breaks reflective access to that field.
        internal__static_com_lorvolin_proto_QueueUpRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.QueueUpRequestProto, global::com.lorvolin.proto.QueueUpRequestProto.Builder>(internal__static_com_lorvolin_proto_QueueUpRequestProto__Descriptor,
                new string[] { "Attacker", "SeenUserUuids", "ClientTime", });
        // Index 1 binds three names to the queue-up response: the attacker, the list of defender
        // entries, and a status.
        internal__static_com_lorvolin_proto_QueueUpResponseProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_QueueUpResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.QueueUpResponseProto, global::com.lorvolin.proto.QueueUpResponseProto.Builder>(internal__static_com_lorvolin_proto_QueueUpResponseProto__Descriptor,
                new string[] { "Attacker", "DefenderInfoList", "Status", });
        // Index 2 lists six names in field order, from Sender through PreviousBattleEndTime. The
        // array length must equal the descriptor's field count so that each field finds its
        // property.
        internal__static_com_lorvolin_proto_BeginPvpBattleRequestProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_BeginPvpBattleRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginPvpBattleRequestProto, global::com.lorvolin.proto.BeginPvpBattleRequestProto.Builder>(internal__static_com_lorvolin_proto_BeginPvpBattleRequestProto__Descriptor,
                new string[] { "Sender", "SenderElo", "AttackStartTime", "Enemy", "ExactingRevenge", "PreviousBattleEndTime", });
        // Indexes 3, 8 and 10 are response messages that share the same two names, Sender and
        // Status, yet each is bound through its own descriptor and its own generic table type.
        internal__static_com_lorvolin_proto_BeginPvpBattleResponseProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_BeginPvpBattleResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginPvpBattleResponseProto, global::com.lorvolin.proto.BeginPvpBattleResponseProto.Builder>(internal__static_com_lorvolin_proto_BeginPvpBattleResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 4 has the largest table, with thirteen names. The position of each name is what
        // ties it to a field, so inserting a field in the schema means inserting its property name
        // at the same position here.
        internal__static_com_lorvolin_proto_EndPvpBattleRequestProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_EndPvpBattleRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndPvpBattleRequestProto, global::com.lorvolin.proto.EndPvpBattleRequestProto.Builder>(internal__static_com_lorvolin_proto_EndPvpBattleRequestProto__Descriptor,
                new string[] { "Sender", "DefenderUuid", "UserAttacked", "UserWon", "ClientTime", "OilStolenFromStorage", "CashStolenFromStorage", "NuPvpDmgMultiplier", "MonsterDropIds", "Replay", "OilStolenFromGenerator", "CashStolenFromGenerator", "StructStolen", });
        // Index 5 binds ten names. DefenderUuid and Sender also appear in the request at index 4,
        // but the two tables are separate and neither reads the other.
        internal__static_com_lorvolin_proto_EndPvpBattleResponseProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_EndPvpBattleResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndPvpBattleResponseProto, global::com.lorvolin.proto.EndPvpBattleResponseProto.Builder>(internal__static_com_lorvolin_proto_EndPvpBattleResponseProto__Descriptor,
                new string[] { "Sender", "DefenderUuid", "AttackerAttacked", "AttackerWon", "Status", "UpdatedOrNew", "BattleThatJustEnded", "StatsBefore", "StatsAfter", "UpdatedUserStructs", });
        // Index 6 is the stolen-structure message, with two names: a structure identifier and a
        // retrieval time.
        internal__static_com_lorvolin_proto_StructStolen__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_StructStolen__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StructStolen, global::com.lorvolin.proto.StructStolen.Builder>(internal__static_com_lorvolin_proto_StructStolen__Descriptor,
                new string[] { "UserStructUuid", "TimeOfRetrieval", });
        // Index 7 pairs Sender with Msg for the request that sets a defending message.
        internal__static_com_lorvolin_proto_SetDefendingMsgRequestProto__Descriptor = Descriptor.MessageTypes[7];
        internal__static_com_lorvolin_proto_SetDefendingMsgRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetDefendingMsgRequestProto, global::com.lorvolin.proto.SetDefendingMsgRequestProto.Builder>(internal__static_com_lorvolin_proto_SetDefendingMsgRequestProto__Descriptor,
                new string[] { "Sender", "Msg", });
        internal__static_com_lorvolin_proto_SetDefendingMsgResponseProto__Descriptor = Descriptor.MessageTypes[8];
        internal__static_com_lorvolin_proto_SetDefendingMsgResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetDefendingMsgResponseProto, global::com.lorvolin.proto.SetDefendingMsgResponseProto.Builder>(internal__static_com_lorvolin_proto_SetDefendingMsgResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 9 binds Sender, NuOrUpdatedObstacles and RemoveUpboIds, keeping those names
        // exactly as the message class spells them.
        internal__static_com_lorvolin_proto_CustomizePvpBoardObstacleRequestProto__Descriptor = Descriptor.MessageTypes[9];
        internal__static_com_lorvolin_proto_CustomizePvpBoardObstacleRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CustomizePvpBoardObstacleRequestProto, global::com.lorvolin.proto.CustomizePvpBoardObstacleRequestProto.Builder>(internal__static_com_lorvolin_proto_CustomizePvpBoardObstacleRequestProto__Descriptor,
                new string[] { "Sender", "NuOrUpdatedObstacles", "RemoveUpboIds", });
        internal__static_com_lorvolin_proto_CustomizePvpBoardObstacleResponseProto__Descriptor = Descriptor.MessageTypes[10];
        internal__static_com_lorvolin_proto_CustomizePvpBoardObstacleResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CustomizePvpBoardObstacleResponseProto, global::com.lorvolin.proto.CustomizePvpBoardObstacleResponseProto.Builder>(internal__static_com_lorvolin_proto_CustomizePvpBoardObstacleResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 11 binds Sender and ReplayId for the replay request.
        internal__static_com_lorvolin_proto_RetrieveBattleReplayRequestProto__Descriptor = Descriptor.MessageTypes[11];
        internal__static_com_lorvolin_proto_RetrieveBattleReplayRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveBattleReplayRequestProto, global::com.lorvolin.proto.RetrieveBattleReplayRequestProto.Builder>(internal__static_com_lorvolin_proto_RetrieveBattleReplayRequestProto__Descriptor,
                new string[] { "Sender", "ReplayId", });
        // Index 12 is the last message type. Its three names are Sender, Brp and Status, so
        // MessageTypes holds exactly thirteen entries, numbered 0 through 12.
        internal__static_com_lorvolin_proto_RetrieveBattleReplayResponseProto__Descriptor = Descriptor.MessageTypes[12];
        internal__static_com_lorvolin_proto_RetrieveBattleReplayResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveBattleReplayResponseProto, global::com.lorvolin.proto.RetrieveBattleReplayResponseProto.Builder>(internal__static_com_lorvolin_proto_RetrieveBattleReplayResponseProto__Descriptor,
                new string[] { "Sender", "Brp", "Status", });
        // Returning null tells the builder that no extension registry is needed, so the descriptor
        // bytes are not parsed a second time.
        return null;
      };
      // The dependency array is built by reading each listed class's Descriptor property, which
      // runs that class's static constructor first. Those five descriptors therefore exist before
      // this one is built, and the builder can resolve the message and enum types this schema
      // refers to. If a dependency were left out of the array, the build could not resolve
      // references to its types.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.lorvolin.proto.Battle.Descriptor, 
          global::com.lorvolin.proto.MonsterStuff.Descriptor, 
          global::com.lorvolin.proto.SharedEnumConfig.Descriptor, 
          global::com.lorvolin.proto.Structure.Descriptor, 
          global::com.lorvolin.proto.User.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }
}
#endregion Designer generated code
