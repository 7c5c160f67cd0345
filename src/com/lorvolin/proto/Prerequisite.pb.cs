/*
 * Builds the protocol buffer file descriptor for the PrereqProto message once, in the static
 * constructor, and publishes it along with that message's descriptor and field accessor table. The
 * base64 text is decoded into descriptor bytes. The library then builds the file with
 * SharedEnumConfig's descriptor as its dependency and calls the assigner, which fills the three
 * static fields. Because the runtime runs a static constructor before any static member is used,
 * these fields are set before any caller reads them.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class Prerequisite {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PrereqProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PrereqProto, global::com.lorvolin.proto.PrereqProto.Builder> internal__static_com_lorvolin_proto_PrereqProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    static Prerequisite() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJQcmVyZXF1aXNpdGUucHJvdG8SDmNvbS5sdmw2LnByb3RvGhZTaGFyZWRF",
            "bnVtQ29uZmlnLnByb3RvItMBCgtQcmVyZXFQcm90bxIQCghwcmVyZXFJZBgB",
            "IAEoBRIzCghnYW1lVHlwZRgCIAEoDjIYLmNvbS5sdmw2LnByb3RvLkdhbWVU",
            "eXBlOgdOT19UWVBFEhQKDGdhbWVFbnRpdHlJZBgDIAEoBRI5Cg5wcmVyZXFH",
            "YW1lVHlwZRgEIAEoDjIYLmNvbS5sdmw2LnByb3RvLkdhbWVUeXBlOgdOT19U",
            "WVBFEhoKEnByZXJlcUdhbWVFbnRpdHlJZBgFIAEoBRIQCghxdWFudGl0eRgG",
            "IAEoBUITQhFQcmVyZXF1aXNpdGVQcm90bw=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // This takes the first message type in the decoded file as PrereqProto, and the accessor
        // table below is built from it.
        internal__static_com_lorvolin_proto_PrereqProto__Descriptor = Descriptor.MessageTypes[0];
        internal__static_com_lorvolin_proto_PrereqProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PrereqProto, global::com.lorvolin.proto.PrereqProto.Builder>(internal__static_com_lorvolin_proto_PrereqProto__Descriptor,
                new string[] { "PrereqId", "GameType", "GameEntityId", "PrereqGameType", "PrereqGameEntityId", "Quantity", });
        // Returning null gives the build no extension registry.
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { global::com.lorvolin.proto.SharedEnumConfig.Descriptor, }, assigner);
    }
    #endregion
    /// <summary>
    /// Calling this leaves the registry unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}

#endregion Designer generated code
