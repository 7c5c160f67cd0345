/*
 * Holds the Protocol Buffers descriptor metadata for three message types: SkillProto,
 * SkillPropertyProto and SkillSideEffectProto. The static constructor decodes an embedded
 * serialized file descriptor and passes it to the library's builder. A callback then stores the
 * built file descriptor, each message descriptor and each message's field accessor table in static
 * fields. These internal fields are the shared state of the class. They are filled in only once
 * the static constructor has run, which the runtime triggers on the first access to any static
 * member of Skill.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  
  /// <summary>
  /// The debugger treats this class as non-user code and steps over it, and the attribute records
  /// which tool generated it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class Skill {
    #region Static variables
    /// <summary>
    /// Set in the callback to message type index 0 of the built file, so it is null until the
    /// static constructor has finished.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SkillProto__Descriptor;
    /// <summary>
    /// Lets the library get and set SkillProto and Builder fields by descriptor, binding each field
    /// to the property name listed in the constructor.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SkillProto, global::com.lorvolin.proto.SkillProto.Builder> internal__static_com_lorvolin_proto_SkillProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SkillPropertyProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SkillPropertyProto, global::com.lorvolin.proto.SkillPropertyProto.Builder> internal__static_com_lorvolin_proto_SkillPropertyProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SkillSideEffectProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SkillSideEffectProto, global::com.lorvolin.proto.SkillSideEffectProto.Builder> internal__static_com_lorvolin_proto_SkillSideEffectProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor, assigned inside the assigner callback rather than directly in
    /// the constructor.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    static Skill() {
      // The Base64 text decodes to the serialized descriptor bytes that the library parses to
      // rebuild the schema at runtime.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "CgtTa2lsbC5wcm90bxIOY29tLmx2bDYucHJvdG8i/QIKClNraWxsUHJvdG8SDwoHc2tpbGxJZBgBIAEoBRIMCgRuYW1lGAIgASgJEg8KB29yYkNvc3QYAyABKAUSJwoEdHlwZRgEIAEoDjIZLmNvbS5sdmw2LnByb3RvLlNraWxsVHlwZRI7Cg5hY3RpdmF0aW9uVHlwZRgFIAEoDjIjLmNvbS5sdmw2LnByb3RvLlNraWxsQWN0aXZhdGlvblR5cGUSEAoIcHJlZGVjSWQYBiABKAUSDQoFc3VjSWQYByABKAUSNgoKcHJvcGVydGllcxgIIAMoCzIiLmNvbS5sdmw2LnByb3RvLlNraWxsUHJvcGVydHlQcm90bxIPCgdkZWZEZXNjGAkgASgJEg8KB29mZkRlc2MYDiABKAkSFAoMc2hvcnREZWZEZXNjGA8gASgJEhQKDHNob3J0T2ZmRGVzYxgQIAEoCRIVCg1pbWdOYW1lUHJlZml4GAwgASgJEhsKE3NraWxsRWZmZWN0RHVyYXRpb24YDSABKAUiTwoSU2tpbGxQcm9wZXJ0eVByb3RvEhcKD3NraWxsUHJvcGVydHlJZBgBIAEoBRIMCgRuYW1lGAIgASgJEhIKCnNraWxsVmFsdWUYAyABKAIilgQKFFNraWxsU2lkZUVmZmVjdFByb3RvEhkKEXNraWxsU2lkZUVmZmVjdElkGAEgASgFEgwKBG5hbWUYAiABKAkSDAoEZGVzYxgDIAEoCRI8CgR0eXBlGAQgASgOMh4uY29tLmx2bDYucHJvdG8uU2lkZUVmZmVjdFR5cGU6Dk5PX1NJREVfRUZGRUNUEkAKCXRyYWl0VHlwZRgFIAEoDjIjLmNvbS5sdmw2LnByb3RvLlNpZGVFZmZlY3RUcmFpdFR5cGU6CE5PX1RSQUlUEg8KB2ltZ05hbWUYBiABKAkSFwoPaW1nUGl4ZWxPZmZzZXRYGAcgASgFEhcKD2ltZ1BpeGVsT2Zmc2V0WRgIIAEoBRITCgtpY29uSW1nTmFtZRgJIAEoCRIPCgdwZnhOYW1lGAogASgJEhAKCHBmeENvbG9yGAsgASgJEk0KDHBvc2l0aW9uVHlwZRgMIAEoDjImLmNvbS5sdmw2LnByb3RvLlNpZGVFZmZlY3RQb3NpdGlvblR5cGU6D0JFTE9XX0NIQVJBQ1RFUhIXCg9wZnhQaXhlbE9mZnNldFgYDSABKAUSFwoPcGZ4UGl4ZWxPZmZzZXRZGA4gASgFEksKCWJsZW5kTW9kZRgPIAEoDjIjLmNvbS5sdmw2LnByb3RvLlNpZGVFZmZlY3RCbGVuZE1vZGU6E05PUk1BTF9GVUxMX09QQUNJVFkqrgQKCVNraWxsVHlwZRIMCghOT19TS0lMTBABEg0KCUNBS0VfRFJPUBACEgkKBUpFTExZEAMSEAoMUVVJQ0tfQVRUQUNLEAQSCQoFQk9NQlMQBRIKCgZTSElFTEQQBhIKCgZQT0lTT04QBxINCglST0lEX1JBR0UQCBIMCghNT01FTlRVTRAJEg4KClRISUNLX1NLSU4QChISCg5DUklUX0FORF9FVkFERRALEgsKB1NIVUZGTEUQDBIMCghIRUFEU0hPVBANEgcKA01VRBAOEg4KCkxJRkVfU1RFQUwQDxISCg5DT1VOVEVSX1NUUklLRRAQEhAKDEZMQU1FX1NUUklLRRAREg0KCUNPTkZVU0lPThASEhAKDFNUQVRJQ19GSUVMRBATEhIKDkJMSU5ESU5HX0xJR0hUEBQSEQoNUE9JU09OX1BPV0RFUhAVEgoKBlNLRVdFUhAWEgwKCEtOT0NLT1VUEBcSEQoNU0hBTExPV19HUkFWRRAYEg8KC0hBTU1FUl9USU1FEBkSDgoKQkxPT0RfUkFHRRAaEgwKCFRBS0VfQUlNEBsSDQoJSEVMTF9GSVJFEBwSDAoIRU5FUkdJWkUQHRIOCgpSSUdIVF9IT09LEB4SCQoFQ1VSU0UQHxINCglJTlNVUkFOQ0UQIBIPCgtGTEFNRV9CUkVBSxAhEhEKDVBPSVNPTl9TS0VXRVIQIhIPCgtQT0lTT05fRklSRRAjEgkKBUNISUxMECQqSgoTU2tpbGxBY3RpdmF0aW9uVHlwZRISCg5VU0VSX0FDVElWQVRFRBABEhIKDkFVVE9fQUNUSVZBVEVEEAISCwoHUEFTU0lWRRADKukDCg5TaWRlRWZmZWN0VHlwZRISCg5OT19TSURFX0VGRkVDVBABEg8KC05FUkZfUE9JU09OEAISDgoKTkVSRl9DVVJTRRADEg0KCU5FUkZfU1RVThAEEhIKDk5FUkZfQ09ORlVTSU9OEAUSFwoTTkVSRl9CTElORElOR19MSUdIVBAGEhMKD05FUkZfQkxPT0RfUkFHRRAHEhEKDUJVRkZfTU9NRU5UVU0QCBITCg9CVUZGX1RISUNLX1NLSU4QCRIWChJCVUZGX0RSVU5LRU5fQlJBV0wQChIYChRCVUZGX0NSSVRJQ0FMX1NUUklLRRALEg4KCkJVRkZfRVZBREUQDBIVChFCVUZGX1NUQVRJQ19GSUVMRBANEhcKE0JVRkZfQ09VTlRFUl9TVFJJS0UQDhISCg5CVUZGX1JPSURfUkFHRRAPEhYKEkJVRkZfU0hBTExPV19HUkFWRRAQEhEKDUJVRkZfRU5FUkdJWkUQERISCg5CVUZGX0lOU1VSQU5DRRASEhQKEEJVRkZfSEFNTUVSX1RJTUUQExIRCg1CVUZGX1RBS0VfQUlNEBQSDgoKTkVSRl9DSElMTBAVEhUKEUJVRkZfRkxBTUVfU1RSSUtFEBYSFAoQTkVSRl9QT0lTT05fSUNPThAXKjcKE1NpZGVFZmZlY3RUcmFpdFR5cGUSDAoITk9fVFJBSVQQARIICgRCVUZGEAISCAoETkVSRhADKkIKFlNpZGVFZmZlY3RQb3NpdGlvblR5cGUSEwoPQkVMT1dfQ0hBUkFDVEVSEAESEwoPQUJPVkVfQ0hBUkFDVEVSEAIqLgoTU2lkZUVmZmVjdEJsZW5kTW9kZRIXChNOT1JNQUxfRlVMTF9PUEFDSVRZEAFCDUILU2tpbGxzUHJvdG8=");
      // InternalBuildGeneratedFileFrom calls this callback with the built root, and the callback
      // fills in every static field.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come first, because the lines that follow read MessageTypes through
        // the Descriptor property, which returns this field.
        descriptor = root;
        // The index follows the order of message types in the serialized data, so 0, 1 and 2 must
        // stay aligned with that order.
        internal__static_com_lorvolin_proto_SkillProto__Descriptor = Descriptor.MessageTypes[0];
        // The name array lists fields in descriptor order, and each name must match a property on
        // SkillProto and its Builder, or the table cannot bind that field.
        internal__static_com_lorvolin_proto_SkillProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SkillProto, global::com.lorvolin.proto.SkillProto.Builder>(internal__static_com_lorvolin_proto_SkillProto__Descriptor,
                new string[] { "SkillId", "Name", "OrbCost", "Type", "ActivationType", "PredecId", "SucId", "Properties", "DefDesc", "OffDesc", "ShortDefDesc", "ShortOffDesc", "ImgNamePrefix", "SkillEffectDuration", });
        // Index 1 holds the second message in the serialized order.
        internal__static_com_lorvolin_proto_SkillPropertyProto__Descriptor = Descriptor.MessageTypes[1];
        // Three names give three bound fields, which are the ID, the name and the value.
        internal__static_com_lorvolin_proto_SkillPropertyProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SkillPropertyProto, global::com.lorvolin.proto.SkillPropertyProto.Builder>(internal__static_com_lorvolin_proto_SkillPropertyProto__Descriptor,
                new string[] { "SkillPropertyId", "Name", "SkillValue", });
        // Index 2 holds the third message in the serialized order.
        internal__static_com_lorvolin_proto_SkillSideEffectProto__Descriptor = Descriptor.MessageTypes[2];
        // The fifteen names here must line up one to one with the fields of this message's
        // descriptor.
        internal__static_com_lorvolin_proto_SkillSideEffectProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SkillSideEffectProto, global::com.lorvolin.proto.SkillSideEffectProto.Builder>(internal__static_com_lorvolin_proto_SkillSideEffectProto__Descriptor,
                new string[] { "SkillSideEffectId", "Name", "Desc", "Type", "TraitType", "ImgName", "ImgPixelOffsetX", "ImgPixelOffsetY", "IconImgName", "PfxName", "PfxColor", "PositionType", "PfxPixelOffsetX", "PfxPixelOffsetY", "BlendMode", });
        // Returning null tells the builder that there is no extension registry to apply to this
        // file.
        return null;
      };
      // The empty dependency array means the descriptor is built without reference to any other
      // proto file.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    #region Extensions
    /// <summary>
    /// No extensions are declared, so this adds nothing to the registry, but callers can still
    /// invoke it the same way as for other generated files.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
}

#endregion Designer generated code
