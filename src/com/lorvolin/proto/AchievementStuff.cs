/*
 * Builds the protocol buffer file descriptor for two message types, an achievement definition and
 * a user's progress on one, from an embedded base64 descriptor. The static constructor decodes the
 * bytes and passes them, with SharedEnumConfig's file descriptor as a dependency, to
 * FileDescriptor.InternalBuildGeneratedFileFrom. That call hands the built root to the assigner
 * delegate, which stores it and fills the static descriptor and field accessor table fields.
 * Because this runs in the static constructor, those fields are set before any static member of
 * the class is first used.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class AchievementStuff {
    #region Static variables
    /// <summary>
    /// Filled by the assigner from message type index 0; null until the static constructor has run.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_AchievementProto__Descriptor;
    /// <summary>
    /// Pairs the fourteen property names listed in the assigner, by position, with the descriptor's
    /// fields to reach values on AchievementProto and its builder.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AchievementProto, global::com.lorvolin.proto.AchievementProto.Builder> internal__static_com_lorvolin_proto_AchievementProto__FieldAccessorTable;
    /// <summary>
    /// Filled by the assigner from message type index 1.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserAchievementProto__Descriptor;
    /// <summary>
    /// Built from four property names: AchievementId, Progress, IsComplete and IsRedeemed.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserAchievementProto, global::com.lorvolin.proto.UserAchievementProto.Builder> internal__static_com_lorvolin_proto_UserAchievementProto__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// Nothing is declared here to register, so the registry is left unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this runs the static constructor first, so the returned descriptor is already built.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    static AchievementStuff() {
      // The bytes are handed on whole and not interpreted here; the pieces are only joined back
      // into one base64 string.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("ChZBY2hpZXZlbWVudFN0dWZmLnByb3RvEg5jb20ubHZsNi5w", 
            "cm90bxoWU2hhcmVkRW51bUNvbmZpZy5wcm90byLrBgoQQWNoaWV2ZW1lbnRQ", 
            "cm90bxIVCg1hY2hpZXZlbWVudElkGAEgASgFEgwKBG5hbWUYAiABKAkSEwoL", 
            "ZGVzY3JpcHRpb24YAyABKAkSEQoJZ2VtUmV3YXJkGAQgASgFEgsKA2x2bBgF", 
            "IAEoBRJJCg9hY2hpZXZlbWVudFR5cGUYBiABKA4yMC5jb20ubHZsNi5wcm90", 
            "by5BY2hpZXZlbWVudFByb3RvLkFjaGlldmVtZW50VHlwZRI/CgxyZXNvdXJj", 
            "ZVR5cGUYByABKA4yHC5jb20ubHZsNi5wcm90by5SZXNvdXJjZVR5cGU6C05P", 
            "X1JFU09VUkNFEjQKB2VsZW1lbnQYCCABKA4yFy5jb20ubHZsNi5wcm90by5F", 
            "bGVtZW50OgpOT19FTEVNRU5UEjQKB3F1YWxpdHkYCSABKA4yFy5jb20ubHZs", 
            "Ni5wcm90by5RdWFsaXR5OgpOT19RVUFMSVRZEhQKDHN0YXRpY0RhdGFJZBgK", 
            "IAEoBRIQCghxdWFudGl0eRgLIAEoBRIQCghwcmlvcml0eRgMIAEoBRIWCg5w", 
            "cmVyZXF1aXNpdGVJZBgNIAEoBRITCgtzdWNjZXNzb3JJZBgOIAEoBSKdAwoP", 
            "QWNoaWV2ZW1lbnRUeXBlEhIKDk5PX0FDSElFVkVNRU5UEBESFAoQQ09MTEVD", 
            "VF9SRVNPVVJDRRABEhIKDkNSRUFURV9HUkVOQURFEAISEgoOQ1JFQVRFX1JB", 
            "SU5CT1cQAxIRCg1DUkVBVEVfUk9DS0VUEAQSEwoPREVGRUFUX01PTlNURVJT", 
            "EAUSEAoMREVTVFJPWV9PUkJTEAYSEgoORU5IQU5DRV9QT0lOVFMQBxIRCg1I", 
            "RUFMX01PTlNURVJTEAgSDwoLSk9JTl9MRUFHVUUQCRIOCgpNQUtFX0NPTUJP", 
            "EAoSEwoPUkVNT1ZFX09CU1RBQ0xFEAsSEAoMU0VMTF9NT05TVEVSEAwSEgoO", 
            "U1RFQUxfUkVTT1VSQ0UQDRIPCgtUQUtFX0RBTUFHRRAOEhQKEFVQR1JBREVf", 
            "QlVJTERJTkcQDxISCg5XSU5fUFZQX0JBVFRMRRAQEg0KCUpPSU5fQ0xBThAS", 
            "EhAKDFNPTElDSVRfSEVMUBATEg0KCUdJVkVfSEVMUBAUEhAKDFJFUVVFU1Rf", 
            "VE9PThAVImcKFFVzZXJBY2hpZXZlbWVudFByb3RvEhUKDWFjaGlldmVtZW50", 
            "SWQYASABKAUSEAoIcHJvZ3Jlc3MYAiABKAUSEgoKaXNDb21wbGV0ZRgDIAEo", 
            "CBISCgppc1JlZGVlbWVkGAQgASgIQhdCFUFjaGlldmVtZW50U3R1ZmZQcm90", 
            "bw=="));
      // Called with the built root; descriptor must be stored first because the lines after it
      // read it back through the Descriptor property.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Indices 0 and 1 follow the order of message types in the serialized descriptor, so each
        // accessor table must use the matching index.
        internal__static_com_lorvolin_proto_AchievementProto__Descriptor = Descriptor.MessageTypes[0];
        internal__static_com_lorvolin_proto_AchievementProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.AchievementProto, global::com.lorvolin.proto.AchievementProto.Builder>(internal__static_com_lorvolin_proto_AchievementProto__Descriptor,
                new string[] { "AchievementId", "Name", "Description", "GemReward", "Lvl", "AchievementType", "ResourceType", "Element", "Quality", "StaticDataId", "Quantity", "Priority", "PrerequisiteId", "SuccessorId", });
        internal__static_com_lorvolin_proto_UserAchievementProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_UserAchievementProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserAchievementProto, global::com.lorvolin.proto.UserAchievementProto.Builder>(internal__static_com_lorvolin_proto_UserAchievementProto__Descriptor,
                new string[] { "AchievementId", "Progress", "IsComplete", "IsRedeemed", });
        // No extension registry is returned, in line with the empty RegisterAllExtensions.
        return null;
      };
      // SharedEnumConfig's descriptor is passed as a dependency so types referred to from that
      // file can be resolved; reading it runs that class's static constructor first.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.lorvolin.proto.SharedEnumConfig.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }

}
