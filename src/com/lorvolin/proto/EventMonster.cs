/*
 * Builds the protocol buffer file descriptor for the request and response message classes named
 * below, once per process, and exposes it through the Descriptor property. The static constructor
 * decodes a Base64 string into bytes and passes them to the library's file builder along with four
 * dependency descriptors. The builder parses the bytes and calls back into an assigner delegate
 * with the finished root descriptor. The delegate stores that root, then walks its message list by
 * fixed index, filling a descriptor field and a field accessor table for each message class. Other
 * code in the assembly can read these internal fields afterwards; they hold null until the static
 * constructor has completed.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.lorvolin.proto {
    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over this class's members, including the long
    /// static constructor, unless the debugger is set to show all code.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public static class EventMonster {

    #region Static variables
    /// <summary>
    /// Holds message type 0 of this file's descriptor, assigned inside the assigner delegate. Like
    /// every field in this region, it is null until the static constructor has run, and it never
    /// changes afterwards.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EvolveMonsterRequestProto__Descriptor;
    /// <summary>
    /// Pairs the five property names Sender, Evolution, GemsSpent, OilChange and ClientTime with
    /// the descriptor's fields by position. The first name maps to the first field, the second to
    /// the second, and so on. A field added to the message needs its name added at the same
    /// position.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EvolveMonsterRequestProto, global::com.lorvolin.proto.EvolveMonsterRequestProto.Builder> internal__static_com_lorvolin_proto_EvolveMonsterRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 1. The response shares the two-name Sender/Status shape used by most
    /// responses in this file.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EvolveMonsterResponseProto__Descriptor;
    /// <summary>
    /// Accessor table with two names, Sender and Status, matched by position to the two fields of
    /// the descriptor above.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EvolveMonsterResponseProto, global::com.lorvolin.proto.EvolveMonsterResponseProto.Builder> internal__static_com_lorvolin_proto_EvolveMonsterResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 2 of the file descriptor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EvolutionFinishedRequestProto__Descriptor;
    /// <summary>
    /// Built over three names: Sender, GemsSpent and ClientTime. Swapping any two names would bind
    /// each property to the other's field.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EvolutionFinishedRequestProto, global::com.lorvolin.proto.EvolutionFinishedRequestProto.Builder> internal__static_com_lorvolin_proto_EvolutionFinishedRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 3, the response that pairs with the message at index 2.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EvolutionFinishedResponseProto__Descriptor;
    /// <summary>
    /// Its three names, Sender, EvolvedMonster and Status, place Status last. This differs from the
    /// two-field responses, where Status is second.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EvolutionFinishedResponseProto, global::com.lorvolin.proto.EvolutionFinishedResponseProto.Builder> internal__static_com_lorvolin_proto_EvolutionFinishedResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 4.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SubmitMonsterEnhancementRequestProto__Descriptor;
    /// <summary>
    /// This is the widest request table before the health messages. It has seven names: three Ueip
    /// collections (Delete, Update, New), then GemsSpent, OilChange and ClientTime, all in
    /// descriptor field order.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SubmitMonsterEnhancementRequestProto, global::com.lorvolin.proto.SubmitMonsterEnhancementRequestProto.Builder> internal__static_com_lorvolin_proto_SubmitMonsterEnhancementRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 5.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SubmitMonsterEnhancementResponseProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Status, in field order.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SubmitMonsterEnhancementResponseProto, global::com.lorvolin.proto.SubmitMonsterEnhancementResponseProto.Builder> internal__static_com_lorvolin_proto_SubmitMonsterEnhancementResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 6.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EnhancementWaitTimeCompleteRequestProto__Descriptor;
    /// <summary>
    /// Seven names. Both UserMonsterUuids and UserMonsterUuid appear, as separate fields at
    /// positions five and six. Each name must stay in its own slot so the plural and singular
    /// properties keep their own fields.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EnhancementWaitTimeCompleteRequestProto, global::com.lorvolin.proto.EnhancementWaitTimeCompleteRequestProto.Builder> internal__static_com_lorvolin_proto_EnhancementWaitTimeCompleteRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 7.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EnhancementWaitTimeCompleteResponseProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Status.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EnhancementWaitTimeCompleteResponseProto, global::com.lorvolin.proto.EnhancementWaitTimeCompleteResponseProto.Builder> internal__static_com_lorvolin_proto_EnhancementWaitTimeCompleteResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 8.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_CollectMonsterEnhancementRequestProto__Descriptor;
    /// <summary>
    /// Four names: Sender, Umcep, UserMonsterUuids and ClientTime. The names must follow the
    /// descriptor's field order, not alphabetical order.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CollectMonsterEnhancementRequestProto, global::com.lorvolin.proto.CollectMonsterEnhancementRequestProto.Builder> internal__static_com_lorvolin_proto_CollectMonsterEnhancementRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 9.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_CollectMonsterEnhancementResponseProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Status.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CollectMonsterEnhancementResponseProto, global::com.lorvolin.proto.CollectMonsterEnhancementResponseProto.Builder> internal__static_com_lorvolin_proto_CollectMonsterEnhancementResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 10.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EnhanceMonsterRequestProto__Descriptor;
    /// <summary>
    /// Five names: Sender, Uep, EnhancingResult, GemsSpent and OilChange. Unlike most requests
    /// here, this list has no ClientTime entry.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EnhanceMonsterRequestProto, global::com.lorvolin.proto.EnhanceMonsterRequestProto.Builder> internal__static_com_lorvolin_proto_EnhanceMonsterRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 11.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EnhanceMonsterResponseProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Status. What Status holds depends on the message's field definition
    /// inside the descriptor bytes, not on this table.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EnhanceMonsterResponseProto, global::com.lorvolin.proto.EnhanceMonsterResponseProto.Builder> internal__static_com_lorvolin_proto_EnhanceMonsterResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 12.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UpdateMonsterHealthRequestProto__Descriptor;
    /// <summary>
    /// The largest request table after the healing one, with nine names ending in
    /// ChangeNuPvpDmgMultiplier and NuPvpDmgMultiplier. Each name must line up with its field
    /// index, so the eighth name binds to the eighth field.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateMonsterHealthRequestProto, global::com.lorvolin.proto.UpdateMonsterHealthRequestProto.Builder> internal__static_com_lorvolin_proto_UpdateMonsterHealthRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 13.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UpdateMonsterHealthResponseProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Status.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateMonsterHealthResponseProto, global::com.lorvolin.proto.UpdateMonsterHealthResponseProto.Builder> internal__static_com_lorvolin_proto_UpdateMonsterHealthResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 14.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_HealMonsterRequestProto__Descriptor;
    /// <summary>
    /// Ten names, the most of any table in this file. They start with three Umh collections
    /// (Delete, Update, New) and end with Umchp and ClientTime.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.HealMonsterRequestProto, global::com.lorvolin.proto.HealMonsterRequestProto.Builder> internal__static_com_lorvolin_proto_HealMonsterRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 15.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_HealMonsterResponseProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Status.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.HealMonsterResponseProto, global::com.lorvolin.proto.HealMonsterResponseProto.Builder> internal__static_com_lorvolin_proto_HealMonsterResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 16.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_AddMonsterToBattleTeamRequestProto__Descriptor;
    /// <summary>
    /// Three names: Sender, TeamSlotNum and UserMonsterUuid.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AddMonsterToBattleTeamRequestProto, global::com.lorvolin.proto.AddMonsterToBattleTeamRequestProto.Builder> internal__static_com_lorvolin_proto_AddMonsterToBattleTeamRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 17.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_AddMonsterToBattleTeamResponseProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Status.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AddMonsterToBattleTeamResponseProto, global::com.lorvolin.proto.AddMonsterToBattleTeamResponseProto.Builder> internal__static_com_lorvolin_proto_AddMonsterToBattleTeamResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 18.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RemoveMonsterFromBattleTeamRequestProto__Descriptor;
    /// <summary>
    /// Only two names, Sender and UserMonsterUuid. Pairing is by position in the descriptor's field
    /// list, not by field number, so whatever number the second field carries, UserMonsterUuid
    /// still binds to it.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RemoveMonsterFromBattleTeamRequestProto, global::com.lorvolin.proto.RemoveMonsterFromBattleTeamRequestProto.Builder> internal__static_com_lorvolin_proto_RemoveMonsterFromBattleTeamRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 19.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RemoveMonsterFromBattleTeamResponseProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Status.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RemoveMonsterFromBattleTeamResponseProto, global::com.lorvolin.proto.RemoveMonsterFromBattleTeamResponseProto.Builder> internal__static_com_lorvolin_proto_RemoveMonsterFromBattleTeamResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 20.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_IncreaseMonsterInventorySlotRequestProto__Descriptor;
    /// <summary>
    /// Four names: Sender, IncreaseSlotType, UserStructUuid and UserFbInviteForSlotUuids.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.IncreaseMonsterInventorySlotRequestProto, global::com.lorvolin.proto.IncreaseMonsterInventorySlotRequestProto.Builder> internal__static_com_lorvolin_proto_IncreaseMonsterInventorySlotRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 21.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_IncreaseMonsterInventorySlotResponseProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Status.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.IncreaseMonsterInventorySlotResponseProto, global::com.lorvolin.proto.IncreaseMonsterInventorySlotResponseProto.Builder> internal__static_com_lorvolin_proto_IncreaseMonsterInventorySlotResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 22. This is the only message here whose descriptor is also read for a
    /// nested type.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsRequestProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Invites. Invites is a collection of the nested structure described by
    /// the next pair of fields.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InviteFbFriendsForSlotsRequestProto, global::com.lorvolin.proto.InviteFbFriendsForSlotsRequestProto.Builder> internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsRequestProto__FieldAccessorTable;
    /// <summary>
    /// Unlike every other descriptor field, this one comes from nested type 0 of message 22, not
    /// from the file's top-level list. It can only be filled after message 22's descriptor is
    /// assigned.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsRequestProto_FacebookInviteStructure__Descriptor;
    /// <summary>
    /// Three names: FbFriendId, UserStructUuid and UserStructFbLvl. The type arguments use the
    /// nested Types class of the outer message.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InviteFbFriendsForSlotsRequestProto.Types.FacebookInviteStructure, global::com.lorvolin.proto.InviteFbFriendsForSlotsRequestProto.Types.FacebookInviteStructure.Builder> internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsRequestProto_FacebookInviteStructure__FieldAccessorTable;
    /// <summary>
    /// Set from message type 23. Nested types do not take up slots in the top-level list, so this
    /// index follows 22 directly.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsResponseProto__Descriptor;
    /// <summary>
    /// Three names: Sender, Status and InvitesNew.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InviteFbFriendsForSlotsResponseProto, global::com.lorvolin.proto.InviteFbFriendsForSlotsResponseProto.Builder> internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 24.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_AcceptAndRejectFbInviteForSlotsRequestProto__Descriptor;
    /// <summary>
    /// Three names: Sender, AcceptedInviteUuids and RejectedInviteUuids.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AcceptAndRejectFbInviteForSlotsRequestProto, global::com.lorvolin.proto.AcceptAndRejectFbInviteForSlotsRequestProto.Builder> internal__static_com_lorvolin_proto_AcceptAndRejectFbInviteForSlotsRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 25.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_AcceptAndRejectFbInviteForSlotsResponseProto__Descriptor;
    /// <summary>
    /// Three names: Sender, Status and AcceptedInvites.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AcceptAndRejectFbInviteForSlotsResponseProto, global::com.lorvolin.proto.AcceptAndRejectFbInviteForSlotsResponseProto.Builder> internal__static_com_lorvolin_proto_AcceptAndRejectFbInviteForSlotsResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 26.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_CombineUserMonsterPiecesRequestProto__Descriptor;
    /// <summary>
    /// Four names: Sender, UserMonsterUuids, GemCost and ClientTime.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CombineUserMonsterPiecesRequestProto, global::com.lorvolin.proto.CombineUserMonsterPiecesRequestProto.Builder> internal__static_com_lorvolin_proto_CombineUserMonsterPiecesRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 27.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_CombineUserMonsterPiecesResponseProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Status.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CombineUserMonsterPiecesResponseProto, global::com.lorvolin.proto.CombineUserMonsterPiecesResponseProto.Builder> internal__static_com_lorvolin_proto_CombineUserMonsterPiecesResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 28.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SellUserMonsterRequestProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Sales.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SellUserMonsterRequestProto, global::com.lorvolin.proto.SellUserMonsterRequestProto.Builder> internal__static_com_lorvolin_proto_SellUserMonsterRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 29.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SellUserMonsterResponseProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Status.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SellUserMonsterResponseProto, global::com.lorvolin.proto.SellUserMonsterResponseProto.Builder> internal__static_com_lorvolin_proto_SellUserMonsterResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 30.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RestrictUserMonsterRequestProto__Descriptor;
    /// <summary>
    /// Two names, Sender and UserMonsterUuids. This is the same shape as the unrestrict request at
    /// index 32.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RestrictUserMonsterRequestProto, global::com.lorvolin.proto.RestrictUserMonsterRequestProto.Builder> internal__static_com_lorvolin_proto_RestrictUserMonsterRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 31.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RestrictUserMonsterResponseProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Status.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RestrictUserMonsterResponseProto, global::com.lorvolin.proto.RestrictUserMonsterResponseProto.Builder> internal__static_com_lorvolin_proto_RestrictUserMonsterResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 32.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UnrestrictUserMonsterRequestProto__Descriptor;
    /// <summary>
    /// Two names, Sender and UserMonsterUuids.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UnrestrictUserMonsterRequestProto, global::com.lorvolin.proto.UnrestrictUserMonsterRequestProto.Builder> internal__static_com_lorvolin_proto_UnrestrictUserMonsterRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 33.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UnrestrictUserMonsterResponseProto__Descriptor;
    /// <summary>
    /// Two names, Sender and Status.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UnrestrictUserMonsterResponseProto, global::com.lorvolin.proto.UnrestrictUserMonsterResponseProto.Builder> internal__static_com_lorvolin_proto_UnrestrictUserMonsterResponseProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 34.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrieveUserMonsterTeamRequestProto__Descriptor;
    /// <summary>
    /// Two names, Sender and UserUuids.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveUserMonsterTeamRequestProto, global::com.lorvolin.proto.RetrieveUserMonsterTeamRequestProto.Builder> internal__static_com_lorvolin_proto_RetrieveUserMonsterTeamRequestProto__FieldAccessorTable;
    /// <summary>
    /// Set from message type 35, the last index read, so the parsed file must contain at least 36
    /// top-level messages.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrieveUserMonsterTeamResponseProto__Descriptor;
    /// <summary>
    /// Three names: Sender, Status and UserMonsterTeam.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveUserMonsterTeamResponseProto, global::com.lorvolin.proto.RetrieveUserMonsterTeamResponseProto.Builder> internal__static_com_lorvolin_proto_RetrieveUserMonsterTeamResponseProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the root descriptor stored by the assigner. Any outside access to this property
    /// first runs the static constructor, so callers see the finished value. If that constructor
    /// throws, the access fails with TypeInitializationException instead.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written exactly once, by the first statement of the assigner delegate. The Descriptor
    /// property and every index lookup below read through it.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once per application domain, before the first use of any static member, and the runtime
    /// serializes that run across threads. The work happens in three steps: decode the bytes,
    /// define the assigner, then hand both to the builder, which calls the assigner before
    /// returning.
    /// </summary>
    static EventMonster() {
      // Convert.FromBase64String throws FormatException on malformed input. Here that exception
      // would escape the static constructor, leave the class unusable for the rest of the domain,
      // and make every later access throw TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
      "ChJFdmVudE1vbnN0ZXIucHJvdG8SDmNvbS5sdmw2LnByb3RvGgxCYXR0bGUu" + 
      "cHJvdG8aEk1vbnN0ZXJTdHVmZi5wcm90bxoWU2hhcmVkRW51bUNvbmZpZy5w" + 
      "cm90bxoKVXNlci5wcm90byLFAQoZRXZvbHZlTW9uc3RlclJlcXVlc3RQcm90" + 
      "bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNl" + 
      "clByb3RvEjwKCWV2b2x1dGlvbhgCIAEoCzIpLmNvbS5sdmw2LnByb3RvLlVz" + 
      "ZXJNb25zdGVyRXZvbHV0aW9uUHJvdG8SEQoJZ2Vtc1NwZW50GAMgASgFEhEK" + 
      "CW9pbENoYW5nZRgEIAEoERISCgpjbGllbnRUaW1lGAUgASgDIn4KGkV2b2x2" + 
      "ZU1vbnN0ZXJSZXNwb25zZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5s" + 
      "dmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SLgoGc3RhdHVzGAIgASgOMh4u" + 
      "Y29tLmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0dXMieAodRXZvbHV0aW9uRmlu" + 
      "aXNoZWRSZXF1ZXN0UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYu" + 
      "cHJvdG8uTWluaW11bVVzZXJQcm90bxIRCglnZW1zU3BlbnQYAiABKAUSEgoK" + 
      "Y2xpZW50VGltZRgDIAEoAyLAAQoeRXZvbHV0aW9uRmluaXNoZWRSZXNwb25z" + 
      "ZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmlt" + 
      "dW1Vc2VyUHJvdG8SPAoOZXZvbHZlZE1vbnN0ZXIYAiABKAsyJC5jb20ubHZs" + 
      "Ni5wcm90by5GdWxsVXNlck1vbnN0ZXJQcm90bxIuCgZzdGF0dXMYAyABKA4y" + 
      "Hi5jb20ubHZsNi5wcm90by5SZXNwb25zZVN0YXR1cyLhAgokU3VibWl0TW9u" + 
      "c3RlckVuaGFuY2VtZW50UmVxdWVzdFByb3RvEkAKBnNlbmRlchgBIAEoCzIw" + 
      "LmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG9XaXRoTWF4UmVzb3Vy" + 
      "Y2VzEkAKCnVlaXBEZWxldGUYAiADKAsyKC5jb20ubHZsNi5wcm90by5Vc2Vy" + 
      "RW5oYW5jZW1lbnRJdGVtUHJvdG9CAhgBEkAKCnVlaXBVcGRhdGUYAyADKAsy" + 
      "KC5jb20ubHZsNi5wcm90by5Vc2VyRW5oYW5jZW1lbnRJdGVtUHJvdG9CAhgB" + 
      "EjkKB3VlaXBOZXcYBCADKAsyKC5jb20ubHZsNi5wcm90by5Vc2VyRW5oYW5j" + 
      "ZW1lbnRJdGVtUHJvdG8SEQoJZ2Vtc1NwZW50GAUgASgFEhEKCW9pbENoYW5n" + 
      "ZRgGIAEoERISCgpjbGllbnRUaW1lGAcgASgDIpkBCiVTdWJtaXRNb25zdGVy" + 
      "RW5oYW5jZW1lbnRSZXNwb25zZVByb3RvEkAKBnNlbmRlchgBIAEoCzIwLmNv" + 
      "bS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG9XaXRoTWF4UmVzb3VyY2Vz" + 
      "Ei4KBnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3Rh" + 
      "dHVzIpACCidFbmhhbmNlbWVudFdhaXRUaW1lQ29tcGxldGVSZXF1ZXN0UHJv" + 
      "dG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVz" + 
      "ZXJQcm90bxIRCglpc1NwZWVkdXAYAiABKAgSFgoOZ2Vtc0ZvclNwZWVkdXAY" + 
      "AyABKAUSPQoFdW1jZXAYBCABKAsyKi5jb20ubHZsNi5wcm90by5Vc2VyTW9u" + 
      "c3RlckN1cnJlbnRFeHBQcm90b0ICGAESHAoQdXNlck1vbnN0ZXJVdWlkcxgF" + 
      "IAMoCUICGAESFwoPdXNlck1vbnN0ZXJVdWlkGAYgASgJEhIKCmNsaWVudFRp" + 
      "bWUYByABKAMijAEKKEVuaGFuY2VtZW50V2FpdFRpbWVDb21wbGV0ZVJlc3Bv" + 
      "bnNlUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWlu" + 
      "aW11bVVzZXJQcm90bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90" + 
      "by5SZXNwb25zZVN0YXR1cyLCAQolQ29sbGVjdE1vbnN0ZXJFbmhhbmNlbWVu" + 
      "dFJlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90" + 
      "by5NaW5pbXVtVXNlclByb3RvEjkKBXVtY2VwGAIgASgLMiouY29tLmx2bDYu" + 
      "cHJvdG8uVXNlck1vbnN0ZXJDdXJyZW50RXhwUHJvdG8SGAoQdXNlck1vbnN0" + 
      "ZXJVdWlkcxgDIAMoCRISCgpjbGllbnRUaW1lGAQgASgDIooBCiZDb2xsZWN0" + 
      "TW9uc3RlckVuaGFuY2VtZW50UmVzcG9uc2VQcm90bxIwCgZzZW5kZXIYASAB" + 
      "KAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEi4KBnN0YXR1" + 
      "cxgCIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzIoACChpF" + 
      "bmhhbmNlTW9uc3RlclJlcXVlc3RQcm90bxI0CgZzZW5kZXIYASABKAsyIC5j" + 
      "b20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvQgIYARI1CgN1ZXAYAiAB" + 
      "KAsyJC5jb20ubHZsNi5wcm90by5Vc2VyRW5oYW5jZW1lbnRQcm90b0ICGAES" + 
      "RwoPZW5oYW5jaW5nUmVzdWx0GAMgASgLMiouY29tLmx2bDYucHJvdG8uVXNl" + 
      "ck1vbnN0ZXJDdXJyZW50RXhwUHJvdG9CAhgBEhUKCWdlbXNTcGVudBgEIAEo" + 
      "BUICGAESFQoJb2lsQ2hhbmdlGAUgASgRQgIYASKRAgobRW5oYW5jZU1vbnN0" + 
      "ZXJSZXNwb25zZVByb3RvEjQKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnBy" + 
      "b3RvLk1pbmltdW1Vc2VyUHJvdG9CAhgBElAKBnN0YXR1cxgCIAEoDjJALmNv" + 
      "bS5sdmw2LnByb3RvLkVuaGFuY2VNb25zdGVyUmVzcG9uc2VQcm90by5Fbmhh" + 
      "bmNlTW9uc3RlclN0YXR1cyJqChRFbmhhbmNlTW9uc3RlclN0YXR1cxILCgdT" + 
      "VUNDRVNTEAESGgoWRkFJTF9JTlNVRkZJQ0lFTlRfR0VNUxACEhkKFUZBSUxf" + 
      "SU5TVUZGSUNJRU5UX09JTBADEg4KCkZBSUxfT1RIRVIQBCLMAgofVXBkYXRl" + 
      "TW9uc3RlckhlYWx0aFJlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5j" + 
      "b20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEjwKBXVtY2hwGAIgAygL" + 
      "Mi0uY29tLmx2bDYucHJvdG8uVXNlck1vbnN0ZXJDdXJyZW50SGVhbHRoUHJv" + 
      "dG8SEgoKY2xpZW50VGltZRgDIAEoAxIUCgx1c2VyVGFza1V1aWQYBCABKAkS" + 
      "IAoYaXNVcGRhdGVUYXNrU3RhZ2VGb3JVc2VyGAUgASgIEhUKDW51VGFza1N0" + 
      "YWdlSWQYBiABKAUSGAoQZHJvcGxlc3NUc2Z1VXVpZBgHIAEoCRIgChhjaGFu" + 
      "Z2VOdVB2cERtZ011bHRpcGxpZXIYCCABKAgSGgoSbnVQdnBEbWdNdWx0aXBs" + 
      "aWVyGAkgASgCIoQBCiBVcGRhdGVNb25zdGVySGVhbHRoUmVzcG9uc2VQcm90" + 
      "bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNl" + 
      "clByb3RvEi4KBnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3Bv" + 
      "bnNlU3RhdHVzIrgDChdIZWFsTW9uc3RlclJlcXVlc3RQcm90bxJACgZzZW5k" + 
      "ZXIYASABKAsyMC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvV2l0" + 
      "aE1heFJlc291cmNlcxI6Cgl1bWhEZWxldGUYAiADKAsyJy5jb20ubHZsNi5w" + 
      "cm90by5Vc2VyTW9uc3RlckhlYWxpbmdQcm90bxI6Cgl1bWhVcGRhdGUYAyAD" + 
      "KAsyJy5jb20ubHZsNi5wcm90by5Vc2VyTW9uc3RlckhlYWxpbmdQcm90bxI3" + 
      "CgZ1bWhOZXcYBCADKAsyJy5jb20ubHZsNi5wcm90by5Vc2VyTW9uc3Rlckhl" + 
      "YWxpbmdQcm90bxISCgpjYXNoQ2hhbmdlGAUgASgREhkKEWdlbUNvc3RGb3JI" + 
      "ZWFsaW5nGAYgASgFEhEKCWlzU3BlZWR1cBgHIAEoCBIWCg5nZW1zRm9yU3Bl" + 
      "ZWR1cBgIIAEoBRI8CgV1bWNocBgJIAMoCzItLmNvbS5sdmw2LnByb3RvLlVz" + 
      "ZXJNb25zdGVyQ3VycmVudEhlYWx0aFByb3RvEhIKCmNsaWVudFRpbWUYCiAB" + 
      "KAMijAEKGEhlYWxNb25zdGVyUmVzcG9uc2VQcm90bxJACgZzZW5kZXIYASAB" + 
      "KAsyMC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvV2l0aE1heFJl" + 
      "c291cmNlcxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5SZXNw" + 
      "b25zZVN0YXR1cyKEAQoiQWRkTW9uc3RlclRvQmF0dGxlVGVhbVJlcXVlc3RQ" + 
      "cm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVt" + 
      "VXNlclByb3RvEhMKC3RlYW1TbG90TnVtGAIgASgFEhcKD3VzZXJNb25zdGVy" + 
      "VXVpZBgDIAEoCSKHAQojQWRkTW9uc3RlclRvQmF0dGxlVGVhbVJlc3BvbnNl" + 
      "UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11" + 
      "bVVzZXJQcm90bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5S" + 
      "ZXNwb25zZVN0YXR1cyJ0CidSZW1vdmVNb25zdGVyRnJvbUJhdHRsZVRlYW1S" + 
      "ZXF1ZXN0UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8u" + 
      "TWluaW11bVVzZXJQcm90bxIXCg91c2VyTW9uc3RlclV1aWQYAyABKAkijAEK" + 
      "KFJlbW92ZU1vbnN0ZXJGcm9tQmF0dGxlVGVhbVJlc3BvbnNlUHJvdG8SMAoG" + 
      "c2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90" + 
      "bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5SZXNwb25zZVN0" + 
      "YXR1cyK6AgooSW5jcmVhc2VNb25zdGVySW52ZW50b3J5U2xvdFJlcXVlc3RQ" + 
      "cm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVt" + 
      "VXNlclByb3RvEmMKEGluY3JlYXNlU2xvdFR5cGUYAiABKA4ySS5jb20ubHZs" + 
      "Ni5wcm90by5JbmNyZWFzZU1vbnN0ZXJJbnZlbnRvcnlTbG90UmVxdWVzdFBy" + 
      "b3RvLkluY3JlYXNlU2xvdFR5cGUSFgoOdXNlclN0cnVjdFV1aWQYAyABKAkS" + 
      "IAoYdXNlckZiSW52aXRlRm9yU2xvdFV1aWRzGAQgAygJIj0KEEluY3JlYXNl" + 
      "U2xvdFR5cGUSDAoIUFVSQ0hBU0UQARIbChdSRURFRU1fRkFDRUJPT0tfSU5W" + 
      "SVRFUxACIo0BCilJbmNyZWFzZU1vbnN0ZXJJbnZlbnRvcnlTbG90UmVzcG9u" + 
      "c2VQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5p" + 
      "bXVtVXNlclByb3RvEi4KBnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3Rv" + 
      "LlJlc3BvbnNlU3RhdHVzIqMCCiNJbnZpdGVGYkZyaWVuZHNGb3JTbG90c1Jl" + 
      "cXVlc3RQcm90bxI+CgZzZW5kZXIYASABKAsyLi5jb20ubHZsNi5wcm90by5N" + 
      "aW5pbXVtVXNlclByb3RvV2l0aEZhY2Vib29rSWQSXAoHaW52aXRlcxgCIAMo" + 
      "CzJLLmNvbS5sdmw2LnByb3RvLkludml0ZUZiRnJpZW5kc0ZvclNsb3RzUmVx" + 
      "dWVzdFByb3RvLkZhY2Vib29rSW52aXRlU3RydWN0dXJlGl4KF0ZhY2Vib29r" + 
      "SW52aXRlU3RydWN0dXJlEhIKCmZiRnJpZW5kSWQYASABKAkSFgoOdXNlclN0" + 
      "cnVjdFV1aWQYAiABKAkSFwoPdXNlclN0cnVjdEZiTHZsGAMgASgFItoBCiRJ" + 
      "bnZpdGVGYkZyaWVuZHNGb3JTbG90c1Jlc3BvbnNlUHJvdG8SPgoGc2VuZGVy" + 
      "GAEgASgLMi4uY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90b1dpdGhG" + 
      "YWNlYm9va0lkEi4KBnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJl" + 
      "c3BvbnNlU3RhdHVzEkIKCmludml0ZXNOZXcYAyADKAsyLi5jb20ubHZsNi5w" + 
      "cm90by5Vc2VyRmFjZWJvb2tJbnZpdGVGb3JTbG90UHJvdG8ipwEKK0FjY2Vw" + 
      "dEFuZFJlamVjdEZiSW52aXRlRm9yU2xvdHNSZXF1ZXN0UHJvdG8SPgoGc2Vu" + 
      "ZGVyGAEgASgLMi4uY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90b1dp" + 
      "dGhGYWNlYm9va0lkEhsKE2FjY2VwdGVkSW52aXRlVXVpZHMYAiADKAkSGwoT" + 
      "cmVqZWN0ZWRJbnZpdGVVdWlkcxgDIAMoCSLnAQosQWNjZXB0QW5kUmVqZWN0" + 
      "RmJJbnZpdGVGb3JTbG90c1Jlc3BvbnNlUHJvdG8SPgoGc2VuZGVyGAEgASgL" + 
      "Mi4uY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90b1dpdGhGYWNlYm9v" + 
      "a0lkEi4KBnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNl" + 
      "U3RhdHVzEkcKD2FjY2VwdGVkSW52aXRlcxgDIAMoCzIuLmNvbS5sdmw2LnBy" + 
      "b3RvLlVzZXJGYWNlYm9va0ludml0ZUZvclNsb3RQcm90byKXAQokQ29tYmlu" + 
      "ZVVzZXJNb25zdGVyUGllY2VzUmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEo" + 
      "CzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SGAoQdXNlck1v" + 
      "bnN0ZXJVdWlkcxgCIAMoCRIPCgdnZW1Db3N0GAMgASgFEhIKCmNsaWVudFRp" + 
      "bWUYBCABKAMiiQEKJUNvbWJpbmVVc2VyTW9uc3RlclBpZWNlc1Jlc3BvbnNl" + 
      "UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11" + 
      "bVVzZXJQcm90bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5S" + 
      "ZXNwb25zZVN0YXR1cyKbAQobU2VsbFVzZXJNb25zdGVyUmVxdWVzdFByb3Rv" + 
      "EkAKBnNlbmRlchgBIAEoCzIwLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2Vy" + 
      "UHJvdG9XaXRoTWF4UmVzb3VyY2VzEjoKBXNhbGVzGAIgAygLMisuY29tLmx2" + 
      "bDYucHJvdG8uTWluaW11bVVzZXJNb25zdGVyU2VsbFByb3RvIpABChxTZWxs" + 
      "VXNlck1vbnN0ZXJSZXNwb25zZVByb3RvEkAKBnNlbmRlchgBIAEoCzIwLmNv" + 
      "bS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG9XaXRoTWF4UmVzb3VyY2Vz" + 
      "Ei4KBnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3Rh" + 
      "dHVzIm0KH1Jlc3RyaWN0VXNlck1vbnN0ZXJSZXF1ZXN0UHJvdG8SMAoGc2Vu" + 
      "ZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIY" + 
      "ChB1c2VyTW9uc3RlclV1aWRzGAMgAygJIoQBCiBSZXN0cmljdFVzZXJNb25z" + 
      "dGVyUmVzcG9uc2VQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5w" + 
      "cm90by5NaW5pbXVtVXNlclByb3RvEi4KBnN0YXR1cxgCIAEoDjIeLmNvbS5s" + 
      "dmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzIm8KIVVucmVzdHJpY3RVc2VyTW9u" + 
      "c3RlclJlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5w" + 
      "cm90by5NaW5pbXVtVXNlclByb3RvEhgKEHVzZXJNb25zdGVyVXVpZHMYAyAD" + 
      "KAkihgEKIlVucmVzdHJpY3RVc2VyTW9uc3RlclJlc3BvbnNlUHJvdG8SMAoG" + 
      "c2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90" + 
      "bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5SZXNwb25zZVN0" + 
      "YXR1cyJqCiNSZXRyaWV2ZVVzZXJNb25zdGVyVGVhbVJlcXVlc3RQcm90bxIw" + 
      "CgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclBy" + 
      "b3RvEhEKCXVzZXJVdWlkcxgCIAMoCSK7AQokUmV0cmlldmVVc2VyTW9uc3Rl" + 
      "clRlYW1SZXNwb25zZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2" + 
      "LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SLgoGc3RhdHVzGAIgASgOMh4uY29t" + 
      "Lmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0dXMSMQoPdXNlck1vbnN0ZXJUZWFt" + 
      "GAMgAygLMhguY29tLmx2bDYucHJvdG8uUHZwUHJvdG9CE0IRRXZlbnRNb25z" + 
      "dGVyUHJvdG8=");
      // The builder invokes this delegate with the parsed and linked root once the bytes and the
      // dependency descriptors have been combined. All index lookups below assume that root's
      // message order.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come first. Every later line reads Descriptor.MessageTypes through the
        // property, which returns this field. Before the assignment the field is null, so the
        // first lookup would throw NullReferenceException.
        descriptor = root;
        // MessageTypes lists top-level messages in declaration order. An index past the end throws
        // ArgumentOutOfRangeException, and a reordered list binds a class to the wrong descriptor
        // without any error.
        internal__static_com_lorvolin_proto_EvolveMonsterRequestProto__Descriptor = Descriptor.MessageTypes[0];
        // Each table uses the descriptor assigned just above, so the order of each
        // descriptor-then-table pair must be kept.
        internal__static_com_lorvolin_proto_EvolveMonsterRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EvolveMonsterRequestProto, global::com.lorvolin.proto.EvolveMonsterRequestProto.Builder>(internal__static_com_lorvolin_proto_EvolveMonsterRequestProto__Descriptor,
                new string[] { "Sender", "Evolution", "GemsSpent", "OilChange", "ClientTime", });
        // Index 1. The indices rise by one per pair from 0 to 35, and each must match the
        // message's position in the parsed bytes.
        internal__static_com_lorvolin_proto_EvolveMonsterResponseProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_EvolveMonsterResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EvolveMonsterResponseProto, global::com.lorvolin.proto.EvolveMonsterResponseProto.Builder>(internal__static_com_lorvolin_proto_EvolveMonsterResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 2.
        internal__static_com_lorvolin_proto_EvolutionFinishedRequestProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_EvolutionFinishedRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EvolutionFinishedRequestProto, global::com.lorvolin.proto.EvolutionFinishedRequestProto.Builder>(internal__static_com_lorvolin_proto_EvolutionFinishedRequestProto__Descriptor,
                new string[] { "Sender", "GemsSpent", "ClientTime", });
        // Index 3.
        internal__static_com_lorvolin_proto_EvolutionFinishedResponseProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_EvolutionFinishedResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EvolutionFinishedResponseProto, global::com.lorvolin.proto.EvolutionFinishedResponseProto.Builder>(internal__static_com_lorvolin_proto_EvolutionFinishedResponseProto__Descriptor,
                new string[] { "Sender", "EvolvedMonster", "Status", });
        // Index 4.
        internal__static_com_lorvolin_proto_SubmitMonsterEnhancementRequestProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_SubmitMonsterEnhancementRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SubmitMonsterEnhancementRequestProto, global::com.lorvolin.proto.SubmitMonsterEnhancementRequestProto.Builder>(internal__static_com_lorvolin_proto_SubmitMonsterEnhancementRequestProto__Descriptor,
                new string[] { "Sender", "UeipDelete", "UeipUpdate", "UeipNew", "GemsSpent", "OilChange", "ClientTime", });
        // Index 5.
        internal__static_com_lorvolin_proto_SubmitMonsterEnhancementResponseProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_SubmitMonsterEnhancementResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SubmitMonsterEnhancementResponseProto, global::com.lorvolin.proto.SubmitMonsterEnhancementResponseProto.Builder>(internal__static_com_lorvolin_proto_SubmitMonsterEnhancementResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 6.
        internal__static_com_lorvolin_proto_EnhancementWaitTimeCompleteRequestProto__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_EnhancementWaitTimeCompleteRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EnhancementWaitTimeCompleteRequestProto, global::com.lorvolin.proto.EnhancementWaitTimeCompleteRequestProto.Builder>(internal__static_com_lorvolin_proto_EnhancementWaitTimeCompleteRequestProto__Descriptor,
                new string[] { "Sender", "IsSpeedup", "GemsForSpeedup", "Umcep", "UserMonsterUuids", "UserMonsterUuid", "ClientTime", });
        // Index 7.
        internal__static_com_lorvolin_proto_EnhancementWaitTimeCompleteResponseProto__Descriptor = Descriptor.MessageTypes[7];
        internal__static_com_lorvolin_proto_EnhancementWaitTimeCompleteResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EnhancementWaitTimeCompleteResponseProto, global::com.lorvolin.proto.EnhancementWaitTimeCompleteResponseProto.Builder>(internal__static_com_lorvolin_proto_EnhancementWaitTimeCompleteResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 8.
        internal__static_com_lorvolin_proto_CollectMonsterEnhancementRequestProto__Descriptor = Descriptor.MessageTypes[8];
        internal__static_com_lorvolin_proto_CollectMonsterEnhancementRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CollectMonsterEnhancementRequestProto, global::com.lorvolin.proto.CollectMonsterEnhancementRequestProto.Builder>(internal__static_com_lorvolin_proto_CollectMonsterEnhancementRequestProto__Descriptor,
                new string[] { "Sender", "Umcep", "UserMonsterUuids", "ClientTime", });
        // Index 9.
        internal__static_com_lorvolin_proto_CollectMonsterEnhancementResponseProto__Descriptor = Descriptor.MessageTypes[9];
        internal__static_com_lorvolin_proto_CollectMonsterEnhancementResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CollectMonsterEnhancementResponseProto, global::com.lorvolin.proto.CollectMonsterEnhancementResponseProto.Builder>(internal__static_com_lorvolin_proto_CollectMonsterEnhancementResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 10.
        internal__static_com_lorvolin_proto_EnhanceMonsterRequestProto__Descriptor = Descriptor.MessageTypes[10];
        internal__static_com_lorvolin_proto_EnhanceMonsterRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EnhanceMonsterRequestProto, global::com.lorvolin.proto.EnhanceMonsterRequestProto.Builder>(internal__static_com_lorvolin_proto_EnhanceMonsterRequestProto__Descriptor,
                new string[] { "Sender", "Uep", "EnhancingResult", "GemsSpent", "OilChange", });
        // Index 11.
        internal__static_com_lorvolin_proto_EnhanceMonsterResponseProto__Descriptor = Descriptor.MessageTypes[11];
        internal__static_com_lorvolin_proto_EnhanceMonsterResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EnhanceMonsterResponseProto, global::com.lorvolin.proto.EnhanceMonsterResponseProto.Builder>(internal__static_com_lorvolin_proto_EnhanceMonsterResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 12.
        internal__static_com_lorvolin_proto_UpdateMonsterHealthRequestProto__Descriptor = Descriptor.MessageTypes[12];
        internal__static_com_lorvolin_proto_UpdateMonsterHealthRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateMonsterHealthRequestProto, global::com.lorvolin.proto.UpdateMonsterHealthRequestProto.Builder>(internal__static_com_lorvolin_proto_UpdateMonsterHealthRequestProto__Descriptor,
                new string[] { "Sender", "Umchp", "ClientTime", "UserTaskUuid", "IsUpdateTaskStageForUser", "NuTaskStageId", "DroplessTsfuUuid", "ChangeNuPvpDmgMultiplier", "NuPvpDmgMultiplier", });
        // Index 13.
        internal__static_com_lorvolin_proto_UpdateMonsterHealthResponseProto__Descriptor = Descriptor.MessageTypes[13];
        internal__static_com_lorvolin_proto_UpdateMonsterHealthResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateMonsterHealthResponseProto, global::com.lorvolin.proto.UpdateMonsterHealthResponseProto.Builder>(internal__static_com_lorvolin_proto_UpdateMonsterHealthResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 14.
        internal__static_com_lorvolin_proto_HealMonsterRequestProto__Descriptor = Descriptor.MessageTypes[14];
        internal__static_com_lorvolin_proto_HealMonsterRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.HealMonsterRequestProto, global::com.lorvolin.proto.HealMonsterRequestProto.Builder>(internal__static_com_lorvolin_proto_HealMonsterRequestProto__Descriptor,
                new string[] { "Sender", "UmhDelete", "UmhUpdate", "UmhNew", "CashChange", "GemCostForHealing", "IsSpeedup", "GemsForSpeedup", "Umchp", "ClientTime", });
        // Index 15.
        internal__static_com_lorvolin_proto_HealMonsterResponseProto__Descriptor = Descriptor.MessageTypes[15];
        internal__static_com_lorvolin_proto_HealMonsterResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.HealMonsterResponseProto, global::com.lorvolin.proto.HealMonsterResponseProto.Builder>(internal__static_com_lorvolin_proto_HealMonsterResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 16.
        internal__static_com_lorvolin_proto_AddMonsterToBattleTeamRequestProto__Descriptor = Descriptor.MessageTypes[16];
        internal__static_com_lorvolin_proto_AddMonsterToBattleTeamRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AddMonsterToBattleTeamRequestProto, global::com.lorvolin.proto.AddMonsterToBattleTeamRequestProto.Builder>(internal__static_com_lorvolin_proto_AddMonsterToBattleTeamRequestProto__Descriptor,
                new string[] { "Sender", "TeamSlotNum", "UserMonsterUuid", });
        // Index 17.
        internal__static_com_lorvolin_proto_AddMonsterToBattleTeamResponseProto__Descriptor = Descriptor.MessageTypes[17];
        internal__static_com_lorvolin_proto_AddMonsterToBattleTeamResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AddMonsterToBattleTeamResponseProto, global::com.lorvolin.proto.AddMonsterToBattleTeamResponseProto.Builder>(internal__static_com_lorvolin_proto_AddMonsterToBattleTeamResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 18.
        internal__static_com_lorvolin_proto_RemoveMonsterFromBattleTeamRequestProto__Descriptor = Descriptor.MessageTypes[18];
        internal__static_com_lorvolin_proto_RemoveMonsterFromBattleTeamRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RemoveMonsterFromBattleTeamRequestProto, global::com.lorvolin.proto.RemoveMonsterFromBattleTeamRequestProto.Builder>(internal__static_com_lorvolin_proto_RemoveMonsterFromBattleTeamRequestProto__Descriptor,
                new string[] { "Sender", "UserMonsterUuid", });
        // Index 19.
        internal__static_com_lorvolin_proto_RemoveMonsterFromBattleTeamResponseProto__Descriptor = Descriptor.MessageTypes[19];
        internal__static_com_lorvolin_proto_RemoveMonsterFromBattleTeamResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RemoveMonsterFromBattleTeamResponseProto, global::com.lorvolin.proto.RemoveMonsterFromBattleTeamResponseProto.Builder>(internal__static_com_lorvolin_proto_RemoveMonsterFromBattleTeamResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 20.
        internal__static_com_lorvolin_proto_IncreaseMonsterInventorySlotRequestProto__Descriptor = Descriptor.MessageTypes[20];
        internal__static_com_lorvolin_proto_IncreaseMonsterInventorySlotRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.IncreaseMonsterInventorySlotRequestProto, global::com.lorvolin.proto.IncreaseMonsterInventorySlotRequestProto.Builder>(internal__static_com_lorvolin_proto_IncreaseMonsterInventorySlotRequestProto__Descriptor,
                new string[] { "Sender", "IncreaseSlotType", "UserStructUuid", "UserFbInviteForSlotUuids", });
        // Index 21.
        internal__static_com_lorvolin_proto_IncreaseMonsterInventorySlotResponseProto__Descriptor = Descriptor.MessageTypes[21];
        internal__static_com_lorvolin_proto_IncreaseMonsterInventorySlotResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.IncreaseMonsterInventorySlotResponseProto, global::com.lorvolin.proto.IncreaseMonsterInventorySlotResponseProto.Builder>(internal__static_com_lorvolin_proto_IncreaseMonsterInventorySlotResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 22. The nested lookup below depends on this field, so the two lines cannot be
        // swapped.
        internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsRequestProto__Descriptor = Descriptor.MessageTypes[22];
        internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InviteFbFriendsForSlotsRequestProto, global::com.lorvolin.proto.InviteFbFriendsForSlotsRequestProto.Builder>(internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsRequestProto__Descriptor,
                new string[] { "Sender", "Invites", });
        // Reads NestedTypes from message 22's own descriptor. Nested messages are numbered within
        // their parent, so index 0 is the parent's first nested type, not a slot in the file-wide
        // list.
        internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsRequestProto_FacebookInviteStructure__Descriptor = internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsRequestProto__Descriptor.NestedTypes[0];
        internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsRequestProto_FacebookInviteStructure__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InviteFbFriendsForSlotsRequestProto.Types.FacebookInviteStructure, global::com.lorvolin.proto.InviteFbFriendsForSlotsRequestProto.Types.FacebookInviteStructure.Builder>(internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsRequestProto_FacebookInviteStructure__Descriptor,
                new string[] { "FbFriendId", "UserStructUuid", "UserStructFbLvl", });
        // Index 23, back in the top-level list. The nested lookup above does not shift these
        // numbers.
        internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsResponseProto__Descriptor = Descriptor.MessageTypes[23];
        internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InviteFbFriendsForSlotsResponseProto, global::com.lorvolin.proto.InviteFbFriendsForSlotsResponseProto.Builder>(internal__static_com_lorvolin_proto_InviteFbFriendsForSlotsResponseProto__Descriptor,
                new string[] { "Sender", "Status", "InvitesNew", });
        // Index 24.
        internal__static_com_lorvolin_proto_AcceptAndRejectFbInviteForSlotsRequestProto__Descriptor = Descriptor.MessageTypes[24];
        internal__static_com_lorvolin_proto_AcceptAndRejectFbInviteForSlotsRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AcceptAndRejectFbInviteForSlotsRequestProto, global::com.lorvolin.proto.AcceptAndRejectFbInviteForSlotsRequestProto.Builder>(internal__static_com_lorvolin_proto_AcceptAndRejectFbInviteForSlotsRequestProto__Descriptor,
                new string[] { "Sender", "AcceptedInviteUuids", "RejectedInviteUuids", });
        // Index 25.
        internal__static_com_lorvolin_proto_AcceptAndRejectFbInviteForSlotsResponseProto__Descriptor = Descriptor.MessageTypes[25];
        internal__static_com_lorvolin_proto_AcceptAndRejectFbInviteForSlotsResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AcceptAndRejectFbInviteForSlotsResponseProto, global::com.lorvolin.proto.AcceptAndRejectFbInviteForSlotsResponseProto.Builder>(internal__static_com_lorvolin_proto_AcceptAndRejectFbInviteForSlotsResponseProto__Descriptor,
                new string[] { "Sender", "Status", "AcceptedInvites", });
        // Index 26.
        internal__static_com_lorvolin_proto_CombineUserMonsterPiecesRequestProto__Descriptor = Descriptor.MessageTypes[26];
        internal__static_com_lorvolin_proto_CombineUserMonsterPiecesRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CombineUserMonsterPiecesRequestProto, global::com.lorvolin.proto.CombineUserMonsterPiecesRequestProto.Builder>(internal__static_com_lorvolin_proto_CombineUserMonsterPiecesRequestProto__Descriptor,
                new string[] { "Sender", "UserMonsterUuids", "GemCost", "ClientTime", });
        // Index 27.
        internal__static_com_lorvolin_proto_CombineUserMonsterPiecesResponseProto__Descriptor = Descriptor.MessageTypes[27];
        internal__static_com_lorvolin_proto_CombineUserMonsterPiecesResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CombineUserMonsterPiecesResponseProto, global::com.lorvolin.proto.CombineUserMonsterPiecesResponseProto.Builder>(internal__static_com_lorvolin_proto_CombineUserMonsterPiecesResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 28.
        internal__static_com_lorvolin_proto_SellUserMonsterRequestProto__Descriptor = Descriptor.MessageTypes[28];
        internal__static_com_lorvolin_proto_SellUserMonsterRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SellUserMonsterRequestProto, global::com.lorvolin.proto.SellUserMonsterRequestProto.Builder>(internal__static_com_lorvolin_proto_SellUserMonsterRequestProto__Descriptor,
                new string[] { "Sender", "Sales", });
        // Index 29.
        internal__static_com_lorvolin_proto_SellUserMonsterResponseProto__Descriptor = Descriptor.MessageTypes[29];
        internal__static_com_lorvolin_proto_SellUserMonsterResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SellUserMonsterResponseProto, global::com.lorvolin.proto.SellUserMonsterResponseProto.Builder>(internal__static_com_lorvolin_proto_SellUserMonsterResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 30.
        internal__static_com_lorvolin_proto_RestrictUserMonsterRequestProto__Descriptor = Descriptor.MessageTypes[30];
        internal__static_com_lorvolin_proto_RestrictUserMonsterRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RestrictUserMonsterRequestProto, global::com.lorvolin.proto.RestrictUserMonsterRequestProto.Builder>(internal__static_com_lorvolin_proto_RestrictUserMonsterRequestProto__Descriptor,
                new string[] { "Sender", "UserMonsterUuids", });
        // Index 31.
        internal__static_com_lorvolin_proto_RestrictUserMonsterResponseProto__Descriptor = Descriptor.MessageTypes[31];
        internal__static_com_lorvolin_proto_RestrictUserMonsterResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RestrictUserMonsterResponseProto, global::com.lorvolin.proto.RestrictUserMonsterResponseProto.Builder>(internal__static_com_lorvolin_proto_RestrictUserMonsterResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 32.
        internal__static_com_lorvolin_proto_UnrestrictUserMonsterRequestProto__Descriptor = Descriptor.MessageTypes[32];
        internal__static_com_lorvolin_proto_UnrestrictUserMonsterRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UnrestrictUserMonsterRequestProto, global::com.lorvolin.proto.UnrestrictUserMonsterRequestProto.Builder>(internal__static_com_lorvolin_proto_UnrestrictUserMonsterRequestProto__Descriptor,
                new string[] { "Sender", "UserMonsterUuids", });
        // Index 33.
        internal__static_com_lorvolin_proto_UnrestrictUserMonsterResponseProto__Descriptor = Descriptor.MessageTypes[33];
        internal__static_com_lorvolin_proto_UnrestrictUserMonsterResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UnrestrictUserMonsterResponseProto, global::com.lorvolin.proto.UnrestrictUserMonsterResponseProto.Builder>(internal__static_com_lorvolin_proto_UnrestrictUserMonsterResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 34.
        internal__static_com_lorvolin_proto_RetrieveUserMonsterTeamRequestProto__Descriptor = Descriptor.MessageTypes[34];
        internal__static_com_lorvolin_proto_RetrieveUserMonsterTeamRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveUserMonsterTeamRequestProto, global::com.lorvolin.proto.RetrieveUserMonsterTeamRequestProto.Builder>(internal__static_com_lorvolin_proto_RetrieveUserMonsterTeamRequestProto__Descriptor,
                new string[] { "Sender", "UserUuids", });
        // Index 35, the final message this delegate reads.
        internal__static_com_lorvolin_proto_RetrieveUserMonsterTeamResponseProto__Descriptor = Descriptor.MessageTypes[35];
        internal__static_com_lorvolin_proto_RetrieveUserMonsterTeamResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveUserMonsterTeamResponseProto, global::com.lorvolin.proto.RetrieveUserMonsterTeamResponseProto.Builder>(internal__static_com_lorvolin_proto_RetrieveUserMonsterTeamResponseProto__Descriptor,
                new string[] { "Sender", "Status", "UserMonsterTeam", });
        // Returning null tells the builder that no extension registry is needed to reinterpret the
        // file, so the parsed root is kept as it is.
        return null;
      };
      // The four descriptors in the array are read before the call. Each property access runs that
      // class's static constructor first, so those files are fully built before this one is linked
      // against them.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { global::com.lorvolin.proto.Battle.Descriptor, global::com.lorvolin.proto.MonsterStuff.Descriptor, global::com.lorvolin.proto.SharedEnumConfig.Descriptor, global::com.lorvolin.proto.User.Descriptor, }, assigner);
    }
    #endregion
    
    /// <summary>
    /// Adds nothing to the registry passed in, so callers that register extensions for every file
    /// can call it with no effect.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}
