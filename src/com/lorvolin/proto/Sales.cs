/*
 * Builds, once per process, the protocol buffer descriptors for three message types: sales
 * package, sales item and sales display item. The static constructor decodes an embedded
 * serialized file descriptor, links it against five other descriptor files, and hands the result
 * to an assigner callback. That callback stores the file descriptor, picks each message descriptor
 * by position, and builds a field accessor table for each message. Other code reads these shared
 * statics; any such read first runs the static constructor, so they are filled before use.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.lorvolin.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class Sales {
  
    #region Extension registration
    /// <summary>
    /// Left empty because the assigner returns no extension registry, so there is nothing to add to
    /// the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// These pairs stay null until the assigner runs; each accessor table is tied to the message
    /// descriptor stored just above it.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SalesPackageProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SalesPackageProto, global::com.lorvolin.proto.SalesPackageProto.Builder> internal__static_com_lorvolin_proto_SalesPackageProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SalesItemProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SalesItemProto, global::com.lorvolin.proto.SalesItemProto.Builder> internal__static_com_lorvolin_proto_SalesItemProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SalesDisplayItemProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SalesDisplayItemProto, global::com.lorvolin.proto.SalesDisplayItemProto.Builder> internal__static_com_lorvolin_proto_SalesDisplayItemProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the value set inside the assigner, so it is non-null once the static constructor has
    /// finished.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once, before the first use of any static member, which keeps the descriptor and
    /// accessor tables from being built twice.
    /// </summary>
    static Sales() {
      // Serialized descriptor of the proto file; the pieces are joined before Base64 decoding, so
      // none may be reordered or changed alone.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "CgtTYWxlcy5wcm90bxIOY29tLmx2bDYucHJvdG8aCkNoYXQucHJvdG8aEEN1" +
          "c3RvbU1lbnUucHJvdG8aDFJld2FyZC5wcm90bxoWU2hhcmVkRW51bUNvbmZp" +
          "Zy5wcm90bxoKVXNlci5wcm90byKBAwoRU2FsZXNQYWNrYWdlUHJvdG8SFgoO" + 
          "c2FsZXNQYWNrYWdlSWQYASABKAUSFgoOc2FsZXNQcm9kdWN0SWQYAiABKAkS" +
          "DQoFcHJpY2UYAyABKAMSDAoEdXVpZBgEIAEoCRIrCgNzaXAYBSADKAsyHi5j" + 
          "b20ubHZsNi5wcm90by5TYWxlc0l0ZW1Qcm90bxIzCgRzZGlwGAYgAygLMiUu" + 
          "Y29tLmx2bDYucHJvdG8uU2FsZXNEaXNwbGF5SXRlbVByb3RvEiwKA2NtcBgH" +
          "IAMoCzIfLmNvbS5sdmw2LnByb3RvLkN1c3RvbU1lbnVQcm90bxIOCgZzdWNj" + 
          "SWQYCCABKAUSEQoJdGltZVN0YXJ0GAkgASgDEg8KB3RpbWVFbmQYCiABKAMS" +
          "FQoNYW5pbWF0aW5nSWNvbhgLIAEoCRIQCghzbGFtSWNvbhgMIAEoCRISCgp0" + 
          "aXRsZUNvbG9yGA0gASgJEhAKCHByaW9yaXR5GA4gASgFEgwKBG5hbWUYDyAB" + 
          "KAkiagoOU2FsZXNJdGVtUHJvdG8SEwoLc2FsZXNJdGVtSWQYASABKAUSFgoO" +
          "c2FsZXNQYWNrYWdlSWQYAiABKAUSKwoGcmV3YXJkGAMgASgLMhsuY29tLmx2" +
          "bDYucHJvdG8uUmV3YXJkUHJvdG8icQoVU2FsZXNEaXNwbGF5SXRlbVByb3Rv" + 
          "EhMKC3NhbGVzSXRlbUlkGAEgASgFEhYKDnNhbGVzUGFja2FnZUlkGAIgASgF" + 
          "EisKBnJld2FyZBgDIAEoCzIbLmNvbS5sdmw2LnByb3RvLlJld2FyZFByb3Rv" +
          "QgxCClNhbGVzUHJvdG8=");
      // Called back by the descriptor builder with the linked root; every descriptor and accessor
      // table is assigned here.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Message descriptors are fetched by their declaration order in the serialized file, so
        // indexes 0, 1 and 2 must match that order.
        internal__static_com_lorvolin_proto_SalesPackageProto__Descriptor = Descriptor.MessageTypes[0];
        // Supplies one property name per field, in the descriptor's field order; here that is 15
        // names for 15 fields.
        internal__static_com_lorvolin_proto_SalesPackageProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SalesPackageProto, global::com.lorvolin.proto.SalesPackageProto.Builder>(internal__static_com_lorvolin_proto_SalesPackageProto__Descriptor,
                new string[] { "SalesPackageId", "SalesProductId", "Price", "Uuid", "Sip", "Sdip", "Cmp", "SuccId", "TimeStart", "TimeEnd", "AnimatingIcon", "SlamIcon", "TitleColor", "Priority", "Name", });
        internal__static_com_lorvolin_proto_SalesItemProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_SalesItemProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SalesItemProto, global::com.lorvolin.proto.SalesItemProto.Builder>(internal__static_com_lorvolin_proto_SalesItemProto__Descriptor,
                new string[] { "SalesItemId", "SalesPackageId", "Reward", });
        // Same field names as the sales item table, each bound to its own message descriptor and
        // builder types.
        internal__static_com_lorvolin_proto_SalesDisplayItemProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_SalesDisplayItemProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SalesDisplayItemProto, global::com.lorvolin.proto.SalesDisplayItemProto.Builder>(internal__static_com_lorvolin_proto_SalesDisplayItemProto__Descriptor,
                new string[] { "SalesItemId", "SalesPackageId", "Reward", });
        // Null means no extension registry is produced for this file.
        return null;
      };
      // The dependency descriptors resolve type references in the embedded data; reading each
      // one's Descriptor property first initialises that file.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { global::com.lorvolin.proto.Chat.Descriptor, global::com.lorvolin.proto.CustomMenu.Descriptor, global::com.lorvolin.proto.Reward.Descriptor, global::com.lorvolin.proto.SharedEnumConfig.Descriptor, global::com.lorvolin.proto.User.Descriptor, }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
