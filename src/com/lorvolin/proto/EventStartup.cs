/*
 * Builds the protocol-buffer reflection metadata for the startup, force-logout and reconnect
 * messages, once per application domain. The static constructor decodes an embedded serialized
 * file description. It passes that description, together with the descriptors of every imported
 * file, to the library builder, and gets the finished root back through a callback. The callback
 * stores the root, then walks the top-level and nested message types by index and pairs each type
 * with a field-accessor table keyed by property names. All results are published through internal
 * static fields and the public Descriptor property, which stay null until the callback has run, so
 * its lookups must go parent before child.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.lorvolin.proto {
  
  /// <summary>
  /// DebuggerNonUserCode marks every member of this class as non-user code, so a debugger can step
  /// over the static constructor and its callback rather than stopping inside them; breakpoints set
  /// in this class may be skipped under such settings.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class EventStartup {
  
    #region Extension registration
    /// <summary>
    /// The body adds nothing, so a registry passed in comes back exactly as it went in, and repeat
    /// calls do no harm. Because it is a static member, the first call still triggers the static
    /// constructor below, and with it the whole descriptor build, if no other member has been
    /// touched yet.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// This is the first of the paired fields: one message descriptor and one accessor table per
    /// message type. Top-level types are filled from the built root and nested types from their
    /// parent's NestedTypes, all inside the assigner callback. Each pair reads as null if it is
    /// read before that callback completes. The pbd alias used here and the pb::Descriptors
    /// spelling used below name the same namespace.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_StartupRequestProto__Descriptor;
    /// <summary>
    /// Reflection-based accessor table for the startup request and its builder. Its property-name
    /// list is matched by position against the descriptor's fields, so the list and the field
    /// declaration order must move together.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupRequestProto, global::com.lorvolin.proto.StartupRequestProto.Builder> internal__static_com_lorvolin_proto_StartupRequestProto__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the version-number type nested inside the startup request. It is read from
    /// the request descriptor's NestedTypes, so the request descriptor must be assigned before it.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupRequestProto_VersionNumberProto__Descriptor;
    /// <summary>
    /// Accessor table for the nested version-number type. Its three names, SuperNum, MajorNum and
    /// MinorNum, cover that type's fields in declaration order.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupRequestProto.Types.VersionNumberProto, global::com.lorvolin.proto.StartupRequestProto.Types.VersionNumberProto.Builder> internal__static_com_lorvolin_proto_StartupRequestProto_VersionNumberProto__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the startup response, the second top-level type. Four nested types hang off
    /// it, and every later StartupResponseProto_* descriptor is found through this field, directly
    /// or through startup constants.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto__Descriptor;
    /// <summary>
    /// Accessor table for the startup response. Its name list is the longest in the class, 55
    /// entries, one for each declared field of the response, in the same order.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto, global::com.lorvolin.proto.StartupResponseProto.Builder> internal__static_com_lorvolin_proto_StartupResponseProto__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the attacked-notification type, the first nested type of the response.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_AttackedNotificationProto__Descriptor;
    /// <summary>
    /// Its accessor table covers Attacker, BattleCompleteTime and CoinsStolen. The first is a
    /// message-typed field; the other two are plain values.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto, global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_AttackedNotificationProto__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the referral-notification type, the second nested type of the response. Its
    /// index shifts if nested types are reordered in the embedded description.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_ReferralNotificationProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto, global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_ReferralNotificationProto__FieldAccessorTable;
    /// <summary>
    /// Descriptor for startup constants, the third nested type of the response. It is itself the
    /// parent of fourteen nested types, indices 0 to 13, and each of them is resolved from this
    /// field, so it must be set before any of them.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor;
    /// <summary>
    /// Accessor table for startup constants. Several of its names, such as ClanConstants,
    /// TaskMapConstants and BoosterPackConstantProto, are fields whose values are messages of the
    /// nested types declared in the following fields.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the animated sprite offset type. It sits two levels below the file root, so
    /// both the response and the startup-constants descriptors must already be assigned when it is
    /// resolved.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_AnimatedSpriteOffsetProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.AnimatedSpriteOffsetProto, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.AnimatedSpriteOffsetProto.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_AnimatedSpriteOffsetProto__FieldAccessorTable;
    /// <summary>
    /// Descriptor for clan constants, the second type nested in startup constants. Its accessor
    /// table includes one list field, AchievementIdsForClanRewards, alongside scalar values.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ClanConstants__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanConstants.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ClanConstants__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the downloadable nib constants, the third type nested in startup constants.
    /// It carries three name fields.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_DownloadableNibConstants__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.DownloadableNibConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.DownloadableNibConstants.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_DownloadableNibConstants__FieldAccessorTable;
    /// <summary>
    /// Descriptor for tournament constants, the fourth type nested in startup constants. The
    /// startup-constants accessor table reaches it under the name TouramentConstants, spelled
    /// exactly as the property name must be.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_TournamentConstants__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TournamentConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TournamentConstants.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_TournamentConstants__FieldAccessorTable;
    /// <summary>
    /// Descriptor for user monster constants, the fifth type nested in startup constants.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_UserMonsterConstants__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.UserMonsterConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.UserMonsterConstants.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_UserMonsterConstants__FieldAccessorTable;
    /// <summary>
    /// Descriptor for monster constants, the sixth type nested in startup constants. Its five
    /// fields follow in the matching accessor table.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_MonsterConstants__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.MonsterConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.MonsterConstants.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_MonsterConstants__FieldAccessorTable;
    /// <summary>
    /// Descriptor for task map constants, the seventh type nested in startup constants.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_TaskMapConstants__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TaskMapConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TaskMapConstants.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_TaskMapConstants__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the mini tutorial constants, the eighth type nested in startup constants. The
    /// startup-constants accessor table refers to it through the MiniTuts name.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_MiniTutorialConstants__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.MiniTutorialConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.MiniTutorialConstants.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_MiniTutorialConstants__FieldAccessorTable;
    /// <summary>
    /// Descriptor for clan help constants, the ninth type nested in startup constants. Its first
    /// field, HelpType, is enum-typed, so its accessor works on an enum value rather than a number.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ClanHelpConstants__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ClanHelpConstants__FieldAccessorTable;
    /// <summary>
    /// Descriptor for PvP constants, the tenth type nested in startup constants. The parent table
    /// refers to it as PvpConstant, in the singular; only the name in that list has to match the
    /// property.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_PvpConstants__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_PvpConstants__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the speed-up entry type, the eleventh type nested in startup constants. The
    /// parent refers to it through its Sucp field.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_SpeedUpConstantProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.SpeedUpConstantProto, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.SpeedUpConstantProto.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_SpeedUpConstantProto__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the resource conversion entry type, the twelfth type nested in startup
    /// constants. The parent refers to it through its Rccp field.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ResourceConversionConstantProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ResourceConversionConstantProto, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ResourceConversionConstantProto.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ResourceConversionConstantProto__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the file download entry type, the thirteenth type nested in startup
    /// constants. The parent refers to it through its FileDownloadProto field.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_FileDownloadConstantProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.FileDownloadConstantProto, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.FileDownloadConstantProto.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_FileDownloadConstantProto__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the booster pack constants, the fourteenth and last type nested in startup
    /// constants, at index 13.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_BoosterPackConstantsProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.BoosterPackConstantsProto, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.BoosterPackConstantsProto.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_BoosterPackConstantsProto__FieldAccessorTable;
    /// <summary>
    /// Descriptor for tutorial constants, the fourth and last type nested in the response. It is a
    /// sibling of startup constants, not a child, so it is resolved from the response descriptor.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_StartupResponseProto_TutorialConstants__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.TutorialConstants, global::com.lorvolin.proto.StartupResponseProto.Types.TutorialConstants.Builder> internal__static_com_lorvolin_proto_StartupResponseProto_TutorialConstants__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the force-logout response, the third top-level type. Its accessor table holds
    /// two names.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_ForceLogoutResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ForceLogoutResponseProto, global::com.lorvolin.proto.ForceLogoutResponseProto.Builder> internal__static_com_lorvolin_proto_ForceLogoutResponseProto__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the reconnect request, the fourth top-level type.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_ReconnectRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ReconnectRequestProto, global::com.lorvolin.proto.ReconnectRequestProto.Builder> internal__static_com_lorvolin_proto_ReconnectRequestProto__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the reconnect response, the fifth and last top-level type. Its single-name
    /// accessor table ends the sequence.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_ReconnectResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ReconnectResponseProto, global::com.lorvolin.proto.ReconnectResponseProto.Builder> internal__static_com_lorvolin_proto_ReconnectResponseProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Public way in to the file's root descriptor. Reading it from outside forces the static
    /// constructor to run first, so once type initialization has finished it returns the built
    /// root. Inside the callback it is read only after the backing field has been set.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. The callback below is the only code in this class that assigns
    /// it, and it does so once.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this static constructor at most once, before the first use of any static
    /// member of the class. An exception raised inside it, such as malformed Base64, a failure
    /// while building an imported descriptor, or a failure while creating an accessor table,
    /// surfaces to the caller as a TypeInitializationException, and the class stays unusable for
    /// the rest of the application domain.
    /// </summary>
    static EventStartup() {
      // The quoted pieces are joined into one Base64 string and decoded into the serialized
      // description that the builder parses. Editing a piece by hand can break the Base64 or the
      // described layout. The C# field lists in the callback must stay in step with the types and
      // fields that description declares.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJFdmVudFN0YXJ0dXAucHJvdG8SDmNvbS5sdmw2LnByb3RvGhZBY2hpZXZl",
            "bWVudFN0dWZmLnByb3RvGgxCYXR0bGUucHJvdG8aEEJhdHRsZUl0ZW0ucHJv",
            "dG8aFkJvb3N0ZXJQYWNrU3R1ZmYucHJvdG8aCkNoYXQucHJvdG8aCkNpdHku",
            "cHJvdG8aCkNsYW4ucHJvdG8aE0luQXBwUHVyY2hhc2UucHJvdG8aCkl0ZW0u",
            "cHJvdG8aEUxlYWRlckJvYXJkLnByb3RvGg9NaW5pRXZlbnQucHJvdG8aE01p",
            "bmlKb2JDb25maWcucHJvdG8aEk1vbnN0ZXJTdHVmZi5wcm90bxoLUXVlc3Qu",
            "cHJvdG8aC1NhbGVzLnByb3RvGg5SZXNlYXJjaC5wcm90bxoMUmV3YXJkLnBy",
            "b3RvGhZTaGFyZWRFbnVtQ29uZmlnLnByb3RvGhBTdGF0aWNEYXRhLnByb3Rv",
            "Gg9TdHJ1Y3R1cmUucHJvdG8aClRhc2sucHJvdG8aClVzZXIucHJvdG8ilAMK",
            "E1N0YXJ0dXBSZXF1ZXN0UHJvdG8SDAoEdWRpZBgBIAEoCRIWCgp2ZXJzaW9u",
            "TnVtGAIgASgCQgIYARIRCglhcHNhbGFySWQYAyABKAkSEgoKbWFjQWRkcmVz",
            "cxgEIAEoCRIUCgxhZHZlcnRpc2VySWQYBSABKAkSFwoPaXNGb3JjZVR1dG9y",
            "aWFsGAYgASgIEgwKBGZiSWQYByABKAkSFgoOaXNGcmVzaFJlc3RhcnQYCCAB",
            "KAgSUgoSdmVyc2lvbk51bWJlclByb3RvGAkgASgLMjYuY29tLmx2bDYucHJv",
            "dG8uU3RhcnR1cFJlcXVlc3RQcm90by5WZXJzaW9uTnVtYmVyUHJvdG8SEAoI",
            "cGxhdGZvcm0YCiABKAkSGQoRb25lU2lnbmFsUGxheWVySWQYCyABKAkSDgoG",
            "cm9vdGVkGAwgASgIGkoKElZlcnNpb25OdW1iZXJQcm90bxIQCghzdXBlck51",
            "bRgBIAEoBRIQCghtYWpvck51bRgCIAEoBRIQCghtaW5vck51bRgDIAEoBSLN",
            "QgoUU3RhcnR1cFJlc3BvbnNlUHJvdG8SGAoQc2VydmVyVGltZU1pbGxpcxgB",
            "IAEoAxItCgZzZW5kZXIYAiABKAsyHS5jb20ubHZsNi5wcm90by5GdWxsVXNl",
            "clByb3RvEkkKDXN0YXJ0dXBTdGF0dXMYAyABKA4yMi5jb20ubHZsNi5wcm90",
            "by5TdGFydHVwUmVzcG9uc2VQcm90by5TdGFydHVwU3RhdHVzEkcKDHVwZGF0",
            "ZVN0YXR1cxgEIAEoDjIxLmNvbS5sdmw2LnByb3RvLlN0YXJ0dXBSZXNwb25z",
            "ZVByb3RvLlVwZGF0ZVN0YXR1cxJPChBzdGFydHVwQ29uc3RhbnRzGAUgASgL",
            "MjUuY29tLmx2bDYucHJvdG8uU3RhcnR1cFJlc3BvbnNlUHJvdG8uU3RhcnR1",
            "cENvbnN0YW50cxJRChF0dXRvcmlhbENvbnN0YW50cxgiIAEoCzI2LmNvbS5s",
            "dmw2LnByb3RvLlN0YXJ0dXBSZXNwb25zZVByb3RvLlR1dG9yaWFsQ29uc3Rh",
            "bnRzEjYKCnVzZXJRdWVzdHMYBiADKAsyIi5jb20ubHZsNi5wcm90by5GdWxs",
            "VXNlclF1ZXN0UHJvdG8SGAoQcmVkZWVtZWRRdWVzdElkcxgbIAMoBRI3Cgx1",
            "c2VyQ2xhbkluZm8YByADKAsyIS5jb20ubHZsNi5wcm90by5GdWxsVXNlckNs",
            "YW5Qcm90bxIcChBjb21wbGV0ZWRUYXNrSWRzGAggAygFQgIYARI+Cg5jb21w",
            "bGV0ZWRUYXNrcxguIAMoCzImLmNvbS5sdmw2LnByb3RvLlVzZXJUYXNrQ29t",
            "cGxldGVkUHJvdG8SEwoLYXBwU3RvcmVVUkwYCSABKAkSFQoNcmV2aWV3UGFn",
            "ZVVSTBgKIAEoCRIlCh1yZXZpZXdQYWdlQ29uZmlybWF0aW9uTWVzc2FnZRgL",
            "IAEoCRIkChxwbGF5ZXJIYXNCb3VnaHRJbkFwcFB1cmNoYXNlGAwgASgIElsK",
            "E2F0dGFja05vdGlmaWNhdGlvbnMYDSADKAsyPi5jb20ubHZsNi5wcm90by5T",
            "dGFydHVwUmVzcG9uc2VQcm90by5BdHRhY2tlZE5vdGlmaWNhdGlvblByb3Rv",
            "El0KFXJlZmVycmFsTm90aWZpY2F0aW9ucxgOIAMoCzI+LmNvbS5sdmw2LnBy",
            "b3RvLlN0YXJ0dXBSZXNwb25zZVByb3RvLlJlZmVycmFsTm90aWZpY2F0aW9u",
            "UHJvdG8SGAoQbm90aWNlc1RvUGxheWVycxgPIAMoCRI6CgtnbG9iYWxDaGF0",
            "cxgQIAMoCzIlLmNvbS5sdmw2LnByb3RvLkdyb3VwQ2hhdE1lc3NhZ2VQcm90",
            "bxI8CgljbGFuQ2hhdHMYESADKAsyJS5jb20ubHZsNi5wcm90by5Hcm91cENo",
            "YXRNZXNzYWdlUHJvdG9CAhgBEjIKBHBjcHAYEiADKAsyJC5jb20ubHZsNi5w",
            "cm90by5Qcml2YXRlQ2hhdFBvc3RQcm90bxI7Cg11c2Vyc01vbnN0ZXJzGBMg",
            "AygLMiQuY29tLmx2bDYucHJvdG8uRnVsbFVzZXJNb25zdGVyUHJvdG8SQAoP",
            "bW9uc3RlcnNIZWFsaW5nGBQgAygLMicuY29tLmx2bDYucHJvdG8uVXNlck1v",
            "bnN0ZXJIZWFsaW5nUHJvdG8SOgoMZW5oYW5jZW1lbnRzGBUgASgLMiQuY29t",
            "Lmx2bDYucHJvdG8uVXNlckVuaGFuY2VtZW50UHJvdG8SPAoJZXZvbHV0aW9u",
            "GB0gASgLMikuY29tLmx2bDYucHJvdG8uVXNlck1vbnN0ZXJFdm9sdXRpb25Q",
            "cm90bxJGChRyYXJlQm9vc3RlclB1cmNoYXNlcxgWIAMoCzIoLmNvbS5sdmw2",
            "LnByb3RvLlJhcmVCb29zdGVyUHVyY2hhc2VQcm90bxIRCglrYWJhbU5haWQY",
            "FyABKAkSSwoTaW52aXRlc1RvTWVGb3JTbG90cxgYIAMoCzIuLmNvbS5sdmw2",
            "LnByb3RvLlVzZXJGYWNlYm9va0ludml0ZUZvclNsb3RQcm90bxJNChVpbnZp",
            "dGVzRnJvbU1lRm9yU2xvdHMYGSADKAsyLi5jb20ubHZsNi5wcm90by5Vc2Vy",
            "RmFjZWJvb2tJbnZpdGVGb3JTbG90UHJvdG8SPQoUc3RhdGljRGF0YVN0dWZm",
            "UHJvdG8YGiABKAsyHy5jb20ubHZsNi5wcm90by5TdGF0aWNEYXRhUHJvdG8S",
            "IAoYdGFza0lkRm9yQ3VycmVudENpdHlCb3NzGBwgAygFEjwKCnVzZXJFdmVu",
            "dHMYHiADKAsyKC5jb20ubHZsNi5wcm90by5Vc2VyUGVyc2lzdGVudEV2ZW50",
            "UHJvdG8SSQoPY3VyUmFpZENsYW5JbmZvGB8gASgLMjAuY29tLmx2bDYucHJv",
            "dG8uUGVyc2lzdGVudENsYW5FdmVudENsYW5JbmZvUHJvdG8STQoTY3VyUmFp",
            "ZENsYW5Vc2VySW5mbxggIAMoCzIwLmNvbS5sdmw2LnByb3RvLlBlcnNpc3Rl",
            "bnRDbGFuRXZlbnRVc2VySW5mb1Byb3RvElIKEHJhaWRTdGFnZUhpc3RvcnkY",
            "ISADKAsyOC5jb20ubHZsNi5wcm90by5QZXJzaXN0ZW50Q2xhbkV2ZW50UmFp",
            "ZFN0YWdlSGlzdG9yeVByb3RvEjcKDnJlY2VudE5CYXR0bGVzGCMgAygLMh8u",
            "Y29tLmx2bDYucHJvdG8uUHZwSGlzdG9yeVByb3RvEjUKB2N1clRhc2sYJCAB",
            "KAsyJC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclRhc2tQcm90bxI1Cg1j",
            "dXJUYXNrU3RhZ2VzGCUgAygLMh4uY29tLmx2bDYucHJvdG8uVGFza1N0YWdl",
            "UHJvdG8SPgoQdXNlckFjaGlldmVtZW50cxgmIAMoCzIkLmNvbS5sdmw2LnBy",
            "b3RvLlVzZXJBY2hpZXZlbWVudFByb3RvEjsKEXVzZXJNaW5pSm9iUHJvdG9z",
            "GCcgAygLMiAuY29tLmx2bDYucHJvdG8uVXNlck1pbmlKb2JQcm90bxIwCgl1",
            "c2VySXRlbXMYKCADKAsyHS5jb20ubHZsNi5wcm90by5Vc2VySXRlbVByb3Rv",
            "EjcKDGNsYW5IZWxwaW5ncxgpIAMoCzIdLmNvbS5sdmw2LnByb3RvLkNsYW5I",
            "ZWxwUHJvdG9CAhgBEjQKC2NsYW5JbnZpdGVzGCogAygLMh8uY29tLmx2bDYu",
            "cHJvdG8uQ2xhbkludml0ZVByb3RvEi8KCGNsYW5EYXRhGCsgASgLMh0uY29t",
            "Lmx2bDYucHJvdG8uQ2xhbkRhdGFQcm90bxI2CgppdGVtc0luVXNlGCwgAygL",
            "MiIuY29tLmx2bDYucHJvdG8uVXNlckl0ZW1Vc2FnZVByb3RvEjIKBWdpZnRz",
            "GC0gAygLMiMuY29tLmx2bDYucHJvdG8uVXNlclNlY3JldEdpZnRQcm90bxJI",
            "ChV1c2VyUHZwQm9hcmRPYnN0YWNsZXMYLyADKAsyKS5jb20ubHZsNi5wcm90",
            "by5Vc2VyUHZwQm9hcmRPYnN0YWNsZVByb3RvEkQKD2JhdHRsZUl0ZW1RdWV1",
            "ZRgwIAMoCzIrLmNvbS5sdmw2LnByb3RvLkJhdHRsZUl0ZW1RdWV1ZUZvclVz",
            "ZXJQcm90bxI3CgpiYXR0bGVJdGVtGDEgAygLMiMuY29tLmx2bDYucHJvdG8u",
            "VXNlckJhdHRsZUl0ZW1Qcm90bxI4Cg11c2VyUmVzZWFyY2hzGDIgAygLMiEu",
            "Y29tLmx2bDYucHJvdG8uVXNlclJlc2VhcmNoUHJvdG8SOAoNc2FsZXNQYWNr",
            "YWdlcxgzIAMoCzIhLmNvbS5sdmw2LnByb3RvLlNhbGVzUGFja2FnZVByb3Rv",
            "EjkKDXVzZXJNaW5pRXZlbnQYNCABKAsyIi5jb20ubHZsNi5wcm90by5Vc2Vy",
            "TWluaUV2ZW50UHJvdG8SQwoUdXNlckRlZmF1bHRMYW5ndWFnZXMYNSABKAsy",
            "JS5jb20ubHZsNi5wcm90by5EZWZhdWx0TGFuZ3VhZ2VzUHJvdG8SMAoJdXNl",
            "ckdpZnRzGDYgAygLMh0uY29tLmx2bDYucHJvdG8uVXNlckdpZnRQcm90bxJK",
            "Chd0b3BTdHJlbmd0aExlYWRlckJvYXJkcxj1AyADKAsyKC5jb20ubHZsNi5w",
            "cm90by5TdHJlbmd0aExlYWRlckJvYXJkUHJvdG8agAEKGUF0dGFja2VkTm90",
            "aWZpY2F0aW9uUHJvdG8SMgoIYXR0YWNrZXIYASABKAsyIC5jb20ubHZsNi5w",
            "cm90by5NaW5pbXVtVXNlclByb3RvEhoKEmJhdHRsZUNvbXBsZXRlVGltZRgC",
            "IAEoAxITCgtjb2luc1N0b2xlbhgDIAEoBRqCAQoZUmVmZXJyYWxOb3RpZmlj",
            "YXRpb25Qcm90bxIyCghyZWZlcnJlZBgBIAEoCzIgLmNvbS5sdmw2LnByb3Rv",
            "Lk1pbmltdW1Vc2VyUHJvdG8SEwoLcmVjcnVpdFRpbWUYAiABKAMSHAoUY29p",
            "bnNHaXZlblRvUmVmZXJyZXIYAyABKAUaySEKEFN0YXJ0dXBDb25zdGFudHMS",
            "SAoVaW5BcHBQdXJjaGFzZVBhY2thZ2VzGAEgAygLMikuY29tLmx2bDYucHJv",
            "dG8uSW5BcHBQdXJjaGFzZVBhY2thZ2VQcm90bxIXCg9tYXhMZXZlbEZvclVz",
            "ZXIYAiABKAUSHAoUbWF4TnVtT2ZTaW5nbGVTdHJ1Y3QYAyABKAUSbgoVYW5p",
            "bWF0ZWRTcHJpdGVPZmZzZXRzGAQgAygLMk8uY29tLmx2bDYucHJvdG8uU3Rh",
            "cnR1cFJlc3BvbnNlUHJvdG8uU3RhcnR1cENvbnN0YW50cy5BbmltYXRlZFNw",
            "cml0ZU9mZnNldFByb3RvEhUKDW1pbk5hbWVMZW5ndGgYBSABKAUSFQoNbWF4",
            "TmFtZUxlbmd0aBgGIAEoBRIdChVtYXhMZW5ndGhPZkNoYXRTdHJpbmcYByAB",
            "KAUSWgoNY2xhbkNvbnN0YW50cxgIIAEoCzJDLmNvbS5sdmw2LnByb3RvLlN0",
            "YXJ0dXBSZXNwb25zZVByb3RvLlN0YXJ0dXBDb25zdGFudHMuQ2xhbkNvbnN0",
            "YW50cxJwChhkb3dubG9hZGFibGVOaWJDb25zdGFudHMYCSABKAsyTi5jb20u",
            "bHZsNi5wcm90by5TdGFydHVwUmVzcG9uc2VQcm90by5TdGFydHVwQ29uc3Rh",
            "bnRzLkRvd25sb2FkYWJsZU5pYkNvbnN0YW50cxInCh9udW1Ib3Vyc0JlZm9y",
            "ZVJlc2hvd2luZ0dvbGRTYWxlGAogASgFEh4KFmxldmVsVG9TaG93UmF0ZVVz",
            "UG9wdXAYCyABKAUSZQoSdG91cmFtZW50Q29uc3RhbnRzGAwgASgLMkkuY29t",
            "Lmx2bDYucHJvdG8uU3RhcnR1cFJlc3BvbnNlUHJvdG8uU3RhcnR1cENvbnN0",
            "YW50cy5Ub3VybmFtZW50Q29uc3RhbnRzEh8KF2ZiQ29ubmVjdFJld2FyZERp",
            "YW1vbmRzGA0gASgFEhMKC2ZhcUZpbGVOYW1lGA4gASgJEhcKD2NyZWRpdHNG",
            "aWxlTmFtZRgsIAEoCRI8ChJhZG1pbkNoYXRVc2VyUHJvdG8YDyABKAsyIC5j",
            "b20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEh8KF251bUJlZ2lubmVy",
            "U2FsZXNBbGxvd2VkGBAgASgFEmgKFHVzZXJNb25zdGVyQ29uc3RhbnRzGBEg",
            "ASgLMkouY29tLmx2bDYucHJvdG8uU3RhcnR1cFJlc3BvbnNlUHJvdG8uU3Rh",
            "cnR1cENvbnN0YW50cy5Vc2VyTW9uc3RlckNvbnN0YW50cxJgChBtb25zdGVy",
            "Q29uc3RhbnRzGBIgASgLMkYuY29tLmx2bDYucHJvdG8uU3RhcnR1cFJlc3Bv",
            "bnNlUHJvdG8uU3RhcnR1cENvbnN0YW50cy5Nb25zdGVyQ29uc3RhbnRzEhUK",
            "DW1pbnV0ZXNQZXJHZW0YEyABKAISFwoPZ2Vtc1BlclJlc291cmNlGBUgASgC",
            "Eh0KEXB2cFJlcXVpcmVkTWluTHZsGBQgASgFQgIYARIgChRtb25zdGVyRG1n",
            "TXVsdGlwbGllchgfIAEoAkICGAESJwofY29udGludWVCYXR0bGVHZW1Db3N0",
            "TXVsdGlwbGllchgWIAEoAhIgChhiYXR0bGVSdW5Bd2F5QmFzZVBlcmNlbnQY",
            "HCABKAISHgoWYmF0dGxlUnVuQXdheUluY3JlbWVudBgdIAEoAhIXCg9hZGRB",
            "bGxGYkZyaWVuZHMYFyABKAgSFQoNZmFjZWJvb2tQb3BVcBgkIAEoCBJdCght",
            "aW5pVHV0cxgYIAEoCzJLLmNvbS5sdmw2LnByb3RvLlN0YXJ0dXBSZXNwb25z",
            "ZVByb3RvLlN0YXJ0dXBDb25zdGFudHMuTWluaVR1dG9yaWFsQ29uc3RhbnRz",
            "EhQKDG1heE9ic3RhY2xlcxgZIAEoBRIaChJtaW51dGVzUGVyT2JzdGFjbGUY",
            "GiABKAUSYAoQdGFza01hcENvbnN0YW50cxgbIAEoCzJGLmNvbS5sdmw2LnBy",
            "b3RvLlN0YXJ0dXBSZXNwb25zZVByb3RvLlN0YXJ0dXBDb25zdGFudHMuVGFz",
            "a01hcENvbnN0YW50cxIgChhtYXhNaW51dGVzRm9yRnJlZVNwZWVkVXAYHiAB",
            "KAUSYgoRY2xhbkhlbHBDb25zdGFudHMYICADKAsyRy5jb20ubHZsNi5wcm90",
            "by5TdGFydHVwUmVzcG9uc2VQcm90by5TdGFydHVwQ29uc3RhbnRzLkNsYW5I",
            "ZWxwQ29uc3RhbnRzElcKC3B2cENvbnN0YW50GCEgASgLMkIuY29tLmx2bDYu",
            "cHJvdG8uU3RhcnR1cFJlc3BvbnNlUHJvdG8uU3RhcnR1cENvbnN0YW50cy5Q",
            "dnBDb25zdGFudHMSWAoEc3VjcBgiIAMoCzJKLmNvbS5sdmw2LnByb3RvLlN0",
            "YXJ0dXBSZXNwb25zZVByb3RvLlN0YXJ0dXBDb25zdGFudHMuU3BlZWRVcENv",
            "bnN0YW50UHJvdG8SYwoEcmNjcBgjIAMoCzJVLmNvbS5sdmw2LnByb3RvLlN0",
            "YXJ0dXBSZXNwb25zZVByb3RvLlN0YXJ0dXBDb25zdGFudHMuUmVzb3VyY2VD",
            "b252ZXJzaW9uQ29uc3RhbnRQcm90bxIVCg1kaXNwbGF5UmFyaXR5GCUgASgI",
            "EhoKEnRhc2tJZE9mRmlyc3RTa2lsbBgmIAEoBRIjChttaW5zVG9SZXNvbGlj",
            "aXRUZWFtRG9uYXRpb24YJyABKAUSagoRZmlsZURvd25sb2FkUHJvdG8YKCAD",
            "KAsyTy5jb20ubHZsNi5wcm90by5TdGFydHVwUmVzcG9uc2VQcm90by5TdGFy",
            "dHVwQ29uc3RhbnRzLkZpbGVEb3dubG9hZENvbnN0YW50UHJvdG8SIAoYdGFz",
            "a0lkRm9yVXBncmFkZVR1dG9yaWFsGCkgASgFEhkKEXRhbmdvTWF4R2VtUmV3",
            "YXJkGCogASgFEhkKEXRhbmdvTWluR2VtUmV3YXJkGCsgASgFEnIKGGJvb3N0",
            "ZXJQYWNrQ29uc3RhbnRQcm90bxj0AyABKAsyTy5jb20ubHZsNi5wcm90by5T",
            "dGFydHVwUmVzcG9uc2VQcm90by5TdGFydHVwQ29uc3RhbnRzLkJvb3N0ZXJQ",
            "YWNrQ29uc3RhbnRzUHJvdG8aXwoZQW5pbWF0ZWRTcHJpdGVPZmZzZXRQcm90",
            "bxIRCglpbWFnZU5hbWUYASABKAkSLwoGb2ZmU2V0GAIgASgLMh8uY29tLmx2",
            "bDYucHJvdG8uQ29vcmRpbmF0ZVByb3RvGtUBCg1DbGFuQ29uc3RhbnRzEh0K",
            "FWNvaW5QcmljZVRvQ3JlYXRlQ2xhbhgBIAEoBRIgChhtYXhDaGFyTGVuZ3Ro",
            "Rm9yQ2xhbk5hbWUYAiABKAUSJwofbWF4Q2hhckxlbmd0aEZvckNsYW5EZXNj",
            "cmlwdGlvbhgDIAEoBRIfChdtYXhDaGFyTGVuZ3RoRm9yQ2xhblRhZxgEIAEo",
            "BRITCgttYXhDbGFuU2l6ZRgFIAEoBRIkChxhY2hpZXZlbWVudElkc0ZvckNs",
            "YW5SZXdhcmRzGAYgAygFGmMKGERvd25sb2FkYWJsZU5pYkNvbnN0YW50cxIS",
            "CgptYXBOaWJOYW1lGAEgASgJEhgKEGV4cGFuc2lvbk5pYk5hbWUYAiABKAkS",
            "GQoRZ29sZFNob3BwZU5pYk5hbWUYAyABKAkaeQoTVG91cm5hbWVudENvbnN0",
            "YW50cxISCgp3aW5zV2VpZ2h0GAEgASgFEhQKDGxvc3Nlc1dlaWdodBgCIAEo",
            "BRITCgtmbGVlc1dlaWdodBgDIAEoBRIjChtudW1Ib3Vyc1RvU2hvd0FmdGVy",
            "RXZlbnRFbmQYBCABKAUaUgoUVXNlck1vbnN0ZXJDb25zdGFudHMSFwoPbWF4",
            "TnVtVGVhbVNsb3RzGAEgASgFEiEKGWluaXRpYWxNYXhOdW1Nb25zdGVyTGlt",
            "aXQYAiABKAUapQEKEE1vbnN0ZXJDb25zdGFudHMSGgoSY2FzaFBlckhlYWx0",
            "aFBvaW50GAEgASgCEiMKG3NlY29uZHNUb0hlYWxQZXJIZWFsdGhQb2ludBgC",
            "IAEoAhIZChFlbGVtZW50YWxTdHJlbmd0aBgDIAEoAhIZChFlbGVtZW50YWxX",
            "ZWFrbmVzcxgEIAEoAhIaChJvaWxQZXJNb25zdGVyTGV2ZWwYBSABKAIalwEK",
            "EFRhc2tNYXBDb25zdGFudHMSHQoVbWFwU2VjdGlvbkltYWdlUHJlZml4GAEg",
            "ASgJEhsKE21hcE51bWJlck9mU2VjdGlvbnMYAiABKAUSGAoQbWFwU2VjdGlv",
            "bkhlaWdodBgDIAEoAhIVCg1tYXBUb3RhbFdpZHRoGAQgASgCEhYKDm1hcFRv",
            "dGFsSGVpZ2h0GAUgASgCGmoKFU1pbmlUdXRvcmlhbENvbnN0YW50cxIaChJt",
            "aW5pVHV0b3JpYWxUYXNrSWQYASABKAUSFgoOZ3VpZGVNb25zdGVySWQYAiAB",
            "KAUSHQoVZW5oYW5jZUd1aWRlTW9uc3RlcklkGAMgASgFGosBChFDbGFuSGVs",
            "cENvbnN0YW50cxI5CghoZWxwVHlwZRgBIAEoDjIeLmNvbS5sdmw2LnByb3Rv",
            "LkdhbWVBY3Rpb25UeXBlOgdOT19IRUxQEhwKFGFtb3VudFJlbW92ZWRQZXJI",
            "ZWxwGAIgASgFEh0KFXBlcmNlbnRSZW1vdmVkUGVySGVscBgDIAEoAhrhAQoM",
            "UHZwQ29uc3RhbnRzEhkKEXB2cERtZ3NXaW5kb3dTaXplGAEgASgFEhYKDm1p",
            "blB2cERtZ0RlbHRhGAIgASgCEhYKDm1heFB2cERtZ0RlbHRhGAMgASgCEhkK",
            "EXB2cFJlcXVpcmVkTWluTHZsGAQgASgFEh0KFWRlZmVuZGluZ01zZ0NoYXJM",
            "aW1pdBgFIAEoBRIiChpiZWdpbkF2ZW5naW5nVGltZUxpbWl0TWlucxgGIAEo",
            "BRIoCiByZXF1ZXN0Q2xhblRvQXZlbmdlVGltZUxpbWl0TWlucxgHIAEoBRo4",
            "ChRTcGVlZFVwQ29uc3RhbnRQcm90bxIPCgdzZWNvbmRzGAEgASgFEg8KB251",
            "bUdlbXMYAiABKAUaiAEKH1Jlc291cmNlQ29udmVyc2lvbkNvbnN0YW50UHJv",
            "dG8SPwoMcmVzb3VyY2VUeXBlGAEgASgOMhwuY29tLmx2bDYucHJvdG8uUmVz",
            "b3VyY2VUeXBlOgtOT19SRVNPVVJDRRITCgtyZXNvdXJjZUFtdBgCIAEoBRIP",
            "CgdudW1HZW1zGAMgASgFGqYBChlGaWxlRG93bmxvYWRDb25zdGFudFByb3Rv",
            "EhYKDmZpbGVEb3dubG9hZElkGAEgASgFEhAKCGZpbGVOYW1lGAIgASgJEhAK",
            "CHByaW9yaXR5GAMgASgFEhwKFGRvd25sb2FkT25seU92ZXJXaWZpGAQgASgI",
            "EhgKEHVzZUlwaG9uZTZQcmVmaXgYBSABKAgSFQoNdXNlSXBhZFN1ZmZpeBgG",
            "IAEoCBpXChlCb29zdGVyUGFja0NvbnN0YW50c1Byb3RvEh4KFnB1cmNoYXNl",
            "QW1vdW50UmVxdWlyZWQYASABKAUSGgoSbnVtYmVyT2ZQYWNrc0dpdmVuGAIg",
            "ASgFGrYEChFUdXRvcmlhbENvbnN0YW50cxIZChFzdGFydGluZ01vbnN0ZXJJ",
            "ZBgBIAEoBRIWCg5ndWlkZU1vbnN0ZXJJZBgQIAEoBRIWCg5lbmVteU1vbnN0",
            "ZXJJZBgCIAEoBRIZChFlbmVteU1vbnN0ZXJJZFR3bxgPIAEoBRIaChJlbmVt",
            "eUJvc3NNb25zdGVySWQYCSABKAUSFgoObWFya1pNb25zdGVySWQYCiABKAUS",
            "PwoSdHV0b3JpYWxTdHJ1Y3R1cmVzGAMgAygLMiMuY29tLmx2bDYucHJvdG8u",
            "VHV0b3JpYWxTdHJ1Y3RQcm90bxIeChZzdHJ1Y3R1cmVJZHNUb0JlQnVpbGx0",
            "GAQgAygFEg4KBmNpdHlJZBgFIAEoBRI5Cg9jaXR5T25lRWxlbWVudHMYBiAD",
            "KAsyIC5jb20ubHZsNi5wcm90by5DaXR5RWxlbWVudFByb3RvEiQKHGNpdHlF",
            "bGVtZW50SWRGb3JGaXJzdER1bmdlb24YByABKAUSJQodY2l0eUVsZW1lbnRJ",
            "ZEZvclNlY29uZER1bmdlb24YCCABKAUSEAoIY2FzaEluaXQYCyABKAUSDwoH",
            "b2lsSW5pdBgMIAEoBRIQCghnZW1zSW5pdBgNIAEoBRIYChBnYWNoYUNyZWRp",
            "dHNJbml0GBEgASgFEj8KEXR1dG9yaWFsT2JzdGFjbGVzGA4gAygLMiQuY29t",
            "Lmx2bDYucHJvdG8uTWluaW11bU9ic3RhY2xlUHJvdG8iQQoMVXBkYXRlU3Rh",
            "dHVzEg0KCU5PX1VQREFURRABEhAKDE1JTk9SX1VQREFURRACEhAKDE1BSk9S",
            "X1VQREFURRADImQKDVN0YXJ0dXBTdGF0dXMSDgoKVVNFUl9JTl9EQhABEhIK",
            "DlVTRVJfTk9UX0lOX0RCEAISGQoVU0VSVkVSX0lOX01BSU5URU5BTkNFEAMS",
            "FAoQQkFOTkVEX0ZST01fR0FNRRAEIkMKGEZvcmNlTG9nb3V0UmVzcG9uc2VQ",
            "cm90bxIZChFwcmV2aW91c0xvZ2luVGltZRgBIAEoAxIMCgR1ZGlkGAIgASgJ",
            "IlcKFVJlY29ubmVjdFJlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5j",
            "b20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEgwKBHVkaWQYAiABKAki",
            "SgoWUmVjb25uZWN0UmVzcG9uc2VQcm90bxIwCgZzZW5kZXIYASABKAsyIC5j",
            "b20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvQhNCEUV2ZW50U3RhcnR1",
            "cFByb3Rv"));
      // The library calls this callback with the finished root once it has parsed the bytes and
      // linked types against the imported files. The root does not exist before that point, which
      // is why all the static fields are assigned here rather than in the constructor body.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment has to come first. Every MessageTypes lookup below goes through the
        // Descriptor property, which returns this field, so moving this line down would make those
        // lookups dereference null.
        descriptor = root;
        // MessageTypes lists the file's top-level message types in declaration order. Index 0 is
        // the startup request, and indices 1 to 4 are taken further down for the response, force
        // logout, reconnect request and reconnect response.
        internal__static_com_lorvolin_proto_StartupRequestProto__Descriptor = Descriptor.MessageTypes[0];
        // Each accessor table pairs the i-th descriptor field with the i-th name, for example
        // position 0, "Udid", with the request's first declared field. It then finds the matching
        // members on the message and builder by reflection. Renaming a property on one side
        // without the other breaks reflective access to that field.
        internal__static_com_lorvolin_proto_StartupRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupRequestProto, global::com.lorvolin.proto.StartupRequestProto.Builder>(internal__static_com_lorvolin_proto_StartupRequestProto__Descriptor,
                new string[] { "Udid", "VersionNum", "ApsalarId", "MacAddress", "AdvertiserId", "IsForceTutorial", "FbId", "IsFreshRestart", "VersionNumberProto", "Platform", "OneSignalPlayerId", "Rooted", });
        // NestedTypes is indexed the same way as MessageTypes, counting within the parent type.
        // The request has only this one nested type, so it is index 0, and it can only be read
        // once the line above has assigned the request descriptor.
        internal__static_com_lorvolin_proto_StartupRequestProto_VersionNumberProto__Descriptor = internal__static_com_lorvolin_proto_StartupRequestProto__Descriptor.NestedTypes[0];
        // The three names must appear in the same order as the nested type's fields: super first,
        // then major, then minor.
        internal__static_com_lorvolin_proto_StartupRequestProto_VersionNumberProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupRequestProto.Types.VersionNumberProto, global::com.lorvolin.proto.StartupRequestProto.Types.VersionNumberProto.Builder>(internal__static_com_lorvolin_proto_StartupRequestProto_VersionNumberProto__Descriptor,
                new string[] { "SuperNum", "MajorNum", "MinorNum", });
        // Index 1 selects the response. Every later nested-type lookup for the response or for
        // startup constants starts from this field, so this line must stay ahead of all of them.
        internal__static_com_lorvolin_proto_StartupResponseProto__Descriptor = Descriptor.MessageTypes[1];
        // The names follow field declaration order, not field numbers. Adding a field to the
        // response means inserting its property name at the same position it takes among the
        // declared fields, or every following accessor is bound to the wrong field.
        internal__static_com_lorvolin_proto_StartupResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto, global::com.lorvolin.proto.StartupResponseProto.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto__Descriptor,
                new string[] { "ServerTimeMillis", "Sender", "StartupStatus", "UpdateStatus", "StartupConstants", "TutorialConstants", "UserQuests", "RedeemedQuestIds", "UserClanInfo", "CompletedTaskIds", "CompletedTasks", "AppStoreURL", "ReviewPageURL", "ReviewPageConfirmationMessage", "PlayerHasBoughtInAppPurchase", "AttackNotifications", "ReferralNotifications", "NoticesToPlayers", "GlobalChats", "ClanChats", "Pcpp", "UsersMonsters", "MonstersHealing", "Enhancements", "Evolution", "RareBoosterPurchases", "PrivetorNaid", "InvitesToMeForSlots", "InvitesFromMeForSlots", "StaticDataStuffProto", "TaskIdForCurrentCityBoss", "UserEvents", "CurRaidClanInfo", "CurRaidClanUserInfo", "RaidStageHistory", "RecentNBattles", "CurTask", "CurTaskStages", "UserAchievements", "UserMiniJobProtos", "UserItems", "ClanHelpings", "ClanInvites", "ClanData", "ItemsInUse", "Gifts", "UserPvpBoardObstacles", "BattleItemQueue", "BattleItem", "UserResearchs", "SalesPackages", "UserMiniEvent", "UserDefaultLanguages", "UserGifts", "TopStrengthLeaderBoards", });
        // The response's nested indices run in the order they are assigned here: attacked
        // notification 0, referral notification 1, startup constants 2, tutorial constants 3.
        internal__static_com_lorvolin_proto_StartupResponseProto_AttackedNotificationProto__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto__Descriptor.NestedTypes[0];
        internal__static_com_lorvolin_proto_StartupResponseProto_AttackedNotificationProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto, global::com.lorvolin.proto.StartupResponseProto.Types.AttackedNotificationProto.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_AttackedNotificationProto__Descriptor,
                new string[] { "Attacker", "BattleCompleteTime", "CoinsStolen", });
        // This is index 1 under the response, read from the same parent descriptor as the line
        // before, so the two steps can swap places without effect.
        internal__static_com_lorvolin_proto_StartupResponseProto_ReferralNotificationProto__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto__Descriptor.NestedTypes[1];
        internal__static_com_lorvolin_proto_StartupResponseProto_ReferralNotificationProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto, global::com.lorvolin.proto.StartupResponseProto.Types.ReferralNotificationProto.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_ReferralNotificationProto__Descriptor,
                new string[] { "Referred", "RecruitTime", "CoinsGivenToReferrer", });
        // Index 2 under the response. This value must be stored before the fourteen lookups that
        // follow, because each of them reads this field as its parent.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto__Descriptor.NestedTypes[2];
        // This table, like every other in the callback, is built immediately after its descriptor,
        // so a failing name lookup stops type initialization at this point and leaves the
        // remaining fields null.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor,
                new string[] { "InAppPurchasePackages", "MaxLevelForUser", "MaxNumOfSingleStruct", "AnimatedSpriteOffsets", "MinNameLength", "MaxNameLength", "MaxLengthOfChatString", "ClanConstants", "DownloadableNibConstants", "NumHoursBeforeReshowingGoldSale", "LevelToShowRateUsPopup", "TouramentConstants", "FbConnectRewardDiamonds", "FaqFileName", "CreditsFileName", "AdminChatUserProto", "NumBeginnerSalesAllowed", "UserMonsterConstants", "MonsterConstants", "MinutesPerGem", "GemsPerResource", "PvpRequiredMinLvl", "MonsterDmgMultiplier", "ContinueBattleGemCostMultiplier", "BattleRunAwayBasePercent", "BattleRunAwayIncrement", "AddAllFbFriends", "FacebookPopUp", "MiniTuts", "MaxObstacles", "MinutesPerObstacle", "TaskMapConstants", "MaxMinutesForFreeSpeedUp", "ClanHelpConstants", "PvpConstant", "Sucp", "Rccp", "DisplayRarity", "TaskIdOfFirstSkill", "MinsToResolicitTeamDonation", "FileDownloadProto", "TaskIdForUpgradeTutorial", "TangoMaxGemReward", "TangoMinGemReward", "BoosterPackConstantProto", });
        // From here to the booster-pack step, each type is taken from startup constants'
        // NestedTypes, counting up from 0 to 13 in the order the steps appear. This step,
        // ImageName plus the message-typed OffSet, is index 0.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_AnimatedSpriteOffsetProto__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[0];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_AnimatedSpriteOffsetProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.AnimatedSpriteOffsetProto, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.AnimatedSpriteOffsetProto.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_AnimatedSpriteOffsetProto__Descriptor,
                new string[] { "ImageName", "OffSet", });
        // Index 1 under startup constants. Its six names line up with the clan constants fields.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ClanConstants__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[1];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ClanConstants__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanConstants.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ClanConstants__Descriptor,
                new string[] { "CoinPriceToCreateClan", "MaxCharLengthForClanName", "MaxCharLengthForClanDescription", "MaxCharLengthForClanTag", "MaxClanSize", "AchievementIdsForClanRewards", });
        // Index 2 under startup constants. Its three names are all plain text fields.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_DownloadableNibConstants__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[2];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_DownloadableNibConstants__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.DownloadableNibConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.DownloadableNibConstants.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_DownloadableNibConstants__Descriptor,
                new string[] { "MapNibName", "ExpansionNibName", "GoldShoppeNibName", });
        // Index 3 under startup constants. It has four names, three of them weights.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_TournamentConstants__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[3];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_TournamentConstants__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TournamentConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TournamentConstants.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_TournamentConstants__Descriptor,
                new string[] { "WinsWeight", "LossesWeight", "FleesWeight", "NumHoursToShowAfterEventEnd", });
        // Index 4 under startup constants. It has two names, both for user monster limits.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_UserMonsterConstants__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[4];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_UserMonsterConstants__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.UserMonsterConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.UserMonsterConstants.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_UserMonsterConstants__Descriptor,
                new string[] { "MaxNumTeamSlots", "InitialMaxNumMonsterLimit", });
        // Index 5 under startup constants. Its five names line up with the monster constants
        // fields.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_MonsterConstants__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[5];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_MonsterConstants__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.MonsterConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.MonsterConstants.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_MonsterConstants__Descriptor,
                new string[] { "CashPerHealthPoint", "SecondsToHealPerHealthPoint", "ElementalStrength", "ElementalWeakness", "OilPerMonsterLevel", });
        // Index 6 under startup constants. The map prefix comes first, followed by its numeric
        // sizes.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_TaskMapConstants__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[6];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_TaskMapConstants__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TaskMapConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.TaskMapConstants.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_TaskMapConstants__Descriptor,
                new string[] { "MapSectionImagePrefix", "MapNumberOfSections", "MapSectionHeight", "MapTotalWidth", "MapTotalHeight", });
        // Index 7 under startup constants. It has three identifier names.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_MiniTutorialConstants__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[7];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_MiniTutorialConstants__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.MiniTutorialConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.MiniTutorialConstants.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_MiniTutorialConstants__Descriptor,
                new string[] { "MiniTutorialTaskId", "GuideMonsterId", "EnhanceGuideMonsterId", });
        // Index 8 under startup constants. HelpType is first, followed by the amount and the
        // percentage removed per help.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ClanHelpConstants__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[8];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ClanHelpConstants__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ClanHelpConstants.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ClanHelpConstants__Descriptor,
                new string[] { "HelpType", "AmountRemovedPerHelp", "PercentRemovedPerHelp", });
        // Index 9 under startup constants. Its seven names line up with the PvP constants fields.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_PvpConstants__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[9];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_PvpConstants__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.PvpConstants.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_PvpConstants__Descriptor,
                new string[] { "PvpDmgsWindowSize", "MinPvpDmgDelta", "MaxPvpDmgDelta", "PvpRequiredMinLvl", "DefendingMsgCharLimit", "BeginAvengingTimeLimitMins", "RequestClanToAvengeTimeLimitMins", });
        // Index 10 under startup constants. It has two names, Seconds and NumGems.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_SpeedUpConstantProto__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[10];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_SpeedUpConstantProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.SpeedUpConstantProto, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.SpeedUpConstantProto.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_SpeedUpConstantProto__Descriptor,
                new string[] { "Seconds", "NumGems", });
        // Index 11 under startup constants. The resource type comes first, then the amount, then
        // the gem count.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ResourceConversionConstantProto__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[11];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ResourceConversionConstantProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ResourceConversionConstantProto, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.ResourceConversionConstantProto.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_ResourceConversionConstantProto__Descriptor,
                new string[] { "ResourceType", "ResourceAmt", "NumGems", });
        // Index 12 under startup constants. Its six names include three flags at the end.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_FileDownloadConstantProto__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[12];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_FileDownloadConstantProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.FileDownloadConstantProto, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.FileDownloadConstantProto.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_FileDownloadConstantProto__Descriptor,
                new string[] { "FileDownloadId", "FileName", "Priority", "DownloadOnlyOverWifi", "UseIphone6Prefix", "UseIpadSuffix", });
        // Index 13 under startup constants, the last one, so any new nested type added to startup
        // constants would take index 14.
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_BoosterPackConstantsProto__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants__Descriptor.NestedTypes[13];
        internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_BoosterPackConstantsProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.BoosterPackConstantsProto, global::com.lorvolin.proto.StartupResponseProto.Types.StartupConstants.Types.BoosterPackConstantsProto.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_StartupConstants_BoosterPackConstantsProto__Descriptor,
                new string[] { "PurchaseAmountRequired", "NumberOfPacksGiven", });
        // Index 3 under the response, read from the response descriptor and not from startup
        // constants, even though it comes after the startup-constants block.
        internal__static_com_lorvolin_proto_StartupResponseProto_TutorialConstants__Descriptor = internal__static_com_lorvolin_proto_StartupResponseProto__Descriptor.NestedTypes[3];
        // Seventeen names. Their order has to follow the field declaration order inside the
        // tutorial-constants type, not the field numbers.
        internal__static_com_lorvolin_proto_StartupResponseProto_TutorialConstants__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StartupResponseProto.Types.TutorialConstants, global::com.lorvolin.proto.StartupResponseProto.Types.TutorialConstants.Builder>(internal__static_com_lorvolin_proto_StartupResponseProto_TutorialConstants__Descriptor,
                new string[] { "StartingMonsterId", "GuideMonsterId", "EnemyMonsterId", "EnemyMonsterIdTwo", "EnemyBossMonsterId", "MarkZMonsterId", "TutorialStructures", "StructureIdsToBeBuillt", "CityId", "CityOneElements", "CityElementIdForFirstDungeon", "CityElementIdForSecondDungeon", "CashInit", "OilInit", "GemsInit", "GachaCreditsInit", "TutorialObstacles", });
        // Index 2 of the top-level types: the force-logout response.
        internal__static_com_lorvolin_proto_ForceLogoutResponseProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_ForceLogoutResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ForceLogoutResponseProto, global::com.lorvolin.proto.ForceLogoutResponseProto.Builder>(internal__static_com_lorvolin_proto_ForceLogoutResponseProto__Descriptor,
                new string[] { "PreviousLoginTime", "Udid", });
        // Index 3 of the top-level types. Sender is a message-typed field and Udid a plain value.
        internal__static_com_lorvolin_proto_ReconnectRequestProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_ReconnectRequestProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ReconnectRequestProto, global::com.lorvolin.proto.ReconnectRequestProto.Builder>(internal__static_com_lorvolin_proto_ReconnectRequestProto__Descriptor,
                new string[] { "Sender", "Udid", });
        // Index 4 of the top-level types, the final one.
        internal__static_com_lorvolin_proto_ReconnectResponseProto__Descriptor = Descriptor.MessageTypes[4];
        // The single name covers the reconnect response's only declared field.
        internal__static_com_lorvolin_proto_ReconnectResponseProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ReconnectResponseProto, global::com.lorvolin.proto.ReconnectResponseProto.Builder>(internal__static_com_lorvolin_proto_ReconnectResponseProto__Descriptor,
                new string[] { "Sender", });
        // Returning null tells the builder that no extension registry is needed. It then keeps the
        // descriptor it has already parsed instead of parsing the bytes again to pick up custom
        // options.
        return null;
      };
      // This call builds the root from the decoded bytes and the imported files' descriptors, then
      // invokes the assigner. Reading each Descriptor property forces that class's static
      // constructor to run first, so the imports are built before this file. The list is checked
      // against the imports recorded in the serialized description, so adding or removing an
      // import needs a matching change here, in the same order.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::com.lorvolin.proto.AchievementStuff.Descriptor,
            global::com.lorvolin.proto.Battle.Descriptor,
            global::com.lorvolin.proto.BattleItem.Descriptor,
            global::com.lorvolin.proto.BoosterPackStuff.Descriptor,
            global::com.lorvolin.proto.Chat.Descriptor,
            global::com.lorvolin.proto.City.Descriptor,
            global::com.lorvolin.proto.Clan.Descriptor,
            global::com.lorvolin.proto.InAppPurchase.Descriptor,
            global::com.lorvolin.proto.Item.Descriptor,
            global::com.lorvolin.proto.LeaderBoard.Descriptor,
            global::com.lorvolin.proto.MiniEvent.Descriptor,
            global::com.lorvolin.proto.MiniJobConfig.Descriptor,
            global::com.lorvolin.proto.MonsterStuff.Descriptor,
            global::com.lorvolin.proto.Quest.Descriptor,
            global::com.lorvolin.proto.Sales.Descriptor,
            global::com.lorvolin.proto.Research.Descriptor,
            global::com.lorvolin.proto.Reward.Descriptor,
            global::com.lorvolin.proto.SharedEnumConfig.Descriptor,
            global::com.lorvolin.proto.StaticData.Descriptor,
            global::com.lorvolin.proto.Structure.Descriptor,
            global::com.lorvolin.proto.Task.Descriptor,
            global::com.lorvolin.proto.User.Descriptor,
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
