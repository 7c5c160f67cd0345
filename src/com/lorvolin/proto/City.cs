/*
 * Holds the shared descriptor for four city-related message types: UserCityExpansionDataProto,
 * CityExpansionCostProto, CityElementProto and FullCityProto. The static constructor decodes an
 * embedded serialized file descriptor and builds it against the Structure file's descriptor, which
 * it depends on. During that build, the library calls back into an assigner that stores the root
 * descriptor. The assigner then fills one message descriptor and one field accessor table per
 * type. Each message class reads these internal statics for its Descriptor and
 * InternalFieldAccessors, so they are valid only after this class's static constructor has run.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.lorvolin.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class City {
    #region Static variables
    /// <summary>
    /// Message descriptor at position 0 of the file, set only inside the assigner below.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserCityExpansionDataProto__Descriptor;
    /// <summary>
    /// Reflection accessors for UserCityExpansionDataProto and its Builder, built from the property
    /// names listed in the assigner.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserCityExpansionDataProto, global::com.lorvolin.proto.UserCityExpansionDataProto.Builder> internal__static_com_lorvolin_proto_UserCityExpansionDataProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_CityExpansionCostProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CityExpansionCostProto, global::com.lorvolin.proto.CityExpansionCostProto.Builder> internal__static_com_lorvolin_proto_CityExpansionCostProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_CityElementProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CityElementProto, global::com.lorvolin.proto.CityElementProto.Builder> internal__static_com_lorvolin_proto_CityElementProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_FullCityProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullCityProto, global::com.lorvolin.proto.FullCityProto.Builder> internal__static_com_lorvolin_proto_FullCityProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Any access to this property first runs the static constructor, so callers always see the
    /// built file descriptor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once, before the first use of any static member of City.
    /// </summary>
    static City() {
      // The descriptor arrives as a base64 string and is decoded to raw bytes before it is parsed.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "CgpDaXR5LnByb3RvEg5jb20ubHZsNi5wcm90bxoPU3RydWN0dXJlLnByb3RvIoIBChpVc2VyQ2l0eUV4cGFu" +
          "c2lvbkRhdGFQcm90bxIQCgh1c2VyVXVpZBgBIAEoCRIRCgl4UG9zaXRpb24YAiABKBESEQoJeVBvc2l0aW9u" +
          "GAMgASgREhMKC2lzRXhwYW5kaW5nGAQgASgIEhcKD2V4cGFuZFN0YXJ0VGltZRgFIAEoAyJlChZDaXR5RXhw" +
          "YW5zaW9uQ29zdFByb3RvEhQKDGV4cGFuc2lvbk51bRgBIAEoBRIZChFleHBhbnNpb25Db3N0Q2FzaBgCIAEo" +
          "BRIaChJudW1NaW51dGVzVG9FeHBhbmQYAyABKAUinwMKEENpdHlFbGVtZW50UHJvdG8SDgoGY2l0eUlkGAEg" +
          "ASgFEg8KB2Fzc2V0SWQYAiABKAUSOwoEdHlwZRgEIAEoDjItLmNvbS5sdmw2LnByb3RvLkNpdHlFbGVtZW50" +
          "UHJvdG8uQ2l0eUVsZW1UeXBlEi8KBmNvb3JkcxgFIAEoCzIfLmNvbS5sdmw2LnByb3RvLkNvb3JkaW5hdGVQ" +
          "cm90bxIPCgd4TGVuZ3RoGAYgASgCEg8KB3lMZW5ndGgYByABKAISDQoFaW1nSWQYCCABKAkSQgoLb3JpZW50" +
          "YXRpb24YCSABKA4yIS5jb20ubHZsNi5wcm90by5TdHJ1Y3RPcmllbnRhdGlvbjoKUE9TSVRJT05fMRI1Cgxz" +
          "cHJpdGVDb29yZHMYCiABKAsyHy5jb20ubHZsNi5wcm90by5Db29yZGluYXRlUHJvdG8iUAoMQ2l0eUVsZW1U" +
          "eXBlEgwKCEJVSUxESU5HEAESDgoKREVDT1JBVElPThACEhgKFFBFUlNPTl9ORVVUUkFMX0VORU1ZEAMSCAoE" +
          "Qk9TUxAEIoMCCg1GdWxsQ2l0eVByb3RvEg4KBmNpdHlJZBgBIAEoBRIMCgRuYW1lGAIgASgJEhIKCm1hcElt" +
          "Z05hbWUYAyABKAkSLwoGY2VudGVyGAQgASgLMh8uY29tLmx2bDYucHJvdG8uQ29vcmRpbmF0ZVByb3RvEhMK" +
          "C3JvYWRJbWdOYW1lGAUgASgJEhIKCm1hcFRteE5hbWUYBiABKAkSNgoNcm9hZEltZ0Nvb3JkcxgHIAEoCzIf" +
          "LmNvbS5sdmw2LnByb3RvLkNvb3JkaW5hdGVQcm90bxIPCgd0YXNrSWRzGAggAygFEh0KFWF0dGFja01hcExh" +
          "YmVsSW1nTmFtZRgJIAEoCUILQglDaXR5UHJvdG8=");
      // The library invokes this callback with the built root. The descriptor field must be
      // assigned first, because the following lines read Descriptor.MessageTypes. The indexes 0 to
      // 3 follow the order of message types inside the embedded data, so each index must stay
      // paired with its own class.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_com_lorvolin_proto_UserCityExpansionDataProto__Descriptor = Descriptor.MessageTypes[0];
        internal__static_com_lorvolin_proto_UserCityExpansionDataProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserCityExpansionDataProto, global::com.lorvolin.proto.UserCityExpansionDataProto.Builder>(internal__static_com_lorvolin_proto_UserCityExpansionDataProto__Descriptor,
                new string[] { "UserUuid", "XPosition", "YPosition", "IsExpanding", "ExpandStartTime", });
        internal__static_com_lorvolin_proto_CityExpansionCostProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_CityExpansionCostProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CityExpansionCostProto, global::com.lorvolin.proto.CityExpansionCostProto.Builder>(internal__static_com_lorvolin_proto_CityExpansionCostProto__Descriptor,
                new string[] { "ExpansionNum", "ExpansionCostCash", "NumMinutesToExpand", });
        internal__static_com_lorvolin_proto_CityElementProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_CityElementProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CityElementProto, global::com.lorvolin.proto.CityElementProto.Builder>(internal__static_com_lorvolin_proto_CityElementProto__Descriptor,
                new string[] { "CityId", "AssetId", "Type", "Coords", "XLength", "YLength", "ImgId", "Orientation", "SpriteCoords", });
        internal__static_com_lorvolin_proto_FullCityProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_FullCityProto__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullCityProto, global::com.lorvolin.proto.FullCityProto.Builder>(internal__static_com_lorvolin_proto_FullCityProto__Descriptor,
                new string[] { "CityId", "Name", "MapImgName", "Center", "RoadImgName", "MapTmxName", "RoadImgCoords", "TaskIds", "AttackMapLabelImgName", });
        // Returning null supplies no extension registry, which fits the empty
        // RegisterAllExtensions below.
        return null;
      };
      // Passing Structure.Descriptor forces that class's static initialisation first, so its types
      // can be resolved as dependencies.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.lorvolin.proto.Structure.Descriptor, 
          }, assigner);
    }
    #endregion
    
    /// <summary>
    /// Declares no extensions, so this leaves the registry unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}
