/*
 * Builds the protobuf file descriptor for a set of clan-related request and response messages,
 * once per application domain, and caches per-message metadata in static fields. The static
 * constructor decodes an embedded base64 descriptor and passes it, with five dependency
 * descriptors, to the library's builder. The builder then calls back into an assigner delegate,
 * which stores the root descriptor and fills each message's descriptor and field accessor table by
 * position. Every static field stays null until that constructor finishes, and the runtime runs it
 * before any of them, or Descriptor, can be read. Nothing is registered as an extension.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.lorvolin.proto {
  
  /// <summary>
  /// Tells the debugger to step over these members rather than into them. The next two attributes
  /// only tag the class and carry no logic of their own.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class EventClan {
  
    #region Extension registration
    /// <summary>
    /// Registers nothing, because the body is empty: the registry passed in, null or not, is left
    /// exactly as it was. Calling it still runs the static constructor first, so a descriptor that
    /// fails to build surfaces here as a type initialization error.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Each message type gets a pair of fields: its MessageDescriptor and a FieldAccessorTable
    /// typed on the message and its Builder. There are 50 pairs, filled in declaration order by the
    /// assigner from MessageTypes[0] through MessageTypes[49]. Both fields of a pair stay null
    /// until the static constructor has run. They are internal, so only code in the same assembly
    /// can read them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_CreateClanRequestProto__Descriptor;
    /// <summary>
    /// The accessor table lets the library get, set, clear and test each field through its
    /// descriptor rather than through a named property. It is built from this message's descriptor
    /// plus the property-name list given in the assigner.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CreateClanRequestProto, global::com.lorvolin.proto.CreateClanRequestProto.Builder> internal__static_com_lorvolin_proto_CreateClanRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_CreateClanResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CreateClanResponseProto, global::com.lorvolin.proto.CreateClanResponseProto.Builder> internal__static_com_lorvolin_proto_CreateClanResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_LeaveClanRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.LeaveClanRequestProto, global::com.lorvolin.proto.LeaveClanRequestProto.Builder> internal__static_com_lorvolin_proto_LeaveClanRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_LeaveClanResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.LeaveClanResponseProto, global::com.lorvolin.proto.LeaveClanResponseProto.Builder> internal__static_com_lorvolin_proto_LeaveClanResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RequestJoinClanRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RequestJoinClanRequestProto, global::com.lorvolin.proto.RequestJoinClanRequestProto.Builder> internal__static_com_lorvolin_proto_RequestJoinClanRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RequestJoinClanResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RequestJoinClanResponseProto, global::com.lorvolin.proto.RequestJoinClanResponseProto.Builder> internal__static_com_lorvolin_proto_RequestJoinClanResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetractRequestJoinClanRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetractRequestJoinClanRequestProto, global::com.lorvolin.proto.RetractRequestJoinClanRequestProto.Builder> internal__static_com_lorvolin_proto_RetractRequestJoinClanRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetractRequestJoinClanResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetractRequestJoinClanResponseProto, global::com.lorvolin.proto.RetractRequestJoinClanResponseProto.Builder> internal__static_com_lorvolin_proto_RetractRequestJoinClanResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ApproveOrRejectRequestToJoinClanRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ApproveOrRejectRequestToJoinClanRequestProto, global::com.lorvolin.proto.ApproveOrRejectRequestToJoinClanRequestProto.Builder> internal__static_com_lorvolin_proto_ApproveOrRejectRequestToJoinClanRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ApproveOrRejectRequestToJoinClanResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ApproveOrRejectRequestToJoinClanResponseProto, global::com.lorvolin.proto.ApproveOrRejectRequestToJoinClanResponseProto.Builder> internal__static_com_lorvolin_proto_ApproveOrRejectRequestToJoinClanResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrieveClanInfoRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveClanInfoRequestProto, global::com.lorvolin.proto.RetrieveClanInfoRequestProto.Builder> internal__static_com_lorvolin_proto_RetrieveClanInfoRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrieveClanInfoResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveClanInfoResponseProto, global::com.lorvolin.proto.RetrieveClanInfoResponseProto.Builder> internal__static_com_lorvolin_proto_RetrieveClanInfoResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TransferClanOwnershipRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TransferClanOwnershipRequestProto, global::com.lorvolin.proto.TransferClanOwnershipRequestProto.Builder> internal__static_com_lorvolin_proto_TransferClanOwnershipRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TransferClanOwnershipResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TransferClanOwnershipResponseProto, global::com.lorvolin.proto.TransferClanOwnershipResponseProto.Builder> internal__static_com_lorvolin_proto_TransferClanOwnershipResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BootPlayerFromClanRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BootPlayerFromClanRequestProto, global::com.lorvolin.proto.BootPlayerFromClanRequestProto.Builder> internal__static_com_lorvolin_proto_BootPlayerFromClanRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BootPlayerFromClanResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BootPlayerFromClanResponseProto, global::com.lorvolin.proto.BootPlayerFromClanResponseProto.Builder> internal__static_com_lorvolin_proto_BootPlayerFromClanResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ChangeClanSettingsRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ChangeClanSettingsRequestProto, global::com.lorvolin.proto.ChangeClanSettingsRequestProto.Builder> internal__static_com_lorvolin_proto_ChangeClanSettingsRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ChangeClanSettingsResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ChangeClanSettingsResponseProto, global::com.lorvolin.proto.ChangeClanSettingsResponseProto.Builder> internal__static_com_lorvolin_proto_ChangeClanSettingsResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BeginClanRaidRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginClanRaidRequestProto, global::com.lorvolin.proto.BeginClanRaidRequestProto.Builder> internal__static_com_lorvolin_proto_BeginClanRaidRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BeginClanRaidResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginClanRaidResponseProto, global::com.lorvolin.proto.BeginClanRaidResponseProto.Builder> internal__static_com_lorvolin_proto_BeginClanRaidResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_AttackClanRaidMonsterRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AttackClanRaidMonsterRequestProto, global::com.lorvolin.proto.AttackClanRaidMonsterRequestProto.Builder> internal__static_com_lorvolin_proto_AttackClanRaidMonsterRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_AttackClanRaidMonsterResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AttackClanRaidMonsterResponseProto, global::com.lorvolin.proto.AttackClanRaidMonsterResponseProto.Builder> internal__static_com_lorvolin_proto_AttackClanRaidMonsterResponseProto__FieldAccessorTable;
    /// <summary>
    /// The only message between indices 0 and 36 that is not followed by a request or response of
    /// the same stem. It sits alone at index 22 and shifts the request/response alternation that
    /// follows by one.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_AwardClanRaidStageRewardResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AwardClanRaidStageRewardResponseProto, global::com.lorvolin.proto.AwardClanRaidStageRewardResponseProto.Builder> internal__static_com_lorvolin_proto_AwardClanRaidStageRewardResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RecordClanRaidStatsRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RecordClanRaidStatsRequestProto, global::com.lorvolin.proto.RecordClanRaidStatsRequestProto.Builder> internal__static_com_lorvolin_proto_RecordClanRaidStatsRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RecordClanRaidStatsResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RecordClanRaidStatsResponseProto, global::com.lorvolin.proto.RecordClanRaidStatsResponseProto.Builder> internal__static_com_lorvolin_proto_RecordClanRaidStatsResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PromoteDemoteClanMemberRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PromoteDemoteClanMemberRequestProto, global::com.lorvolin.proto.PromoteDemoteClanMemberRequestProto.Builder> internal__static_com_lorvolin_proto_PromoteDemoteClanMemberRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PromoteDemoteClanMemberResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PromoteDemoteClanMemberResponseProto, global::com.lorvolin.proto.PromoteDemoteClanMemberResponseProto.Builder> internal__static_com_lorvolin_proto_PromoteDemoteClanMemberResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SolicitClanHelpRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SolicitClanHelpRequestProto, global::com.lorvolin.proto.SolicitClanHelpRequestProto.Builder> internal__static_com_lorvolin_proto_SolicitClanHelpRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SolicitClanHelpResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SolicitClanHelpResponseProto, global::com.lorvolin.proto.SolicitClanHelpResponseProto.Builder> internal__static_com_lorvolin_proto_SolicitClanHelpResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_GiveClanHelpRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.GiveClanHelpRequestProto, global::com.lorvolin.proto.GiveClanHelpRequestProto.Builder> internal__static_com_lorvolin_proto_GiveClanHelpRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_GiveClanHelpResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.GiveClanHelpResponseProto, global::com.lorvolin.proto.GiveClanHelpResponseProto.Builder> internal__static_com_lorvolin_proto_GiveClanHelpResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EndClanHelpRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndClanHelpRequestProto, global::com.lorvolin.proto.EndClanHelpRequestProto.Builder> internal__static_com_lorvolin_proto_EndClanHelpRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EndClanHelpResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndClanHelpResponseProto, global::com.lorvolin.proto.EndClanHelpResponseProto.Builder> internal__static_com_lorvolin_proto_EndClanHelpResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_InviteToClanRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InviteToClanRequestProto, global::com.lorvolin.proto.InviteToClanRequestProto.Builder> internal__static_com_lorvolin_proto_InviteToClanRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_InviteToClanResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InviteToClanResponseProto, global::com.lorvolin.proto.InviteToClanResponseProto.Builder> internal__static_com_lorvolin_proto_InviteToClanResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_AcceptOrRejectClanInviteRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AcceptOrRejectClanInviteRequestProto, global::com.lorvolin.proto.AcceptOrRejectClanInviteRequestProto.Builder> internal__static_com_lorvolin_proto_AcceptOrRejectClanInviteRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_AcceptOrRejectClanInviteResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AcceptOrRejectClanInviteResponseProto, global::com.lorvolin.proto.AcceptOrRejectClanInviteResponseProto.Builder> internal__static_com_lorvolin_proto_AcceptOrRejectClanInviteResponseProto__FieldAccessorTable;
    /// <summary>
    /// The second unpaired message, bound at index 37. After it, requests fall on even indices
    /// again, as they did before index 22.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrieveClanDataResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveClanDataResponseProto, global::com.lorvolin.proto.RetrieveClanDataResponseProto.Builder> internal__static_com_lorvolin_proto_RetrieveClanDataResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BeginClanAvengingRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginClanAvengingRequestProto, global::com.lorvolin.proto.BeginClanAvengingRequestProto.Builder> internal__static_com_lorvolin_proto_BeginClanAvengingRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BeginClanAvengingResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginClanAvengingResponseProto, global::com.lorvolin.proto.BeginClanAvengingResponseProto.Builder> internal__static_com_lorvolin_proto_BeginClanAvengingResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EndClanAvengingRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndClanAvengingRequestProto, global::com.lorvolin.proto.EndClanAvengingRequestProto.Builder> internal__static_com_lorvolin_proto_EndClanAvengingRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EndClanAvengingResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndClanAvengingResponseProto, global::com.lorvolin.proto.EndClanAvengingResponseProto.Builder> internal__static_com_lorvolin_proto_EndClanAvengingResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_AvengeClanMateRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AvengeClanMateRequestProto, global::com.lorvolin.proto.AvengeClanMateRequestProto.Builder> internal__static_com_lorvolin_proto_AvengeClanMateRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_AvengeClanMateResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AvengeClanMateResponseProto, global::com.lorvolin.proto.AvengeClanMateResponseProto.Builder> internal__static_com_lorvolin_proto_AvengeClanMateResponseProto__FieldAccessorTable;
    /// <summary>
    /// The last three pairs, indices 44 to 49, share the TeamDonation stem. Their accessor tables
    /// refer to both a singular Solicitation and a plural Solicitations property name.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SolicitTeamDonationRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SolicitTeamDonationRequestProto, global::com.lorvolin.proto.SolicitTeamDonationRequestProto.Builder> internal__static_com_lorvolin_proto_SolicitTeamDonationRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SolicitTeamDonationResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SolicitTeamDonationResponseProto, global::com.lorvolin.proto.SolicitTeamDonationResponseProto.Builder> internal__static_com_lorvolin_proto_SolicitTeamDonationResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_FulfillTeamDonationSolicitationRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FulfillTeamDonationSolicitationRequestProto, global::com.lorvolin.proto.FulfillTeamDonationSolicitationRequestProto.Builder> internal__static_com_lorvolin_proto_FulfillTeamDonationSolicitationRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_FulfillTeamDonationSolicitationResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FulfillTeamDonationSolicitationResponseProto, global::com.lorvolin.proto.FulfillTeamDonationSolicitationResponseProto.Builder> internal__static_com_lorvolin_proto_FulfillTeamDonationSolicitationResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_VoidTeamDonationSolicitationRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.VoidTeamDonationSolicitationRequestProto, global::com.lorvolin.proto.VoidTeamDonationSolicitationRequestProto.Builder> internal__static_com_lorvolin_proto_VoidTeamDonationSolicitationRequestProto__FieldAccessorTable;
    /// <summary>
    /// The final pair, filled from MessageTypes[49], the highest index the assigner reads.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_VoidTeamDonationSolicitationResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.VoidTeamDonationSolicitationResponseProto, global::com.lorvolin.proto.VoidTeamDonationSolicitationResponseProto.Builder> internal__static_com_lorvolin_proto_VoidTeamDonationSolicitationResponseProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the cached root descriptor. Reading it from outside the assigner runs the static
    /// constructor to completion first, so a successfully initialized class never hands back null
    /// here. Inside the assigner, the value is only valid once descriptor has been set, which is
    /// why that assignment comes first.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing store for Descriptor. It is written once, by the assigner delegate while the static
    /// constructor runs, and not by the constructor body itself.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once, before first use of any static member, under the runtime's type-initialization
    /// lock, so concurrent first callers wait rather than see half-filled fields. It works in three
    /// steps: decode the bytes, define the assigner, then call the builder, which invokes the
    /// assigner. If any step throws, the runtime wraps the error in TypeInitializationException,
    /// and every later access to the class throws again.
    /// </summary>
    static EventClan() {
      // Decodes the embedded text into the serialized descriptor bytes the builder parses. The
      // concatenated literals fold into one constant string at compile time. Changing the message
      // set means replacing this value together with the dependency array and the assigner indices
      // below. A malformed string makes FromBase64String throw FormatException inside the static
      // constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cg9FdmVudENsYW4ucHJvdG8SDmNvbS5sdmw2LnByb3RvGgxCYXR0bGUucHJv" +
          "dG8aCkNsYW4ucHJvdG8aEk1vbnN0ZXJTdHVmZi5wcm90bxoWU2hhcmVkRW51" +
          "bUNvbmZpZy5wcm90bxoKVXNlci5wcm90byLYAQoWQ3JlYXRlQ2xhblJlcXVl" +
          "c3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5p" +
          "bXVtVXNlclByb3RvEgwKBG5hbWUYAiABKAkSCwoDdGFnGAMgASgJEiEKGXJl" +
          "cXVlc3RUb0pvaW5DbGFuUmVxdWlyZWQYBCABKAgSEwoLZGVzY3JpcHRpb24Y" +
          "BSABKAkSEgoKY2xhbkljb25JZBgGIAEoBRIRCglnZW1zU3BlbnQYByABKAUS" +
          "EgoKY2FzaENoYW5nZRgIIAEoESKvAQoXQ3JlYXRlQ2xhblJlc3BvbnNlUHJv" +
          "dG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVz" +
          "ZXJQcm90bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5SZXNw" +
          "b25zZVN0YXR1cxIyCghjbGFuSW5mbxgDIAEoCzIgLmNvbS5sdmw2LnByb3Rv" +
          "Lk1pbmltdW1DbGFuUHJvdG8iSQoVTGVhdmVDbGFuUmVxdWVzdFByb3RvEjAK" +
          "BnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJv" +
          "dG8iegoWTGVhdmVDbGFuUmVzcG9uc2VQcm90bxIwCgZzZW5kZXIYASABKAsy" +
          "IC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEi4KBnN0YXR1cxgC" +
          "IAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzInUKG1JlcXVl" +
          "c3RKb2luQ2xhblJlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20u" +
          "bHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEhAKCGNsYW5VdWlkGAIgASgJ" +
          "EhIKCmNsaWVudFRpbWUYAyABKAMirwQKHFJlcXVlc3RKb2luQ2xhblJlc3Bv" +
          "bnNlUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWlu" +
          "aW11bVVzZXJQcm90bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90" +
          "by5SZXNwb25zZVN0YXR1cxIQCghjbGFuVXVpZBgDIAEoCRI7CglyZXF1ZXN0" +
          "ZXIYBCABKAsyKC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvRm9y" +
          "Q2xhbnMSMQoHbWluQ2xhbhgFIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmlt" +
          "dW1DbGFuUHJvdG8SOwoIZnVsbENsYW4YBiABKAsyKS5jb20ubHZsNi5wcm90" +
          "by5GdWxsQ2xhblByb3RvV2l0aENsYW5TaXplEkYKDGV2ZW50RGV0YWlscxgH" +
          "IAEoCzIwLmNvbS5sdmw2LnByb3RvLlBlcnNpc3RlbnRDbGFuRXZlbnRDbGFu" +
          "SW5mb1Byb3RvEkoKEGNsYW5Vc2Vyc0RldGFpbHMYCCADKAsyMC5jb20ubHZs" +
          "Ni5wcm90by5QZXJzaXN0ZW50Q2xhbkV2ZW50VXNlckluZm9Qcm90bxJGChFy" +
          "ZXF1ZXN0ZXJNb25zdGVycxgJIAEoCzIrLmNvbS5sdmw2LnByb3RvLlVzZXJD" +
          "dXJyZW50TW9uc3RlclRlYW1Qcm90bxISCgpjbGllbnRUaW1lGAogASgDImgK" +
          "IlJldHJhY3RSZXF1ZXN0Sm9pbkNsYW5SZXF1ZXN0UHJvdG8SMAoGc2VuZGVy" +
          "GAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIQCghj" +
          "bGFuVXVpZBgCIAEoCSKZAQojUmV0cmFjdFJlcXVlc3RKb2luQ2xhblJlc3Bv" +
          "bnNlUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWlu" +
          "aW11bVVzZXJQcm90bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90" +
          "by5SZXNwb25zZVN0YXR1cxIQCghjbGFuVXVpZBgDIAEoCSKHAQosQXBwcm92" +
          "ZU9yUmVqZWN0UmVxdWVzdFRvSm9pbkNsYW5SZXF1ZXN0UHJvdG8SMAoGc2Vu" +
          "ZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIV" +
          "Cg1yZXF1ZXN0ZXJVdWlkGAIgASgJEg4KBmFjY2VwdBgDIAEoCCLGAgotQXBw" +
          "cm92ZU9yUmVqZWN0UmVxdWVzdFRvSm9pbkNsYW5SZXNwb25zZVByb3RvEjAK" +
          "BnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJv" +
          "dG8SLgoGc3RhdHVzGAIgASgOMh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VT" +
          "dGF0dXMSMwoJcmVxdWVzdGVyGAMgASgLMiAuY29tLmx2bDYucHJvdG8uTWlu" +
          "aW11bVVzZXJQcm90bxIOCgZhY2NlcHQYBCABKAgSMQoHbWluQ2xhbhgFIAEo" +
          "CzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1DbGFuUHJvdG8SOwoIZnVsbENs" +
          "YW4YBiABKAsyKS5jb20ubHZsNi5wcm90by5GdWxsQ2xhblByb3RvV2l0aENs" +
          "YW5TaXplIrcCChxSZXRyaWV2ZUNsYW5JbmZvUmVxdWVzdFByb3RvEjAKBnNl" +
          "bmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8S" +
          "EAoIY2xhblV1aWQYAiABKAkSEAoIY2xhbk5hbWUYAyABKAkSTwoIZ3JhYlR5" +
          "cGUYBCABKA4yPS5jb20ubHZsNi5wcm90by5SZXRyaWV2ZUNsYW5JbmZvUmVx" +
          "dWVzdFByb3RvLkNsYW5JbmZvR3JhYlR5cGUSHAoQYmVmb3JlVGhpc0NsYW5J" +
          "ZBgFIAEoBUICGAESGQoRaXNGb3JCcm93c2luZ0xpc3QYBiABKAgiNwoQQ2xh" +
          "bkluZm9HcmFiVHlwZRIHCgNBTEwQARINCglDTEFOX0lORk8QAhILCgdNRU1C" +
          "RVJTEAMirgMKHVJldHJpZXZlQ2xhbkluZm9SZXNwb25zZVByb3RvEjAKBnNl" +
          "bmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8S" +
          "OQoHbWVtYmVycxgCIAMoCzIoLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2Vy" +
          "UHJvdG9Gb3JDbGFucxI7CghjbGFuSW5mbxgDIAMoCzIpLmNvbS5sdmw2LnBy" +
          "b3RvLkZ1bGxDbGFuUHJvdG9XaXRoQ2xhblNpemUSLgoGc3RhdHVzGAQgASgO" +
          "Mh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0dXMSEwoLaXNGb3JTZWFy" +
          "Y2gYBSABKAgSGQoRaXNGb3JCcm93c2luZ0xpc3QYBiABKAgSEAoIY2xhblV1" +
          "aWQYByABKAkSEAoIY2xhbk5hbWUYCCABKAkSHAoQYmVmb3JlVGhpc0NsYW5J" +
          "ZBgJIAEoBUICGAESQQoMbW9uc3RlclRlYW1zGAogAygLMisuY29tLmx2bDYu" +
          "cHJvdG8uVXNlckN1cnJlbnRNb25zdGVyVGVhbVByb3RvIm8KIVRyYW5zZmVy" +
          "Q2xhbk93bmVyc2hpcFJlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5j" +
          "b20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEhgKEGNsYW5Pd25lclV1" +
          "aWROZXcYAiABKAkirgIKIlRyYW5zZmVyQ2xhbk93bmVyc2hpcFJlc3BvbnNl" +
          "UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11" +
          "bVVzZXJQcm90bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5S" +
          "ZXNwb25zZVN0YXR1cxIxCgdtaW5DbGFuGAMgASgLMiAuY29tLmx2bDYucHJv" +
          "dG8uTWluaW11bUNsYW5Qcm90bxI7CghmdWxsQ2xhbhgEIAEoCzIpLmNvbS5s" +
          "dmw2LnByb3RvLkZ1bGxDbGFuUHJvdG9XaXRoQ2xhblNpemUSNgoMY2xhbk93" +
          "bmVyTmV3GAUgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90" +
          "byJsCh5Cb290UGxheWVyRnJvbUNsYW5SZXF1ZXN0UHJvdG8SMAoGc2VuZGVy" +
          "GAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIYChBw" +
          "bGF5ZXJUb0Jvb3RVdWlkGAIgASgJIrsBCh9Cb290UGxheWVyRnJvbUNsYW5S" +
          "ZXNwb25zZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3Rv" +
          "Lk1pbmltdW1Vc2VyUHJvdG8SNgoMcGxheWVyVG9Cb290GAIgASgLMiAuY29t" +
          "Lmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIuCgZzdGF0dXMYAyABKA4y" +
          "Hi5jb20ubHZsNi5wcm90by5SZXNwb25zZVN0YXR1cyLmAQoeQ2hhbmdlQ2xh" +
          "blNldHRpbmdzUmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5s" +
          "dmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SGwoTaXNDaGFuZ2VEZXNjcmlw" +
          "dGlvbhgCIAEoCBIWCg5kZXNjcmlwdGlvbk5vdxgDIAEoCRIYChBpc0NoYW5n" +
          "ZUpvaW5UeXBlGAQgASgIEh0KFXJlcXVlc3RUb0pvaW5SZXF1aXJlZBgFIAEo" +
          "CBIUCgxpc0NoYW5nZUljb24YBiABKAgSDgoGaWNvbklkGAcgASgFIvMBCh9D" +
          "aGFuZ2VDbGFuU2V0dGluZ3NSZXNwb25zZVByb3RvEjAKBnNlbmRlchgBIAEo" +
          "CzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SLgoGc3RhdHVz" +
          "GAIgASgOMh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0dXMSMQoHbWlu" +
          "Q2xhbhgDIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1DbGFuUHJvdG8S" +
          "OwoIZnVsbENsYW4YBCABKAsyKS5jb20ubHZsNi5wcm90by5GdWxsQ2xhblBy" +
          "b3RvV2l0aENsYW5TaXplIvQBChlCZWdpbkNsYW5SYWlkUmVxdWVzdFByb3Rv" +
          "EjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2Vy" +
          "UHJvdG8SDwoHY3VyVGltZRgCIAEoAxIOCgZyYWlkSWQYAyABKAUSEwoLY2xh" +
          "bkV2ZW50SWQYByABKAUSHQoVc2V0TW9uc3RlclRlYW1Gb3JSYWlkGAQgASgI" +
          "EjoKDHVzZXJNb25zdGVycxgFIAMoCzIkLmNvbS5sdmw2LnByb3RvLkZ1bGxV" +
          "c2VyTW9uc3RlclByb3RvEhQKDGlzRmlyc3RTdGFnZRgGIAEoCCKNAgoaQmVn" +
          "aW5DbGFuUmFpZFJlc3BvbnNlUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29t" +
          "Lmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxJGCgxldmVudERldGFpbHMY" +
          "AiABKAsyMC5jb20ubHZsNi5wcm90by5QZXJzaXN0ZW50Q2xhbkV2ZW50Q2xh" +
          "bkluZm9Qcm90bxIuCgZzdGF0dXMYAyABKA4yHi5jb20ubHZsNi5wcm90by5S" +
          "ZXNwb25zZVN0YXR1cxJFCgt1c2VyRGV0YWlscxgEIAEoCzIwLmNvbS5sdmw2" +
          "LnByb3RvLlBlcnNpc3RlbnRDbGFuRXZlbnRVc2VySW5mb1Byb3RvIpoDCiFB" +
          "dHRhY2tDbGFuUmFpZE1vbnN0ZXJSZXF1ZXN0UHJvdG8SMAoGc2VuZGVyGAEg" +
          "ASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxJGCgxldmVu" +
          "dERldGFpbHMYAiABKAsyMC5jb20ubHZsNi5wcm90by5QZXJzaXN0ZW50Q2xh" +
          "bkV2ZW50Q2xhbkluZm9Qcm90bxISCgpjbGllbnRUaW1lGAMgASgDEhMKC2Rh" +
          "bWFnZURlYWx0GAQgASgFEkUKDm1vbnN0ZXJIZWFsdGhzGAUgAygLMi0uY29t" +
          "Lmx2bDYucHJvdG8uVXNlck1vbnN0ZXJDdXJyZW50SGVhbHRoUHJvdG8SRQoX" +
          "dXNlck1vbnN0ZXJUaGF0QXR0YWNrZWQYCSABKAsyJC5jb20ubHZsNi5wcm90" +
          "by5GdWxsVXNlck1vbnN0ZXJQcm90bxJECg91c2VyTW9uc3RlclRlYW0YCiAB" +
          "KAsyKy5jb20ubHZsNi5wcm90by5Vc2VyQ3VycmVudE1vbnN0ZXJUZWFtUHJv" +
          "dG8i8wIKIkF0dGFja0NsYW5SYWlkTW9uc3RlclJlc3BvbnNlUHJvdG8SMAoG" +
          "c2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90" +
          "bxIQCghkbWdEZWFsdBgCIAEoBRJGCgxldmVudERldGFpbHMYAyABKAsyMC5j" +
          "b20ubHZsNi5wcm90by5QZXJzaXN0ZW50Q2xhbkV2ZW50Q2xhbkluZm9Qcm90" +
          "bxJKChBjbGFuVXNlcnNEZXRhaWxzGAQgAygLMjAuY29tLmx2bDYucHJvdG8u" +
          "UGVyc2lzdGVudENsYW5FdmVudFVzZXJJbmZvUHJvdG8SRQoXdXNlck1vbnN0" +
          "ZXJUaGF0QXR0YWNrZWQYBSABKAsyJC5jb20ubHZsNi5wcm90by5GdWxsVXNl" +
          "ck1vbnN0ZXJQcm90bxIuCgZzdGF0dXMYBiABKA4yHi5jb20ubHZsNi5wcm90" +
          "by5SZXNwb25zZVN0YXR1cyJ+CiVBd2FyZENsYW5SYWlkU3RhZ2VSZXdhcmRS" +
          "ZXNwb25zZVByb3RvEg0KBWNyc0lkGAEgASgFEkYKCmFsbFJld2FyZHMYAiAD" +
          "KAsyMi5jb20ubHZsNi5wcm90by5QZXJzaXN0ZW50Q2xhbkV2ZW50VXNlclJl" +
          "d2FyZFByb3RvInkKH1JlY29yZENsYW5SYWlkU3RhdHNSZXF1ZXN0UHJvdG8S" +
          "MAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQ" +
          "cm90bxIQCghjbGFuVXVpZBgCIAEoCRISCgpjbGllbnRUaW1lGAMgASgDIoQB" +
          "CiBSZWNvcmRDbGFuUmFpZFN0YXRzUmVzcG9uc2VQcm90bxIwCgZzZW5kZXIY" +
          "ASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEi4KBnN0" +
          "YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzIqsB" +
          "CiNQcm9tb3RlRGVtb3RlQ2xhbk1lbWJlclJlcXVlc3RQcm90bxIwCgZzZW5k" +
          "ZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEhIK" +
          "CnZpY3RpbVV1aWQYAiABKAkSPgoOdXNlckNsYW5TdGF0dXMYAyABKA4yHi5j" +
          "b20ubHZsNi5wcm90by5Vc2VyQ2xhblN0YXR1czoGTUVNQkVSIr4CCiRQcm9t" +
          "b3RlRGVtb3RlQ2xhbk1lbWJlclJlc3BvbnNlUHJvdG8SMAoGc2VuZGVyGAEg" +
          "ASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIwCgZ2aWN0" +
          "aW0YAiABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEj4K" +
          "DnVzZXJDbGFuU3RhdHVzGAMgASgOMh4uY29tLmx2bDYucHJvdG8uVXNlckNs" +
          "YW5TdGF0dXM6Bk1FTUJFUhJCChJwcmV2VXNlckNsYW5TdGF0dXMYBSABKA4y" +
          "Hi5jb20ubHZsNi5wcm90by5Vc2VyQ2xhblN0YXR1czoGTUVNQkVSEi4KBnN0" +
          "YXR1cxgEIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzIqwB" +
          "ChtTb2xpY2l0Q2xhbkhlbHBSZXF1ZXN0UHJvdG8SMAoGc2VuZGVyGAEgASgL" +
          "MiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIzCgZub3RpY2UY" +
          "AiADKAsyIy5jb20ubHZsNi5wcm90by5DbGFuSGVscE5vdGljZVByb3RvEhIK" +
          "CmNsaWVudFRpbWUYBCABKAMSEgoKbWF4SGVscGVycxgFIAEoBSKyAQocU29s" +
          "aWNpdENsYW5IZWxwUmVzcG9uc2VQcm90bxIwCgZzZW5kZXIYASABKAsyIC5j" +
          "b20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEjAKCWhlbHBQcm90bxgC" +
          "IAMoCzIdLmNvbS5sdmw2LnByb3RvLkNsYW5IZWxwUHJvdG8SLgoGc3RhdHVz" +
          "GAMgASgOMh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0dXMiYwoYR2l2" +
          "ZUNsYW5IZWxwUmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5s" +
          "dmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SFQoNY2xhbkhlbHBVdWlkcxgC" +
          "IAMoCSKvAQoZR2l2ZUNsYW5IZWxwUmVzcG9uc2VQcm90bxIwCgZzZW5kZXIY" +
          "ASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEjAKCWNs" +
          "YW5IZWxwcxgCIAMoCzIdLmNvbS5sdmw2LnByb3RvLkNsYW5IZWxwUHJvdG8S" +
          "LgoGc3RhdHVzGAMgASgOMh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0" +
          "dXMiYgoXRW5kQ2xhbkhlbHBSZXF1ZXN0UHJvdG8SMAoGc2VuZGVyGAEgASgL" +
          "MiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIVCg1jbGFuSGVs" +
          "cFV1aWRzGAIgAygJIpMBChhFbmRDbGFuSGVscFJlc3BvbnNlUHJvdG8SMAoG" +
          "c2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90" +
          "bxIVCg1jbGFuSGVscFV1aWRzGAIgAygJEi4KBnN0YXR1cxgDIAEoDjIeLmNv" +
          "bS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzInsKGEludml0ZVRvQ2xhblJl" +
          "cXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5N" +
          "aW5pbXVtVXNlclByb3RvEhkKEXByb3NwZWN0aXZlTWVtYmVyGAIgASgJEhIK" +
          "CmNsaWVudFRpbWUYAyABKAMirgEKGUludml0ZVRvQ2xhblJlc3BvbnNlUHJv" +
          "dG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVz" +
          "ZXJQcm90bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5SZXNw" +
          "b25zZVN0YXR1cxIvCgZpbnZpdGUYAyABKAsyHy5jb20ubHZsNi5wcm90by5D" +
          "bGFuSW52aXRlUHJvdG8i0gEKJEFjY2VwdE9yUmVqZWN0Q2xhbkludml0ZVJl" +
          "cXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5N" +
          "aW5pbXVtVXNlclByb3RvEjEKCGFjY2VwdGVkGAIgASgLMh8uY29tLmx2bDYu" +
          "cHJvdG8uQ2xhbkludml0ZVByb3RvEjEKCHJlamVjdGVkGAMgAygLMh8uY29t" +
          "Lmx2bDYucHJvdG8uQ2xhbkludml0ZVByb3RvEhIKCmNsaWVudFRpbWUYBCAB" +
          "KAMixgEKJUFjY2VwdE9yUmVqZWN0Q2xhbkludml0ZVJlc3BvbnNlUHJvdG8S" +
          "MAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQ" +
          "cm90bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5SZXNwb25z" +
          "ZVN0YXR1cxI7CghmdWxsQ2xhbhgDIAEoCzIpLmNvbS5sdmw2LnByb3RvLkZ1" +
          "bGxDbGFuUHJvdG9XaXRoQ2xhblNpemUifwodUmV0cmlldmVDbGFuRGF0YVJl" +
          "c3BvbnNlUHJvdG8SLQoDbXVwGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWlu" +
          "aW11bVVzZXJQcm90bxIvCghjbGFuRGF0YRgCIAEoCzIdLmNvbS5sdmw2LnBy" +
          "b3RvLkNsYW5EYXRhUHJvdG8ingEKHUJlZ2luQ2xhbkF2ZW5naW5nUmVxdWVz" +
          "dFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmlt" +
          "dW1Vc2VyUHJvdG8SNwoOcmVjZW50TkJhdHRsZXMYAiADKAsyHy5jb20ubHZs" +
          "Ni5wcm90by5QdnBIaXN0b3J5UHJvdG8SEgoKY2xpZW50VGltZRgDIAEoAyK9" +
          "AQoeQmVnaW5DbGFuQXZlbmdpbmdSZXNwb25zZVByb3RvEjAKBnNlbmRlchgB" +
          "IAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SOQoNY2xh" +
          "bkF2ZW5naW5ncxgCIAMoCzIiLmNvbS5sdmw2LnByb3RvLlB2cENsYW5BdmVu" +
          "Z2VQcm90bxIuCgZzdGF0dXMYAyABKA4yHi5jb20ubHZsNi5wcm90by5SZXNw" +
          "b25zZVN0YXR1cyJoChtFbmRDbGFuQXZlbmdpbmdSZXF1ZXN0UHJvdG8SMAoG" +
          "c2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90" +
          "bxIXCg9jbGFuQXZlbmdlVXVpZHMYAiADKAkimQEKHEVuZENsYW5BdmVuZ2lu" +
          "Z1Jlc3BvbnNlUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJv" +
          "dG8uTWluaW11bVVzZXJQcm90bxIXCg9jbGFuQXZlbmdlVXVpZHMYAiADKAkS" +
          "LgoGc3RhdHVzGAMgASgOMh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0" +
          "dXMimgEKGkF2ZW5nZUNsYW5NYXRlUmVxdWVzdFByb3RvEjAKBnNlbmRlchgB" +
          "IAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SNgoKY2xh" +
          "bkF2ZW5nZRgCIAEoCzIiLmNvbS5sdmw2LnByb3RvLlB2cENsYW5BdmVuZ2VQ" +
          "cm90bxISCgpjbGllbnRUaW1lGAMgASgDIq0BChtBdmVuZ2VDbGFuTWF0ZVJl" +
          "c3BvbnNlUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8u" +
          "TWluaW11bVVzZXJQcm90bxIsCgZ2aWN0aW0YAiABKAsyGC5jb20ubHZsNi5w" +
          "cm90by5QdnBQcm90b0ICGAESLgoGc3RhdHVzGAMgASgOMh4uY29tLmx2bDYu" +
          "cHJvdG8uUmVzcG9uc2VTdGF0dXMimwEKH1NvbGljaXRUZWFtRG9uYXRpb25S" +
          "ZXF1ZXN0UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8u" +
          "TWluaW11bVVzZXJQcm90bxILCgNtc2cYAiABKAkSEgoKcG93ZXJMaW1pdBgD" +
          "IAEoBRISCgpjbGllbnRUaW1lGAQgASgDEhEKCWdlbXNTcGVudBgFIAEoBSLH" +
          "AQogU29saWNpdFRlYW1Eb25hdGlvblJlc3BvbnNlUHJvdG8SMAoGc2VuZGVy" +
          "GAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIuCgZz" +
          "dGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5SZXNwb25zZVN0YXR1cxJB" +
          "Cgxzb2xpY2l0YXRpb24YAyABKAsyKy5jb20ubHZsNi5wcm90by5DbGFuTWVt" +
          "YmVyVGVhbURvbmF0aW9uUHJvdG8i6gEKK0Z1bGZpbGxUZWFtRG9uYXRpb25T" +
          "b2xpY2l0YXRpb25SZXF1ZXN0UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29t" +
          "Lmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIyCgRmdW1wGAIgASgLMiQu" +
          "Y29tLmx2bDYucHJvdG8uRnVsbFVzZXJNb25zdGVyUHJvdG8SEgoKY2xpZW50" +
          "VGltZRgDIAEoAxJBCgxzb2xpY2l0YXRpb24YBCABKAsyKy5jb20ubHZsNi5w" +
          "cm90by5DbGFuTWVtYmVyVGVhbURvbmF0aW9uUHJvdG8i0wEKLEZ1bGZpbGxU" +
          "ZWFtRG9uYXRpb25Tb2xpY2l0YXRpb25SZXNwb25zZVByb3RvEjAKBnNlbmRl" +
          "chgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SLgoG" +
          "c3RhdHVzGAIgASgOMh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0dXMS" +
          "QQoMc29saWNpdGF0aW9uGAMgASgLMisuY29tLmx2bDYucHJvdG8uQ2xhbk1l" +
          "bWJlclRlYW1Eb25hdGlvblByb3RvIqABCihWb2lkVGVhbURvbmF0aW9uU29s" +
          "aWNpdGF0aW9uUmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5s" +
          "dmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SQgoNc29saWNpdGF0aW9ucxgC" +
          "IAMoCzIrLmNvbS5sdmw2LnByb3RvLkNsYW5NZW1iZXJUZWFtRG9uYXRpb25Q" +
          "cm90byKpAQopVm9pZFRlYW1Eb25hdGlvblNvbGljaXRhdGlvblJlc3BvbnNl" +
          "UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11" +
          "bVVzZXJQcm90bxIuCgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5S" +
          "ZXNwb25zZVN0YXR1cxIaChJjbGFuVGVhbURvbmF0ZVV1aWQYAyADKAlCEEIO" +
          "RXZlbnRDbGFuUHJvdG8=");
      // The builder calls this once with the finished root descriptor. It publishes that root,
      // then binds every message type by position. MessageTypes lists top-level messages in their
      // declared order, so index 0 here must be the first message in the serialized data and index
      // 49 the last. Inserting or reordering messages in the descriptor without shifting these
      // indices would pair a field with the wrong message's descriptor.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must come first: every following line reads Descriptor, which returns this field. Moving
        // this assignment later would make Descriptor.MessageTypes throw NullReferenceException.
        descriptor = root;
        // Index 0. Descriptor and accessor table are assigned as a pair, descriptor first, because
        // the table's constructor takes the descriptor just stored.
        internal__static_com_lorvolin_proto_CreateClanRequestProto__Descriptor = Descriptor.MessageTypes[0];
        // The name array supplies one property name per field of the descriptor, matched by
        // position to the descriptor's field declaration order, not necessarily field-number
        // order. The table resolves each name by reflection on CreateClanRequestProto and its
        // Builder. Here 8 names cover 8 fields: position 0 binds Sender and position 7 binds
        // CashChange. A property renamed in the message class must be renamed in this string too.
        internal__static_com_lorvolin_proto_CreateClanRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CreateClanRequestProto, global::com.lorvolin.proto.CreateClanRequestProto.Builder>(internal__static_com_lorvolin_proto_CreateClanRequestProto__Descriptor,
                new string[] { "Sender", "Name", "Tag", "RequestToJoinClanRequired", "Description", "ClanIconId", "GemsSpent", "CashChange", });
        // Index 1, with three names: Sender, Status, ClanInfo. Status is at position 1 here but
        // not in every response table; it is last in AttackClanRaidMonsterResponseProto, for
        // example, so positions must be checked per message.
        internal__static_com_lorvolin_proto_CreateClanResponseProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_CreateClanResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CreateClanResponseProto, global::com.lorvolin.proto.CreateClanResponseProto.Builder>(internal__static_com_lorvolin_proto_CreateClanResponseProto__Descriptor,
                new string[] { "Sender", "Status", "ClanInfo", });
        // Index 2. A single name, so the table binds only Sender. A field added to this message's
        // descriptor would need a matching entry at the same position in this array.
        internal__static_com_lorvolin_proto_LeaveClanRequestProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_LeaveClanRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.LeaveClanRequestProto, global::com.lorvolin.proto.LeaveClanRequestProto.Builder>(internal__static_com_lorvolin_proto_LeaveClanRequestProto__Descriptor,
                new string[] { "Sender", });
        // Index 3, with two names: Sender at position 0 and Status at position 1.
        internal__static_com_lorvolin_proto_LeaveClanResponseProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_LeaveClanResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.LeaveClanResponseProto, global::com.lorvolin.proto.LeaveClanResponseProto.Builder>(internal__static_com_lorvolin_proto_LeaveClanResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 4. Positions 0 to 2 bind Sender, ClanUuid and ClientTime. ClientTime appears again
        // in the response bound next, but at position 9, so positions belong to each message and
        // are not shared across a request/response pair.
        internal__static_com_lorvolin_proto_RequestJoinClanRequestProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_RequestJoinClanRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RequestJoinClanRequestProto, global::com.lorvolin.proto.RequestJoinClanRequestProto.Builder>(internal__static_com_lorvolin_proto_RequestJoinClanRequestProto__Descriptor,
                new string[] { "Sender", "ClanUuid", "ClientTime", });
        // Index 5, tied with index 11 as the widest table at 10 names. EventDetails is position 6
        // and ClientTime position 9, so this message's descriptor must list exactly ten fields in
        // that order.
        internal__static_com_lorvolin_proto_RequestJoinClanResponseProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_RequestJoinClanResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RequestJoinClanResponseProto, global::com.lorvolin.proto.RequestJoinClanResponseProto.Builder>(internal__static_com_lorvolin_proto_RequestJoinClanResponseProto__Descriptor,
                new string[] { "Sender", "Status", "ClanUuid", "Requester", "MinClan", "FullClan", "EventDetails", "ClanUsersDetails", "RequesterMonsters", "ClientTime", });
        // Index 6, with two names, Sender and ClanUuid. The response at index 7 repeats ClanUuid,
        // but at position 2, after Status.
        internal__static_com_lorvolin_proto_RetractRequestJoinClanRequestProto__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_RetractRequestJoinClanRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetractRequestJoinClanRequestProto, global::com.lorvolin.proto.RetractRequestJoinClanRequestProto.Builder>(internal__static_com_lorvolin_proto_RetractRequestJoinClanRequestProto__Descriptor,
                new string[] { "Sender", "ClanUuid", });
        // Index 7. Sender, Status and ClanUuid bind positions 0, 1 and 2.
        internal__static_com_lorvolin_proto_RetractRequestJoinClanResponseProto__Descriptor = Descriptor.MessageTypes[7];
        internal__static_com_lorvolin_proto_RetractRequestJoinClanResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetractRequestJoinClanResponseProto, global::com.lorvolin.proto.RetractRequestJoinClanResponseProto.Builder>(internal__static_com_lorvolin_proto_RetractRequestJoinClanResponseProto__Descriptor,
                new string[] { "Sender", "Status", "ClanUuid", });
        // Index 8, with RequesterUuid at position 1 and Accept at position 2. The response table
        // keeps Accept but moves it to position 3 and lists Requester instead of the uuid name.
        internal__static_com_lorvolin_proto_ApproveOrRejectRequestToJoinClanRequestProto__Descriptor = Descriptor.MessageTypes[8];
        internal__static_com_lorvolin_proto_ApproveOrRejectRequestToJoinClanRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ApproveOrRejectRequestToJoinClanRequestProto, global::com.lorvolin.proto.ApproveOrRejectRequestToJoinClanRequestProto.Builder>(internal__static_com_lorvolin_proto_ApproveOrRejectRequestToJoinClanRequestProto__Descriptor,
                new string[] { "Sender", "RequesterUuid", "Accept", });
        // Index 9, with six names; MinClan and FullClan are at positions 4 and 5. The same
        // MinClan, FullClan pair appears in the tables at indices 5, 13 and 17, always in that
        // relative order.
        internal__static_com_lorvolin_proto_ApproveOrRejectRequestToJoinClanResponseProto__Descriptor = Descriptor.MessageTypes[9];
        internal__static_com_lorvolin_proto_ApproveOrRejectRequestToJoinClanResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ApproveOrRejectRequestToJoinClanResponseProto, global::com.lorvolin.proto.ApproveOrRejectRequestToJoinClanResponseProto.Builder>(internal__static_com_lorvolin_proto_ApproveOrRejectRequestToJoinClanResponseProto__Descriptor,
                new string[] { "Sender", "Status", "Requester", "Accept", "MinClan", "FullClan", });
        // Index 10, with six names and GrabType at position 3. BeforeThisClanId is position 4 here
        // but position 8 in the response at index 11. IsForBrowsingList happens to sit at position
        // 5 in both; the two lists are matched independently.
        internal__static_com_lorvolin_proto_RetrieveClanInfoRequestProto__Descriptor = Descriptor.MessageTypes[10];
        internal__static_com_lorvolin_proto_RetrieveClanInfoRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveClanInfoRequestProto, global::com.lorvolin.proto.RetrieveClanInfoRequestProto.Builder>(internal__static_com_lorvolin_proto_RetrieveClanInfoRequestProto__Descriptor,
                new string[] { "Sender", "ClanUuid", "ClanName", "GrabType", "BeforeThisClanId", "IsForBrowsingList", });
        // Index 11, with ten names. Status is position 3 rather than 1, and ClanUuid and ClanName
        // sit at 6 and 7, whereas the request has them at 1 and 2.
        internal__static_com_lorvolin_proto_RetrieveClanInfoResponseProto__Descriptor = Descriptor.MessageTypes[11];
        internal__static_com_lorvolin_proto_RetrieveClanInfoResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveClanInfoResponseProto, global::com.lorvolin.proto.RetrieveClanInfoResponseProto.Builder>(internal__static_com_lorvolin_proto_RetrieveClanInfoResponseProto__Descriptor,
                new string[] { "Sender", "Members", "ClanInfo", "Status", "IsForSearch", "IsForBrowsingList", "ClanUuid", "ClanName", "BeforeThisClanId", "MonsterTeams", });
        // Index 12, with two names: Sender, then ClanOwnerUuidNew.
        internal__static_com_lorvolin_proto_TransferClanOwnershipRequestProto__Descriptor = Descriptor.MessageTypes[12];
        internal__static_com_lorvolin_proto_TransferClanOwnershipRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TransferClanOwnershipRequestProto, global::com.lorvolin.proto.TransferClanOwnershipRequestProto.Builder>(internal__static_com_lorvolin_proto_TransferClanOwnershipRequestProto__Descriptor,
                new string[] { "Sender", "ClanOwnerUuidNew", });
        // Index 13, with five names and ClanOwnerNew last at position 4. The request's
        // ClanOwnerUuidNew has no entry of the same name here; each table binds only to its own
        // message's properties.
        internal__static_com_lorvolin_proto_TransferClanOwnershipResponseProto__Descriptor = Descriptor.MessageTypes[13];
        internal__static_com_lorvolin_proto_TransferClanOwnershipResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TransferClanOwnershipResponseProto, global::com.lorvolin.proto.TransferClanOwnershipResponseProto.Builder>(internal__static_com_lorvolin_proto_TransferClanOwnershipResponseProto__Descriptor,
                new string[] { "Sender", "Status", "MinClan", "FullClan", "ClanOwnerNew", });
        // Index 14, with PlayerToBootUuid at position 1 after Sender.
        internal__static_com_lorvolin_proto_BootPlayerFromClanRequestProto__Descriptor = Descriptor.MessageTypes[14];
        internal__static_com_lorvolin_proto_BootPlayerFromClanRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BootPlayerFromClanRequestProto, global::com.lorvolin.proto.BootPlayerFromClanRequestProto.Builder>(internal__static_com_lorvolin_proto_BootPlayerFromClanRequestProto__Descriptor,
                new string[] { "Sender", "PlayerToBootUuid", });
        // Index 15, with three names: PlayerToBoot at position 1 and Status at position 2.
        internal__static_com_lorvolin_proto_BootPlayerFromClanResponseProto__Descriptor = Descriptor.MessageTypes[15];
        internal__static_com_lorvolin_proto_BootPlayerFromClanResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BootPlayerFromClanResponseProto, global::com.lorvolin.proto.BootPlayerFromClanResponseProto.Builder>(internal__static_com_lorvolin_proto_BootPlayerFromClanResponseProto__Descriptor,
                new string[] { "Sender", "PlayerToBoot", "Status", });
        // Index 16, with seven names. Each IsChange name is immediately followed by the name after
        // it in descriptor order, at positions 1/2, 3/4 and 5/6, ending with IconId at 6.
        internal__static_com_lorvolin_proto_ChangeClanSettingsRequestProto__Descriptor = Descriptor.MessageTypes[16];
        internal__static_com_lorvolin_proto_ChangeClanSettingsRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ChangeClanSettingsRequestProto, global::com.lorvolin.proto.ChangeClanSettingsRequestProto.Builder>(internal__static_com_lorvolin_proto_ChangeClanSettingsRequestProto__Descriptor,
                new string[] { "Sender", "IsChangeDescription", "DescriptionNow", "IsChangeJoinType", "RequestToJoinRequired", "IsChangeIcon", "IconId", });
        // Index 17, with four names: Sender, Status, MinClan, FullClan.
        internal__static_com_lorvolin_proto_ChangeClanSettingsResponseProto__Descriptor = Descriptor.MessageTypes[17];
        internal__static_com_lorvolin_proto_ChangeClanSettingsResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ChangeClanSettingsResponseProto, global::com.lorvolin.proto.ChangeClanSettingsResponseProto.Builder>(internal__static_com_lorvolin_proto_ChangeClanSettingsResponseProto__Descriptor,
                new string[] { "Sender", "Status", "MinClan", "FullClan", });
        // Index 18, with seven names. CurTime is position 1, RaidId 2 and ClanEventId 3;
        // IsFirstStage is last at 6.
        internal__static_com_lorvolin_proto_BeginClanRaidRequestProto__Descriptor = Descriptor.MessageTypes[18];
        internal__static_com_lorvolin_proto_BeginClanRaidRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginClanRaidRequestProto, global::com.lorvolin.proto.BeginClanRaidRequestProto.Builder>(internal__static_com_lorvolin_proto_BeginClanRaidRequestProto__Descriptor,
                new string[] { "Sender", "CurTime", "RaidId", "ClanEventId", "SetMonsterTeamForRaid", "UserMonsters", "IsFirstStage", });
        // Index 19, with four names: EventDetails at 1, Status at 2, UserDetails at 3.
        internal__static_com_lorvolin_proto_BeginClanRaidResponseProto__Descriptor = Descriptor.MessageTypes[19];
        internal__static_com_lorvolin_proto_BeginClanRaidResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginClanRaidResponseProto, global::com.lorvolin.proto.BeginClanRaidResponseProto.Builder>(internal__static_com_lorvolin_proto_BeginClanRaidResponseProto__Descriptor,
                new string[] { "Sender", "EventDetails", "Status", "UserDetails", });
        // Index 20, with seven names and DamageDealt at position 3. The response at index 21 uses
        // the different name DmgDealt, at position 1. These strings are exact property names, so
        // each must stay spelled as its own message's property.
        internal__static_com_lorvolin_proto_AttackClanRaidMonsterRequestProto__Descriptor = Descriptor.MessageTypes[20];
        internal__static_com_lorvolin_proto_AttackClanRaidMonsterRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AttackClanRaidMonsterRequestProto, global::com.lorvolin.proto.AttackClanRaidMonsterRequestProto.Builder>(internal__static_com_lorvolin_proto_AttackClanRaidMonsterRequestProto__Descriptor,
                new string[] { "Sender", "EventDetails", "ClientTime", "DamageDealt", "MonsterHealths", "UserMonsterThatAttacked", "UserMonsterTeam", });
        // Index 21, with six names and Status last at position 5.
        internal__static_com_lorvolin_proto_AttackClanRaidMonsterResponseProto__Descriptor = Descriptor.MessageTypes[21];
        internal__static_com_lorvolin_proto_AttackClanRaidMonsterResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AttackClanRaidMonsterResponseProto, global::com.lorvolin.proto.AttackClanRaidMonsterResponseProto.Builder>(internal__static_com_lorvolin_proto_AttackClanRaidMonsterResponseProto__Descriptor,
                new string[] { "Sender", "DmgDealt", "EventDetails", "ClanUsersDetails", "UserMonsterThatAttacked", "Status", });
        // Index 22, with two names, CrsId and AllRewards. It is one of only two tables in the
        // assigner that do not start with Sender; the other is at index 37.
        internal__static_com_lorvolin_proto_AwardClanRaidStageRewardResponseProto__Descriptor = Descriptor.MessageTypes[22];
        internal__static_com_lorvolin_proto_AwardClanRaidStageRewardResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AwardClanRaidStageRewardResponseProto, global::com.lorvolin.proto.AwardClanRaidStageRewardResponseProto.Builder>(internal__static_com_lorvolin_proto_AwardClanRaidStageRewardResponseProto__Descriptor,
                new string[] { "CrsId", "AllRewards", });
        // Index 23. From here through index 36, requests take odd indices and responses even ones,
        // because the unpaired message at 22 shifts the alternation by one.
        internal__static_com_lorvolin_proto_RecordClanRaidStatsRequestProto__Descriptor = Descriptor.MessageTypes[23];
        internal__static_com_lorvolin_proto_RecordClanRaidStatsRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RecordClanRaidStatsRequestProto, global::com.lorvolin.proto.RecordClanRaidStatsRequestProto.Builder>(internal__static_com_lorvolin_proto_RecordClanRaidStatsRequestProto__Descriptor,
                new string[] { "Sender", "ClanUuid", "ClientTime", });
        // Index 24, with two names: Sender and Status.
        internal__static_com_lorvolin_proto_RecordClanRaidStatsResponseProto__Descriptor = Descriptor.MessageTypes[24];
        internal__static_com_lorvolin_proto_RecordClanRaidStatsResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RecordClanRaidStatsResponseProto, global::com.lorvolin.proto.RecordClanRaidStatsResponseProto.Builder>(internal__static_com_lorvolin_proto_RecordClanRaidStatsResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Index 25, with three names: VictimUuid at 1 and UserClanStatus at 2.
        internal__static_com_lorvolin_proto_PromoteDemoteClanMemberRequestProto__Descriptor = Descriptor.MessageTypes[25];
        internal__static_com_lorvolin_proto_PromoteDemoteClanMemberRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PromoteDemoteClanMemberRequestProto, global::com.lorvolin.proto.PromoteDemoteClanMemberRequestProto.Builder>(internal__static_com_lorvolin_proto_PromoteDemoteClanMemberRequestProto__Descriptor,
                new string[] { "Sender", "VictimUuid", "UserClanStatus", });
        // Index 26, with five names. PrevUserClanStatus is position 3, and Status comes after it
        // at position 4.
        internal__static_com_lorvolin_proto_PromoteDemoteClanMemberResponseProto__Descriptor = Descriptor.MessageTypes[26];
        internal__static_com_lorvolin_proto_PromoteDemoteClanMemberResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PromoteDemoteClanMemberResponseProto, global::com.lorvolin.proto.PromoteDemoteClanMemberResponseProto.Builder>(internal__static_com_lorvolin_proto_PromoteDemoteClanMemberResponseProto__Descriptor,
                new string[] { "Sender", "Victim", "UserClanStatus", "PrevUserClanStatus", "Status", });
        // Index 27, with four names: Notice at 1, ClientTime at 2, MaxHelpers at 3.
        internal__static_com_lorvolin_proto_SolicitClanHelpRequestProto__Descriptor = Descriptor.MessageTypes[27];
        internal__static_com_lorvolin_proto_SolicitClanHelpRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SolicitClanHelpRequestProto, global::com.lorvolin.proto.SolicitClanHelpRequestProto.Builder>(internal__static_com_lorvolin_proto_SolicitClanHelpRequestProto__Descriptor,
                new string[] { "Sender", "Notice", "ClientTime", "MaxHelpers", });
        // Index 28, with three names: HelpProto at position 1, Status at 2.
        internal__static_com_lorvolin_proto_SolicitClanHelpResponseProto__Descriptor = Descriptor.MessageTypes[28];
        internal__static_com_lorvolin_proto_SolicitClanHelpResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SolicitClanHelpResponseProto, global::com.lorvolin.proto.SolicitClanHelpResponseProto.Builder>(internal__static_com_lorvolin_proto_SolicitClanHelpResponseProto__Descriptor,
                new string[] { "Sender", "HelpProto", "Status", });
        // Index 29, with two names, Sender and ClanHelpUuids. The same ClanHelpUuids string
        // appears in the tables at indices 31 and 32; each occurrence binds to the property of its
        // own message type.
        internal__static_com_lorvolin_proto_GiveClanHelpRequestProto__Descriptor = Descriptor.MessageTypes[29];
        internal__static_com_lorvolin_proto_GiveClanHelpRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.GiveClanHelpRequestProto, global::com.lorvolin.proto.GiveClanHelpRequestProto.Builder>(internal__static_com_lorvolin_proto_GiveClanHelpRequestProto__Descriptor,
                new string[] { "Sender", "ClanHelpUuids", });
        // Index 30, with ClanHelps at position 1 and Status at 2.
        internal__static_com_lorvolin_proto_GiveClanHelpResponseProto__Descriptor = Descriptor.MessageTypes[30];
        internal__static_com_lorvolin_proto_GiveClanHelpResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.GiveClanHelpResponseProto, global::com.lorvolin.proto.GiveClanHelpResponseProto.Builder>(internal__static_com_lorvolin_proto_GiveClanHelpResponseProto__Descriptor,
                new string[] { "Sender", "ClanHelps", "Status", });
        // Index 31, with the same two names as index 29 but bound to EndClanHelpRequestProto.
        // Matching names alone do not tell the two messages apart, so the index must point at this
        // message's own descriptor.
        internal__static_com_lorvolin_proto_EndClanHelpRequestProto__Descriptor = Descriptor.MessageTypes[31];
        internal__static_com_lorvolin_proto_EndClanHelpRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndClanHelpRequestProto, global::com.lorvolin.proto.EndClanHelpRequestProto.Builder>(internal__static_com_lorvolin_proto_EndClanHelpRequestProto__Descriptor,
                new string[] { "Sender", "ClanHelpUuids", });
        // Index 32, with three names: ClanHelpUuids at 1 and Status at 2.
        internal__static_com_lorvolin_proto_EndClanHelpResponseProto__Descriptor = Descriptor.MessageTypes[32];
        internal__static_com_lorvolin_proto_EndClanHelpResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndClanHelpResponseProto, global::com.lorvolin.proto.EndClanHelpResponseProto.Builder>(internal__static_com_lorvolin_proto_EndClanHelpResponseProto__Descriptor,
                new string[] { "Sender", "ClanHelpUuids", "Status", });
        // Index 33, with ProspectiveMember at position 1 and ClientTime at 2.
        internal__static_com_lorvolin_proto_InviteToClanRequestProto__Descriptor = Descriptor.MessageTypes[33];
        internal__static_com_lorvolin_proto_InviteToClanRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InviteToClanRequestProto, global::com.lorvolin.proto.InviteToClanRequestProto.Builder>(internal__static_com_lorvolin_proto_InviteToClanRequestProto__Descriptor,
                new string[] { "Sender", "ProspectiveMember", "ClientTime", });
        // Index 34, with Invite at position 2 after Sender and Status.
        internal__static_com_lorvolin_proto_InviteToClanResponseProto__Descriptor = Descriptor.MessageTypes[34];
        internal__static_com_lorvolin_proto_InviteToClanResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InviteToClanResponseProto, global::com.lorvolin.proto.InviteToClanResponseProto.Builder>(internal__static_com_lorvolin_proto_InviteToClanResponseProto__Descriptor,
                new string[] { "Sender", "Status", "Invite", });
        // Index 35, with four names: Accepted at 1, Rejected at 2, ClientTime at 3.
        internal__static_com_lorvolin_proto_AcceptOrRejectClanInviteRequestProto__Descriptor = Descriptor.MessageTypes[35];
        internal__static_com_lorvolin_proto_AcceptOrRejectClanInviteRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AcceptOrRejectClanInviteRequestProto, global::com.lorvolin.proto.AcceptOrRejectClanInviteRequestProto.Builder>(internal__static_com_lorvolin_proto_AcceptOrRejectClanInviteRequestProto__Descriptor,
                new string[] { "Sender", "Accepted", "Rejected", "ClientTime", });
        // Index 36, with three names ending in FullClan at position 2.
        internal__static_com_lorvolin_proto_AcceptOrRejectClanInviteResponseProto__Descriptor = Descriptor.MessageTypes[36];
        internal__static_com_lorvolin_proto_AcceptOrRejectClanInviteResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AcceptOrRejectClanInviteResponseProto, global::com.lorvolin.proto.AcceptOrRejectClanInviteResponseProto.Builder>(internal__static_com_lorvolin_proto_AcceptOrRejectClanInviteResponseProto__Descriptor,
                new string[] { "Sender", "Status", "FullClan", });
        // Index 37, the second unpaired message and the other table without Sender: Mup is
        // position 0 and ClanData position 1. From index 38 to 48, requests sit on even indices
        // again.
        internal__static_com_lorvolin_proto_RetrieveClanDataResponseProto__Descriptor = Descriptor.MessageTypes[37];
        internal__static_com_lorvolin_proto_RetrieveClanDataResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveClanDataResponseProto, global::com.lorvolin.proto.RetrieveClanDataResponseProto.Builder>(internal__static_com_lorvolin_proto_RetrieveClanDataResponseProto__Descriptor,
                new string[] { "Mup", "ClanData", });
        // Index 38, with RecentNBattles at position 1 and ClientTime at 2.
        internal__static_com_lorvolin_proto_BeginClanAvengingRequestProto__Descriptor = Descriptor.MessageTypes[38];
        internal__static_com_lorvolin_proto_BeginClanAvengingRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginClanAvengingRequestProto, global::com.lorvolin.proto.BeginClanAvengingRequestProto.Builder>(internal__static_com_lorvolin_proto_BeginClanAvengingRequestProto__Descriptor,
                new string[] { "Sender", "RecentNBattles", "ClientTime", });
        // Index 39, with ClanAvengings at position 1 and Status at 2.
        internal__static_com_lorvolin_proto_BeginClanAvengingResponseProto__Descriptor = Descriptor.MessageTypes[39];
        internal__static_com_lorvolin_proto_BeginClanAvengingResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginClanAvengingResponseProto, global::com.lorvolin.proto.BeginClanAvengingResponseProto.Builder>(internal__static_com_lorvolin_proto_BeginClanAvengingResponseProto__Descriptor,
                new string[] { "Sender", "ClanAvengings", "Status", });
        // Index 40, with Sender and ClanAvengeUuids. The response at 41 keeps ClanAvengeUuids at
        // the same position 1 and adds Status at 2.
        internal__static_com_lorvolin_proto_EndClanAvengingRequestProto__Descriptor = Descriptor.MessageTypes[40];
        internal__static_com_lorvolin_proto_EndClanAvengingRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndClanAvengingRequestProto, global::com.lorvolin.proto.EndClanAvengingRequestProto.Builder>(internal__static_com_lorvolin_proto_EndClanAvengingRequestProto__Descriptor,
                new string[] { "Sender", "ClanAvengeUuids", });
        // Index 41, with three names: Sender, ClanAvengeUuids, Status.
        internal__static_com_lorvolin_proto_EndClanAvengingResponseProto__Descriptor = Descriptor.MessageTypes[41];
        internal__static_com_lorvolin_proto_EndClanAvengingResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndClanAvengingResponseProto, global::com.lorvolin.proto.EndClanAvengingResponseProto.Builder>(internal__static_com_lorvolin_proto_EndClanAvengingResponseProto__Descriptor,
                new string[] { "Sender", "ClanAvengeUuids", "Status", });
        // Index 42, with ClanAvenge at position 1 and ClientTime at 2.
        internal__static_com_lorvolin_proto_AvengeClanMateRequestProto__Descriptor = Descriptor.MessageTypes[42];
        internal__static_com_lorvolin_proto_AvengeClanMateRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AvengeClanMateRequestProto, global::com.lorvolin.proto.AvengeClanMateRequestProto.Builder>(internal__static_com_lorvolin_proto_AvengeClanMateRequestProto__Descriptor,
                new string[] { "Sender", "ClanAvenge", "ClientTime", });
        // Index 43, with Victim at position 1. The name Victim also appears at index 26, bound
        // there to a different message type.
        internal__static_com_lorvolin_proto_AvengeClanMateResponseProto__Descriptor = Descriptor.MessageTypes[43];
        internal__static_com_lorvolin_proto_AvengeClanMateResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AvengeClanMateResponseProto, global::com.lorvolin.proto.AvengeClanMateResponseProto.Builder>(internal__static_com_lorvolin_proto_AvengeClanMateResponseProto__Descriptor,
                new string[] { "Sender", "Victim", "Status", });
        // Index 44, with five names: Msg at 1, PowerLimit at 2, ClientTime at 3, GemsSpent at 4.
        // GemsSpent also appears in the index 0 table, at position 6.
        internal__static_com_lorvolin_proto_SolicitTeamDonationRequestProto__Descriptor = Descriptor.MessageTypes[44];
        internal__static_com_lorvolin_proto_SolicitTeamDonationRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SolicitTeamDonationRequestProto, global::com.lorvolin.proto.SolicitTeamDonationRequestProto.Builder>(internal__static_com_lorvolin_proto_SolicitTeamDonationRequestProto__Descriptor,
                new string[] { "Sender", "Msg", "PowerLimit", "ClientTime", "GemsSpent", });
        // Index 45, with Solicitation at position 2, after Status.
        internal__static_com_lorvolin_proto_SolicitTeamDonationResponseProto__Descriptor = Descriptor.MessageTypes[45];
        internal__static_com_lorvolin_proto_SolicitTeamDonationResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SolicitTeamDonationResponseProto, global::com.lorvolin.proto.SolicitTeamDonationResponseProto.Builder>(internal__static_com_lorvolin_proto_SolicitTeamDonationResponseProto__Descriptor,
                new string[] { "Sender", "Status", "Solicitation", });
        // Index 46, with four names: Fump at 1 and Solicitation last at 3. The response at 47 has
        // Solicitation at position 2.
        internal__static_com_lorvolin_proto_FulfillTeamDonationSolicitationRequestProto__Descriptor = Descriptor.MessageTypes[46];
        internal__static_com_lorvolin_proto_FulfillTeamDonationSolicitationRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FulfillTeamDonationSolicitationRequestProto, global::com.lorvolin.proto.FulfillTeamDonationSolicitationRequestProto.Builder>(internal__static_com_lorvolin_proto_FulfillTeamDonationSolicitationRequestProto__Descriptor,
                new string[] { "Sender", "Fump", "ClientTime", "Solicitation", });
        // Index 47, with three names: Sender, Status, Solicitation.
        internal__static_com_lorvolin_proto_FulfillTeamDonationSolicitationResponseProto__Descriptor = Descriptor.MessageTypes[47];
        internal__static_com_lorvolin_proto_FulfillTeamDonationSolicitationResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FulfillTeamDonationSolicitationResponseProto, global::com.lorvolin.proto.FulfillTeamDonationSolicitationResponseProto.Builder>(internal__static_com_lorvolin_proto_FulfillTeamDonationSolicitationResponseProto__Descriptor,
                new string[] { "Sender", "Status", "Solicitation", });
        // Index 48, with Sender and Solicitations. The plural name is a separate property string
        // from the singular Solicitation used at indices 45 to 47.
        internal__static_com_lorvolin_proto_VoidTeamDonationSolicitationRequestProto__Descriptor = Descriptor.MessageTypes[48];
        internal__static_com_lorvolin_proto_VoidTeamDonationSolicitationRequestProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.VoidTeamDonationSolicitationRequestProto, global::com.lorvolin.proto.VoidTeamDonationSolicitationRequestProto.Builder>(internal__static_com_lorvolin_proto_VoidTeamDonationSolicitationRequestProto__Descriptor,
                new string[] { "Sender", "Solicitations", });
        // Index 49, the highest index read, so MessageTypes must hold at least 50 entries for
        // these lookups to succeed. ClanTeamDonateUuid binds position 2.
        internal__static_com_lorvolin_proto_VoidTeamDonationSolicitationResponseProto__Descriptor = Descriptor.MessageTypes[49];
        internal__static_com_lorvolin_proto_VoidTeamDonationSolicitationResponseProto__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.VoidTeamDonationSolicitationResponseProto, global::com.lorvolin.proto.VoidTeamDonationSolicitationResponseProto.Builder>(internal__static_com_lorvolin_proto_VoidTeamDonationSolicitationResponseProto__Descriptor,
                new string[] { "Sender", "Status", "ClanTeamDonateUuid", });
        // The delegate returns an ExtensionRegistry. Null means none is supplied, so the builder
        // keeps the descriptor as first parsed instead of reparsing it with extensions.
        return null;
      };
      // Parses descriptorData, links it against the five dependency descriptors, then invokes
      // assigner. Reading each dependency's Descriptor runs that class's static constructor first,
      // so those descriptors exist before this one is built. The array order must match the
      // dependency list recorded in the serialized data. A count or name mismatch makes the
      // builder throw, which surfaces as a type initialization error for this class.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.lorvolin.proto.Battle.Descriptor, 
          global::com.lorvolin.proto.Clan.Descriptor, 
          global::com.lorvolin.proto.MonsterStuff.Descriptor, 
          global::com.lorvolin.proto.SharedEnumConfig.Descriptor, 
          global::com.lorvolin.proto.User.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
