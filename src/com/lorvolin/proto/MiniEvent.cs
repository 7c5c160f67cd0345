/*
 * Builds the protocol buffer descriptor for a set of mini event messages once per process, and
 * exposes it along with a descriptor and a field accessor table for each message type. The static
 * constructor decodes an embedded base64 descriptor and hands it to the protocol buffers library,
 * which links it against the Reward file descriptor. The library then calls back into a delegate
 * that stores the finished file descriptor and fills each message's descriptor and accessor table
 * pair by its position. Because all of this runs in the static constructor, any read of Descriptor
 * or of the internal fields sees them already populated. The file declares no extensions, so the
 * registry hook is empty.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  
  #region Messages
  /// <summary>
  /// Marks the class as non-user code, so debuggers step over it by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class MiniEvent {
    #region Static variables
    /// <summary>
    /// Each message type has a descriptor and an accessor table, and the assigner below fills each
    /// pair together from the same index of Descriptor.MessageTypes. They stay null until the
    /// static constructor finishes, and C# runs that constructor before any of these fields is
    /// first read.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MiniEventProto__Descriptor;
    /// <summary>
    /// An accessor table binds a message descriptor to property names on the message and builder
    /// classes, so generic code can get and set fields through descriptors rather than typed
    /// properties.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MiniEventProto, global::com.lorvolin.proto.MiniEventProto.Builder> internal__static_com_lorvolin_proto_MiniEventProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MiniEventGoalProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MiniEventGoalProto, global::com.lorvolin.proto.MiniEventGoalProto.Builder> internal__static_com_lorvolin_proto_MiniEventGoalProto__FieldAccessorTable;
    /// <summary>
    /// Per-level pair: its accessor names cover a player level range (PlayerLvlMin, PlayerLvlMax),
    /// three tier point thresholds and a Rewards list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MiniEventForPlayerLevelProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MiniEventForPlayerLevelProto, global::com.lorvolin.proto.MiniEventForPlayerLevelProto.Builder> internal__static_com_lorvolin_proto_MiniEventForPlayerLevelProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MiniEventTierRewardProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MiniEventTierRewardProto, global::com.lorvolin.proto.MiniEventTierRewardProto.Builder> internal__static_com_lorvolin_proto_MiniEventTierRewardProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MiniEventLeaderboardRewardProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MiniEventLeaderboardRewardProto, global::com.lorvolin.proto.MiniEventLeaderboardRewardProto.Builder> internal__static_com_lorvolin_proto_MiniEventLeaderboardRewardProto__FieldAccessorTable;
    /// <summary>
    /// User-side pair: its accessor names include MiniEvent and Goals, which tie a user's record to
    /// the event definition and to per-goal progress entries.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserMiniEventProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMiniEventProto, global::com.lorvolin.proto.UserMiniEventProto.Builder> internal__static_com_lorvolin_proto_UserMiniEventProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserMiniEventGoalProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMiniEventGoalProto, global::com.lorvolin.proto.UserMiniEventGoalProto.Builder> internal__static_com_lorvolin_proto_UserMiniEventGoalProto__FieldAccessorTable;
    #endregion
    
    /// <summary>
    /// Set only inside the assigner and read through the Descriptor property.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member, so every consumer sees the same fully
    /// built descriptor.
    /// </summary>
    static MiniEvent() {
      // This is the serialized file descriptor, base64 encoded and split into joined chunks. The
      // library parses these bytes as they are, so any edit must leave them a valid encoded
      // descriptor whose message and field order matches the index and name lists below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9NaW5pRXZlbnQucHJvdG8SDmNvbS5sdmw2LnByb3RvGgxSZXdhcmQucHJvdG8i1AIKDk1pbmlFdmVudFBy",
            "b3RvEhMKC21pbmlFdmVudElkGAEgASgFEhoKEm1pbmlFdmVudFN0YXJ0VGltZRgCIAEoAxIYChBtaW5pRXZl",
            "bnRFbmRUaW1lGAMgASgDEkAKCmx2bEVudGVyZWQYBCABKAsyLC5jb20ubHZsNi5wcm90by5NaW5pRXZlbnRG",
            "b3JQbGF5ZXJMZXZlbFByb3RvEjEKBWdvYWxzGAUgAygLMiIuY29tLmx2bDYucHJvdG8uTWluaUV2ZW50R29h",
            "bFByb3RvEksKEmxlYWRlcmJvYXJkUmV3YXJkcxgGIAMoCzIvLmNvbS5sdmw2LnByb3RvLk1pbmlFdmVudExl",
            "YWRlcmJvYXJkUmV3YXJkUHJvdG8SDAoEbmFtZRgHIAEoCRIMCgRkZXNjGAggASgJEgsKA2ltZxgJIAEoCRIM",
            "CgRpY29uGAogASgJIsQKChJNaW5pRXZlbnRHb2FsUHJvdG8SFwoPbWluaUV2ZW50R29hbElkGAEgASgFEhMK",
            "C21pbmlFdmVudElkGAIgASgFEk8KCGdvYWxUeXBlGAMgASgOMjQuY29tLmx2bDYucHJvdG8uTWluaUV2ZW50",
            "R29hbFByb3RvLk1pbmlFdmVudEdvYWxUeXBlOgdOT19HT0FMEg8KB2dvYWxBbXQYBCABKAUSEAoIZ29hbERl",
            "c2MYBSABKAkSFAoMcG9pbnRzR2FpbmVkGAYgASgFEhkKEWFjdGlvbkRlc2NyaXB0aW9uGAcgASgJItoIChFN",
            "aW5pRXZlbnRHb2FsVHlwZRILCgdOT19HT0FMEAESGgoWR0FJTl9CVUlMRElOR19TVFJFTkdUSBACEhoKFkdB",
            "SU5fUkVTRUFSQ0hfU1RSRU5HVEgQAxITCg9TUElOX0JBU0lDX0dSQUIQBBIWChJTUElOX1VMVElNQVRFX0dS",
            "QUIQBRIOCgpTUElOX01VTFRJEBcSEgoORU5IQU5DRV9DT01NT04QBhIQCgxFTkhBTkNFX1JBUkUQBxIRCg1F",
            "TkhBTkNFX1NVUEVSEAgSEQoNRU5IQU5DRV9VTFRSQRAJEhAKDEVOSEFOQ0VfRVBJQxAKEg0KCUNMQU5fSEVM",
            "UBALEg8KC0NMQU5fRE9OQVRFEAwSEgoOU0VORF9DTEFOX0dJRlQQJhIYChRET05BVEVfVE9PTl9TVFJFTkdU",
            "SBAuEhkKFUJBVFRMRV9BVkVOR0VfUkVRVUVTVBANEhUKEUJBVFRMRV9BVkVOR0VfV0lOEA4SFgoSQkFUVExF",
            "X1JFVkVOR0VfV0lOEA8SDgoKU1RFQUxfQ0FTSBAQEg0KCVNURUFMX09JTBAREhQKEFBWUF9DQVRDSF9DT01N",
            "T04QEhISCg5QVlBfQ0FUQ0hfUkFSRRATEhMKD1BWUF9DQVRDSF9TVVBFUhAUEhMKD1BWUF9DQVRDSF9VTFRS",
            "QRAVEhIKDlBWUF9DQVRDSF9FUElDEBYSGQoVR0FJTl9FTkhBTkNFX1NUUkVOR1RIEBgSJwojR0FJTl9FTkhB",
            "TkNFX1NUUkVOR1RIX0ZST01fQ0FLRV9LSUQQGRIbChdFTkhBTkNFX0NBS0VfS0lEX0ZFRURFUhAaEhsKF0dB",
            "SU5fRVZPTFVUSU9OX1NUUkVOR1RIEBsSGgoWUFZQX1dJTl9BR0FJTlNUX0JST05aRRAcEhoKFlBWUF9XSU5f",
            "QUdBSU5TVF9TSUxWRVIQHRIYChRQVlBfV0lOX0FHQUlOU1RfR09MRBAeEhwKGFBWUF9XSU5fQUdBSU5TVF9Q",
            "TEFUSU5VTRAfEhsKF1BWUF9XSU5fQUdBSU5TVF9ESUFNT05EECASFwoTQ09NUExFVEVfQ09NTU9OX0pPQhAh",
            "EhUKEUNPTVBMRVRFX1JBUkVfSk9CECISFgoSQ09NUExFVEVfU1VQRVJfSk9CECMSFgoSQ09NUExFVEVfVUxU",
            "UkFfSk9CECQSFQoRQ09NUExFVEVfRVBJQ19KT0IQJRIcChhVU0VfSEVBTFRIX1BPVElPTl9JTl9QVlAQJxId",
            "ChlVU0VfQ0hJTExfQU5USURPVEVfSU5fUFZQECgSHgoaVVNFX1BPSVNPTl9BTlRJRE9URV9JTl9QVlAQKRIZ",
            "ChVVU0VfT1JCX0hBTU1FUl9JTl9QVlAQKhIYChRVU0VfSEFORF9TV0FQX0lOX1BWUBArEhwKGFVTRV9CT0FS",
            "RF9TSFVGRkxFX0lOX1BWUBAsEhQKEFVTRV9QVVRUWV9JTl9QVlAQLSLyAQocTWluaUV2ZW50Rm9yUGxheWVy",
            "TGV2ZWxQcm90bxIPCgdtZWZwbElkGAEgASgFEhMKC21pbmlFdmVudElkGAIgASgFEhQKDHBsYXllckx2bE1p",
            "bhgDIAEoBRIUCgxwbGF5ZXJMdmxNYXgYBCABKAUSFQoNdGllck9uZU1pblB0cxgFIAEoBRIVCg10aWVyVHdv",
            "TWluUHRzGAYgASgFEhcKD3RpZXJUaHJlZU1pblB0cxgHIAEoBRI5CgdyZXdhcmRzGAggAygLMiguY29tLmx2",
            "bDYucHJvdG8uTWluaUV2ZW50VGllclJld2FyZFByb3RvIn4KGE1pbmlFdmVudFRpZXJSZXdhcmRQcm90bxIO",
            "CgZtZXRySWQYASABKAUSDwoHbWVmcGxJZBgCIAEoBRIwCgtyZXdhcmRQcm90bxgDIAEoCzIbLmNvbS5sdmw2",
            "LnByb3RvLlJld2FyZFByb3RvEg8KB3RpZXJMdmwYBCABKAUikwEKH01pbmlFdmVudExlYWRlcmJvYXJkUmV3",
            "YXJkUHJvdG8SDgoGbWVscklkGAEgASgFEhMKC21pbmlFdmVudElkGAIgASgFEjAKC3Jld2FyZFByb3RvGAMg",
            "ASgLMhsuY29tLmx2bDYucHJvdG8uUmV3YXJkUHJvdG8SGQoRbGVhZGVyYm9hcmRNaW5Qb3MYBCABKAUioQIK",
            "ElVzZXJNaW5pRXZlbnRQcm90bxITCgttaW5pRXZlbnRJZBgBIAEoBRIcChRtaW5pRXZlbnRUaW1ldGFibGVJ",
            "ZBgJIAEoBRIQCgh1c2VyVXVpZBgCIAEoCRIPCgd1c2VyTHZsGAMgASgFEhcKD3RpZXJPbmVSZWRlZW1lZBgE",
            "IAEoCBIXCg90aWVyVHdvUmVkZWVtZWQYBSABKAgSGQoRdGllclRocmVlUmVkZWVtZWQYBiABKAgSMQoJbWlu",
            "aUV2ZW50GAcgASgLMh4uY29tLmx2bDYucHJvdG8uTWluaUV2ZW50UHJvdG8SNQoFZ29hbHMYCCADKAsyJi5j",
            "b20ubHZsNi5wcm90by5Vc2VyTWluaUV2ZW50R29hbFByb3RvInMKFlVzZXJNaW5pRXZlbnRHb2FsUHJvdG8S",
            "EAoIdXNlclV1aWQYASABKAkSFwoPbWluaUV2ZW50R29hbElkGAIgASgFEhAKCHByb2dyZXNzGAMgASgFEhwK",
            "FG1pbmlFdmVudFRpbWV0YWJsZUlkGAQgASgFQhFCD01pbmlFdmVudFByb3Rvcw=="));
      // The library invokes this delegate after it has built the file descriptor, and passes that
      // descriptor in as root.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come before the lines below, because they read Descriptor, which returns this
        // field and would otherwise still be null.
        descriptor = root;
        // Index 0 is the first message in the embedded descriptor. Every index used here must
        // follow that declared order, or an accessor table would be bound to the wrong message's
        // fields.
        internal__static_com_lorvolin_proto_MiniEventProto__Descriptor = Descriptor.MessageTypes[0];
        // The property names are paired with the descriptor's fields by position: MiniEventId goes
        // with the first field and Icon with the tenth. Reordering or dropping a name would bind
        // an accessor to the wrong field.
        internal__static_com_lorvolin_proto_MiniEventProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MiniEventProto, global::com.lorvolin.proto.MiniEventProto.Builder>(internal__static_com_lorvolin_proto_MiniEventProto__Descriptor,
                new string[] { "MiniEventId", "MiniEventStartTime", "MiniEventEndTime", "LvlEntered", "Goals", "LeaderboardRewards", "Name", "Desc", "Img", "Icon", });
        internal__static_com_lorvolin_proto_MiniEventGoalProto__Descriptor = Descriptor.MessageTypes[1];
        // GoalType is the enum-valued field of this message, and PointsGained is listed sixth,
        // matching its field position.
        internal__static_com_lorvolin_proto_MiniEventGoalProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MiniEventGoalProto, global::com.lorvolin.proto.MiniEventGoalProto.Builder>(internal__static_com_lorvolin_proto_MiniEventGoalProto__Descriptor,
                new string[] { "MiniEventGoalId", "MiniEventId", "GoalType", "GoalAmt", "GoalDesc", "PointsGained", "ActionDescription", });
        internal__static_com_lorvolin_proto_MiniEventForPlayerLevelProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_MiniEventForPlayerLevelProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MiniEventForPlayerLevelProto, global::com.lorvolin.proto.MiniEventForPlayerLevelProto.Builder>(internal__static_com_lorvolin_proto_MiniEventForPlayerLevelProto__Descriptor,
                new string[] { "MefplId", "MiniEventId", "PlayerLvlMin", "PlayerLvlMax", "TierOneMinPts", "TierTwoMinPts", "TierThreeMinPts", "Rewards", });
        // Tier rewards point back to a per-level entry through MefplId. RewardProto is a message
        // type from the Reward file, which is why that file is a dependency.
        internal__static_com_lorvolin_proto_MiniEventTierRewardProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_MiniEventTierRewardProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MiniEventTierRewardProto, global::com.lorvolin.proto.MiniEventTierRewardProto.Builder>(internal__static_com_lorvolin_proto_MiniEventTierRewardProto__Descriptor,
                new string[] { "MetrId", "MefplId", "RewardProto", "TierLvl", });
        // Leaderboard rewards hang off the event by MiniEventId, and LeaderboardMinPos comes
        // fourth, after RewardProto.
        internal__static_com_lorvolin_proto_MiniEventLeaderboardRewardProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_MiniEventLeaderboardRewardProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MiniEventLeaderboardRewardProto, global::com.lorvolin.proto.MiniEventLeaderboardRewardProto.Builder>(internal__static_com_lorvolin_proto_MiniEventLeaderboardRewardProto__Descriptor,
                new string[] { "MelrId", "MiniEventId", "RewardProto", "LeaderboardMinPos", });
        internal__static_com_lorvolin_proto_UserMiniEventProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_UserMiniEventProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMiniEventProto, global::com.lorvolin.proto.UserMiniEventProto.Builder>(internal__static_com_lorvolin_proto_UserMiniEventProto__Descriptor,
                new string[] { "MiniEventId", "MiniEventTimetableId", "UserUuid", "UserLvl", "TierOneRedeemed", "TierTwoRedeemed", "TierThreeRedeemed", "MiniEvent", "Goals", });
        // Index 6 is the last message. The user goal entry carries MiniEventTimetableId, and the
        // user event record at index 5 carries it too.
        internal__static_com_lorvolin_proto_UserMiniEventGoalProto__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_UserMiniEventGoalProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMiniEventGoalProto, global::com.lorvolin.proto.UserMiniEventGoalProto.Builder>(internal__static_com_lorvolin_proto_UserMiniEventGoalProto__Descriptor,
                new string[] { "UserUuid", "MiniEventGoalId", "Progress", "MiniEventTimetableId", });
        // Returning null supplies no extension registry, which fits this file because it declares
        // no extensions.
        return null;
      };
      // The dependency array lets the library resolve references to Reward types. Reading
      // Reward.Descriptor here also triggers Reward's own static initialization first, so that
      // descriptor exists before this one is linked.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.lorvolin.proto.Reward.Descriptor, 
          }, assigner);
    }
    #region Extensions
    /// <summary>
    /// Empty, because none of these messages declares extensions. Calling it with any registry,
    /// including null, has no effect.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Returns the descriptor that the assigner stores. Since the static constructor has already
    /// run, it is never observed unset from outside.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
  }
  #endregion
  
}
