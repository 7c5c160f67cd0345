#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  
  /// <summary>
  /// DebuggerNonUserCode makes the debugger step over this class by default, so breakpoints inside
  /// it may be skipped unless "Just My Code" is turned off.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class User {
    #region Static variables
    /// <summary>
    /// Each message type gets a descriptor and accessor-table pair. Both stay null until the static
    /// constructor's assigner delegate runs. Code that reads them goes through the class, so the
    /// static constructor always runs first.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MinimumClanProto__Descriptor;
    /// <summary>
    /// The accessor table pairs each descriptor field with the matching property on the message
    /// type and its Builder. This lets generic code get, set and check fields by descriptor instead
    /// of by typed property.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumClanProto, global::com.lorvolin.proto.MinimumClanProto.Builder> internal__static_com_lorvolin_proto_MinimumClanProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MinimumUserProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserProto, global::com.lorvolin.proto.MinimumUserProto.Builder> internal__static_com_lorvolin_proto_MinimumUserProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MinimumUserProtoWithFacebookId__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserProtoWithFacebookId, global::com.lorvolin.proto.MinimumUserProtoWithFacebookId.Builder> internal__static_com_lorvolin_proto_MinimumUserProtoWithFacebookId__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MinimumUserProtoWithMaxResources__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserProtoWithMaxResources, global::com.lorvolin.proto.MinimumUserProtoWithMaxResources.Builder> internal__static_com_lorvolin_proto_MinimumUserProtoWithMaxResources__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserFacebookInviteForSlotProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserFacebookInviteForSlotProto, global::com.lorvolin.proto.UserFacebookInviteForSlotProto.Builder> internal__static_com_lorvolin_proto_UserFacebookInviteForSlotProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_FullUserProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullUserProto, global::com.lorvolin.proto.FullUserProto.Builder> internal__static_com_lorvolin_proto_FullUserProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_StaticUserLevelInfoProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StaticUserLevelInfoProto, global::com.lorvolin.proto.StaticUserLevelInfoProto.Builder> internal__static_com_lorvolin_proto_StaticUserLevelInfoProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserPvpLeagueProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserPvpLeagueProto, global::com.lorvolin.proto.UserPvpLeagueProto.Builder> internal__static_com_lorvolin_proto_UserPvpLeagueProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property triggers the static constructor, so callers always see the built file
    /// descriptor rather than null, assuming the runtime calls the assigner synchronously.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field set only inside the assigner delegate, from the root descriptor the runtime
    /// passes in.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Builds all descriptors in one step when the class is first touched. The order is: decode the
    /// bytes, let the runtime parse them and resolve dependencies, then let the assigner capture
    /// the results.
    /// </summary>
    static User() {
      // Base64 text of the serialized file descriptor, split into concatenated literals. It must
      // stay byte-exact, because the runtime parses it and any change alters or breaks every
      // message type defined here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "CgpVc2VyLnByb3RvEg5jb20ubHZsNi5wcm90byKbAQoQTWluaW11bUNsYW5Q" +
          "cm90bxIQCghjbGFuVXVpZBgBIAEoCRIMCgRuYW1lGAIgASgJEhIKCmNyZWF0" +
          "ZVRpbWUYBCABKAMSEwoLZGVzY3JpcHRpb24YBSABKAkSCwoDdGFnGAYgASgJ" +
          "Eh0KFXJlcXVlc3RUb0pvaW5SZXF1aXJlZBgHIAEoCBISCgpjbGFuSWNvbklk" +
          "GAggASgFIo0BChBNaW5pbXVtVXNlclByb3RvEhAKCHVzZXJVdWlkGAEgASgJ" +
          "EgwKBG5hbWUYAiABKAkSLgoEY2xhbhgDIAEoCzIgLmNvbS5sdmw2LnByb3Rv" +
          "Lk1pbmltdW1DbGFuUHJvdG8SFwoPYXZhdGFyTW9uc3RlcklkGAQgASgFEhAK" +
          "CHN0cmVuZ3RoGAUgASgDImwKHk1pbmltdW1Vc2VyUHJvdG9XaXRoRmFjZWJv" +
          "b2tJZBI2CgxtaW5Vc2VyUHJvdG8YASABKAsyIC5jb20ubHZsNi5wcm90by5N" +
          "aW5pbXVtVXNlclByb3RvEhIKCmZhY2Vib29rSWQYAiABKAkiewogTWluaW11" +
          "bVVzZXJQcm90b1dpdGhNYXhSZXNvdXJjZXMSNgoMbWluVXNlclByb3RvGAEg" +
          "ASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIPCgdtYXhD" +
          "YXNoGAIgASgFEg4KBm1heE9pbBgDIAEoBSKBAgoeVXNlckZhY2Vib29rSW52" +
          "aXRlRm9yU2xvdFByb3RvEhIKCmludml0ZVV1aWQYASABKAkSPwoHaW52aXRl" +
          "chgCIAEoCzIuLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG9XaXRo" +
          "RmFjZWJvb2tJZBIbChNyZWNpcGllbnRGYWNlYm9va0lkGAMgASgJEhQKDHRp" +
          "bWVPZkludml0ZRgEIAEoAxIUCgx0aW1lQWNjZXB0ZWQYBSABKAMSFgoOdXNl" +
          "clN0cnVjdFV1aWQYBiABKAkSEwoLc3RydWN0RmJMdmwYByABKAUSFAoMcmVk" +
          "ZWVtZWRUaW1lGAggASgDIuAJCg1GdWxsVXNlclByb3RvEhAKCHVzZXJVdWlk" +
          "GAEgASgJEgwKBG5hbWUYAiABKAkSEQoFbGV2ZWwYAyABKAVCAhgBEgwKBGdl" +
          "bXMYBCABKAUSDAoEY2FzaBgFIAEoBRILCgNvaWwYKiABKAUSEgoKZXhwZXJp" +
          "ZW5jZRgGIAEoBRIWCg50YXNrc0NvbXBsZXRlZBgHIAEoBRIUCgxyZWZlcnJh" +
          "bENvZGUYCyABKAkSFAoMbnVtUmVmZXJyYWxzGAwgASgFEhUKDWxhc3RMb2dp" +
          "blRpbWUYDiABKAMSFgoObGFzdExvZ291dFRpbWUYDyABKAMSDgoGaXNGYWtl" +
          "GBMgASgIEg8KB2lzQWRtaW4YFSABKAgSJAocbnVtQ29pbnNSZXRyaWV2ZWRG" +
          "cm9tU3RydWN0cxgXIAEoBRIiChpudW1PaWxSZXRyaWV2ZWRGcm9tU3RydWN0" +
          "cxgrIAEoBRIuCgRjbGFuGBkgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11" +
          "bUNsYW5Qcm90bxIbChNoYXNSZWNlaXZlZGZiUmV3YXJkGBwgASgIEiEKGW51" +
          "bUJlZ2lubmVyU2FsZXNQdXJjaGFzZWQYHiABKAUSEgoKZmFjZWJvb2tJZBgo" +
          "IAEoCRIUCgxnYW1lQ2VudGVySWQYLSABKAkSHwoXbGFzdE9ic3RhY2xlU3Bh" +
          "d25lZFRpbWUYLyABKAMSGwoTbnVtT2JzdGFjbGVzUmVtb3ZlZBgxIAEoBRIX" +
          "Cg9hdmF0YXJNb25zdGVySWQYMyABKAUSOQoNcHZwTGVhZ3VlSW5mbxgwIAEo" +
          "CzIiLmNvbS5sdmw2LnByb3RvLlVzZXJQdnBMZWFndWVQcm90bxIeChZsYXN0" +
          "TWluaUpvYlNwYXduZWRUaW1lGDIgASgDEh8KF2xhc3RGcmVlQm9vc3RlclBh" +
          "Y2tUaW1lGDQgASgDEhQKDG51bUNsYW5IZWxwcxg1IAEoBRIhChlsYXN0U2Vj" +
          "cmV0R2lmdENvbGxlY3RUaW1lGDYgASgDEhsKE3B2cERlZmVuZGluZ01lc3Nh" +
          "Z2UYOCABKAkSJAocbGFzdFRlYW1Eb25hdGlvblNvbGljaXRhdGlvbhg5IAEo" +
          "AxISCgpzYWxlc1ZhbHVlGDogASgCEh0KFXNhbGVzTGFzdFB1cmNoYXNlVGlt" +
          "ZRg7IAEoAxIVCg10b3RhbFN0cmVuZ3RoGDwgASgDEh0KFWxhc3RUYW5nb0dp" +
          "ZnRTZW50VGltZRg9IAEoAxIPCgd0YW5nb0lkGD4gASgJEhoKEXNlZ21lbnRh" +
          "dGlvbkdyb3VwGPQDIAEoBRIVCgxnYWNoYUNyZWRpdHMY9QMgASgFEhYKDnVk" +
          "aWRGb3JIaXN0b3J5GC4gASgJEhMKC2RldmljZVRva2VuGBAgASgJEhEKCW51" +
          "bUJhZGdlcxgSIAEoBRISCgpjcmVhdGVUaW1lGBQgASgDEhEKCWFwc2FsYXJJ" +
          "ZBgWIAEoBRIgChhudW1Db25zZWN1dGl2ZURheXNQbGF5ZWQYGCABKAUSJAoc" +
          "bGFzdFdhbGxQb3N0Tm90aWZpY2F0aW9uVGltZRgaIAEoAxIRCglrYWJhbU5h" +
          "aWQYGyABKAkSGwoTZmJJZFNldE9uVXNlckNyZWF0ZRgsIAEoCBIMCgR1ZGlk" +
          "GA0gASgJIkUKGFN0YXRpY1VzZXJMZXZlbEluZm9Qcm90bxINCgVsZXZlbBgB" +
          "IAEoBRIaChJyZXF1aXJlZEV4cGVyaWVuY2UYAiABKAUisQEKElVzZXJQdnBM" +
          "ZWFndWVQcm90bxIQCgh1c2VyVXVpZBgBIAEoCRIQCghsZWFndWVJZBgCIAEo" +
          "BRIMCgRyYW5rGAMgASgFEgsKA2VsbxgEIAEoBRISCgpiYXR0bGVzV29uGAUg" +
          "ASgFEhMKC2JhdHRsZXNMb3N0GAYgASgFEhUKDXNoaWVsZEVuZFRpbWUYByAB" +
          "KAMSHAoUbW9uc3RlckRtZ011bHRpcGxpZXIYCCABKAJCC0IJVXNlclByb3Rv");
      // Callback the runtime invokes with the finished FileDescriptor. Every static field above is
      // assigned here and nowhere else.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Stored first because the lines below read MessageTypes through the Descriptor property,
        // which returns this field.
        descriptor = root;
        // MessageTypes is indexed in the order the messages are declared in the descriptor. Index
        // 0 must be the clan message; if the indices and types get out of step, each accessor
        // table binds to the wrong schema.
        internal__static_com_lorvolin_proto_MinimumClanProto__Descriptor = Descriptor.MessageTypes[0];
        // The property names are paired with the descriptor's fields by position, so this array
        // must list them in the same order as the field declarations, not sorted or grouped by
        // meaning.
        internal__static_com_lorvolin_proto_MinimumClanProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumClanProto, global::com.lorvolin.proto.MinimumClanProto.Builder>(internal__static_com_lorvolin_proto_MinimumClanProto__Descriptor,
                new string[] { "ClanUuid", "Name", "CreateTime", "Description", "Tag", "RequestToJoinRequired", "ClanIconId", });
        // Index 1. The "Clan" entry here is a nested message field, so its accessor works with the
        // clan message type set up just above.
        internal__static_com_lorvolin_proto_MinimumUserProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_MinimumUserProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserProto, global::com.lorvolin.proto.MinimumUserProto.Builder>(internal__static_com_lorvolin_proto_MinimumUserProto__Descriptor,
                new string[] { "UserUuid", "Name", "Clan", "AvatarMonsterId", "Strength", });
        // Index 2. This type wraps a minimum user message ("MinUserProto") and adds one string
        // field.
        internal__static_com_lorvolin_proto_MinimumUserProtoWithFacebookId__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_MinimumUserProtoWithFacebookId__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserProtoWithFacebookId, global::com.lorvolin.proto.MinimumUserProtoWithFacebookId.Builder>(internal__static_com_lorvolin_proto_MinimumUserProtoWithFacebookId__Descriptor,
                new string[] { "MinUserProto", "FacebookId", });
        // Index 3. Same wrapping pattern as index 2, with two extra numeric fields instead of one
        // string.
        internal__static_com_lorvolin_proto_MinimumUserProtoWithMaxResources__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_MinimumUserProtoWithMaxResources__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserProtoWithMaxResources, global::com.lorvolin.proto.MinimumUserProtoWithMaxResources.Builder>(internal__static_com_lorvolin_proto_MinimumUserProtoWithMaxResources__Descriptor,
                new string[] { "MinUserProto", "MaxCash", "MaxOil", });
        // Index 4. "Inviter" refers to the wrapped-user type from index 2, so both tables describe
        // linked schemas.
        internal__static_com_lorvolin_proto_UserFacebookInviteForSlotProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_UserFacebookInviteForSlotProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserFacebookInviteForSlotProto, global::com.lorvolin.proto.UserFacebookInviteForSlotProto.Builder>(internal__static_com_lorvolin_proto_UserFacebookInviteForSlotProto__Descriptor,
                new string[] { "InviteUuid", "Inviter", "RecipientFacebookId", "TimeOfInvite", "TimeAccepted", "UserStructUuid", "StructFbLvl", "RedeemedTime", });
        // Index 5, the widest message. Its name list is long and must keep exact positional
        // agreement with the descriptor's field order. Inserting or dropping one name shifts every
        // later accessor onto the wrong field.
        internal__static_com_lorvolin_proto_FullUserProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_FullUserProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullUserProto, global::com.lorvolin.proto.FullUserProto.Builder>(internal__static_com_lorvolin_proto_FullUserProto__Descriptor,
                new string[] { "UserUuid", "Name", "Level", "Gems", "Cash", "Oil", "Experience", "TasksCompleted", "ReferralCode", "NumReferrals", "LastLoginTime", "LastLogoutTime", "IsFake", "IsAdmin", "NumCoinsRetrievedFromStructs", "NumOilRetrievedFromStructs", "Clan", "HasReceivedfbReward", "NumBeginnerSalesPurchased", "FacebookId", "GameCenterId", "LastObstacleSpawnedTime", "NumObstaclesRemoved", "AvatarMonsterId", "PvpLeagueInfo", "LastMiniJobSpawnedTime", "LastFreeBoosterPackTime", "NumClanHelps", "LastSecretGiftCollectTime", "PvpDefendingMessage", "LastTeamDonationSolicitation", "SalesValue", "SalesLastPurchaseTime", "TotalStrength", "LastTangoGiftSentTime", "TangoId", "SegmentationGroup", "GachaCredits", "UdidForHistory", "DeviceToken", "NumBadges", "CreateTime", "ApsalarId", "NumConsecutiveDaysPlayed", "LastWallPostNotificationTime", "PrivetorNaid", "FbIdSetOnUserCreate", "Udid", });
        // Index 6. There are just two fields, so the array holds exactly two names in declaration
        // order.
        internal__static_com_lorvolin_proto_StaticUserLevelInfoProto__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_StaticUserLevelInfoProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StaticUserLevelInfoProto, global::com.lorvolin.proto.StaticUserLevelInfoProto.Builder>(internal__static_com_lorvolin_proto_StaticUserLevelInfoProto__Descriptor,
                new string[] { "Level", "RequiredExperience", });
        // Index 7, the last message type. "PvpLeagueInfo" on the full user message at index 5
        // refers to this type.
        internal__static_com_lorvolin_proto_UserPvpLeagueProto__Descriptor = Descriptor.MessageTypes[7];
        internal__static_com_lorvolin_proto_UserPvpLeagueProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserPvpLeagueProto, global::com.lorvolin.proto.UserPvpLeagueProto.Builder>(internal__static_com_lorvolin_proto_UserPvpLeagueProto__Descriptor,
                new string[] { "UserUuid", "LeagueId", "Rank", "Elo", "BattlesWon", "BattlesLost", "ShieldEndTime", "MonsterDmgMultiplier", });
        // Returning null gives the runtime no extension registry, so it does not re-read the
        // descriptor bytes to resolve extensions.
        return null;
      };
      // The empty array means this descriptor depends on no other proto files, so all
      // cross-references must point at types defined here. The runtime parses the bytes, builds
      // the descriptors and then calls the assigner.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    /// <summary>
    /// Adds nothing to the registry, since this file declares no extensions. It is kept so callers
    /// can register every file the same way.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}

#endregion Designer generated code
