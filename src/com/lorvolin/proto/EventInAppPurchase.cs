/*
 * Builds the protocol buffer file descriptor for six message types: in-app purchase, free-diamond
 * and gem-exchange requests, each with its response. It decodes descriptor bytes held as Base64
 * text and hands them to the library together with the descriptors of eight other files it depends
 * on. The library then calls back an assigner, which stores the root descriptor and binds each
 * message type's descriptor and field accessor table by position. The message classes depend on
 * these internal statics, so they hold nothing until the static constructor has run. The runtime
 * guarantees that run before any static member of the class is first used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  
  /// <summary>
  /// These attributes mark the class as tool-produced, so debuggers step over it and analyzers
  /// treat it accordingly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class EventInAppPurchase {
    #region Static variables
    /// <summary>
    /// Each message type has a descriptor and accessor table pair, and all of them stay null until
    /// the assigner in the static constructor fills them. An accessor table binds field names to
    /// the message and builder properties for reflection-style get and set.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_InAppPurchaseRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InAppPurchaseRequestProto, global::com.lorvolin.proto.InAppPurchaseRequestProto.Builder> internal__static_com_lorvolin_proto_InAppPurchaseRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_InAppPurchaseResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InAppPurchaseResponseProto, global::com.lorvolin.proto.InAppPurchaseResponseProto.Builder> internal__static_com_lorvolin_proto_InAppPurchaseResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EarnFreeDiamondsRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EarnFreeDiamondsRequestProto, global::com.lorvolin.proto.EarnFreeDiamondsRequestProto.Builder> internal__static_com_lorvolin_proto_EarnFreeDiamondsRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EarnFreeDiamondsResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EarnFreeDiamondsResponseProto, global::com.lorvolin.proto.EarnFreeDiamondsResponseProto.Builder> internal__static_com_lorvolin_proto_EarnFreeDiamondsResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ExchangeGemsForResourcesRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ExchangeGemsForResourcesRequestProto, global::com.lorvolin.proto.ExchangeGemsForResourcesRequestProto.Builder> internal__static_com_lorvolin_proto_ExchangeGemsForResourcesRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ExchangeGemsForResourcesResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ExchangeGemsForResourcesResponseProto, global::com.lorvolin.proto.ExchangeGemsForResourcesResponseProto.Builder> internal__static_com_lorvolin_proto_ExchangeGemsForResourcesResponseProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Other descriptor files that import this one pass this value into their own build, the same
    /// way this file consumes the eight listed below.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// This field is set only inside the assigner callback, never directly in the constructor body.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The static constructor runs once per application domain, and that single run prepares every
    /// descriptor in this file.
    /// </summary>
    static EventInAppPurchase() {
      // The concatenated Base64 pieces form one serialized descriptor. Altering or reordering any
      // piece corrupts the whole payload, and decoding or building then throws.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhFdmVudEluQXBwUHVyY2hhc2UucHJvdG8SDmNvbS5sdmw2LnByb3RvGhNJ", 
            "bkFwcFB1cmNoYXNlLnByb3RvGgpJdGVtLnByb3RvGhJNb25zdGVyU3R1ZmYu", 
            "cHJvdG8aDFJld2FyZC5wcm90bxoLU2FsZXMucHJvdG8aFlNoYXJlZEVudW1D", 
            "b25maWcucHJvdG8aD1N0cnVjdHVyZS5wcm90bxoKVXNlci5wcm90byK3AQoZ", 
            "SW5BcHBQdXJjaGFzZVJlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5j", 
            "b20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEg8KB3JlY2VpcHQYAiAB", 
            "KAkSEgoKbG9jYWxjZW50cxgDIAEoCRIVCg1sb2NhbGN1cnJlbmN5GAQgASgJ", 
            "Eg4KBmxvY2FsZRgFIAEoCRIOCgZpcGFkZHIYBiABKAkSDAoEdXVpZBgHIAEo", 
            "CSLYBAoaSW5BcHBQdXJjaGFzZVJlc3BvbnNlUHJvdG8SMAoGc2VuZGVyGAEg", 
            "ASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIuCgZzdGF0", 
            "dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5SZXNwb25zZVN0YXR1cxIWCg5k", 
            "aWFtb25kc0dhaW5lZBgDIAEoBRIXCgtjb2luc0dhaW5lZBgEIAEoBUICGAES", 
            "EwoLcGFja2FnZU5hbWUYBSABKAkSFAoMcGFja2FnZVByaWNlGAYgASgBEg8K", 
            "B3JlY2VpcHQYByABKAkSOgoMdXBkYXRlZE9yTmV3GAggAygLMiQuY29tLmx2", 
            "bDYucHJvdG8uRnVsbFVzZXJNb25zdGVyUHJvdG8SNwoQdXBkYXRlZFVzZXJJ", 
            "dGVtcxgJIAMoCzIdLmNvbS5sdmw2LnByb3RvLlVzZXJJdGVtUHJvdG8SQAoQ", 
            "dXBkYXRlZE1vbmV5VHJlZRgKIAMoCzImLmNvbS5sdmw2LnByb3RvLkZ1bGxV", 
            "c2VyU3RydWN0dXJlUHJvdG8SQAoVc3VjY2Vzc29yU2FsZXNQYWNrYWdlGAsg", 
            "ASgLMiEuY29tLmx2bDYucHJvdG8uU2FsZXNQYWNrYWdlUHJvdG8SQAoVcHVy", 
            "Y2hhc2VkU2FsZXNQYWNrYWdlGAwgASgLMiEuY29tLmx2bDYucHJvdG8uU2Fs", 
            "ZXNQYWNrYWdlUHJvdG8SMAoHcmV3YXJkcxgNIAEoCzIfLmNvbS5sdmw2LnBy", 
            "b3RvLlVzZXJSZXdhcmRQcm90byKwAQocRWFybkZyZWVEaWFtb25kc1JlcXVl", 
            "c3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5p", 
            "bXVtVXNlclByb3RvEkoKEGZyZWVEaWFtb25kc1R5cGUYAiABKA4yJC5jb20u", 
            "bHZsNi5wcm90by5FYXJuRnJlZURpYW1vbmRzVHlwZToKRkJfQ09OTkVDVBIS", 
            "CgpjbGllbnRUaW1lGAMgASgDIs0BCh1FYXJuRnJlZURpYW1vbmRzUmVzcG9u", 
            "c2VQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5p", 
            "bXVtVXNlclByb3RvEi4KBnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3Rv", 
            "LlJlc3BvbnNlU3RhdHVzEkoKEGZyZWVEaWFtb25kc1R5cGUYAyABKA4yJC5j", 
            "b20ubHZsNi5wcm90by5FYXJuRnJlZURpYW1vbmRzVHlwZToKRkJfQ09OTkVD", 
            "VCLdAQokRXhjaGFuZ2VHZW1zRm9yUmVzb3VyY2VzUmVxdWVzdFByb3RvEkAK", 
            "BnNlbmRlchgBIAEoCzIwLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJv", 
            "dG9XaXRoTWF4UmVzb3VyY2VzEg8KB251bUdlbXMYAiABKAUSFAoMbnVtUmVz", 
            "b3VyY2VzGAMgASgFEjgKDHJlc291cmNlVHlwZRgEIAEoDjIcLmNvbS5sdmw2", 
            "LnByb3RvLlJlc291cmNlVHlwZToEQ0FTSBISCgpjbGllbnRUaW1lGAUgASgD", 
            "IpkBCiVFeGNoYW5nZUdlbXNGb3JSZXNvdXJjZXNSZXNwb25zZVByb3RvEkAK", 
            "BnNlbmRlchgBIAEoCzIwLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJv", 
            "dG9XaXRoTWF4UmVzb3VyY2VzEi4KBnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2", 
            "LnByb3RvLlJlc3BvbnNlU3RhdHVzQhlCF0V2ZW50SW5BcHBQdXJjaGFzZVBy", 
            "b3Rv"));
      // The library invokes this delegate after building and cross-linking the descriptor. Its
      // statements run in order, and the table construction needs the message descriptor assigned
      // just before it.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must be assigned first, because every following line reads the root through the
        // Descriptor property.
        descriptor = root;
        // Indexes 0 through 5 follow the order in which message types appear in the serialized
        // bytes. Swapping an index here without changing the bytes would bind a class to the wrong
        // message's fields.
        internal__static_com_lorvolin_proto_InAppPurchaseRequestProto__Descriptor = Descriptor.MessageTypes[0];
        // The name array lists property names in field-number order. The accessor table looks up
        // the matching properties on the message and its builder by these names, so a misspelled
        // or missing name breaks construction.
        internal__static_com_lorvolin_proto_InAppPurchaseRequestProto__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InAppPurchaseRequestProto, global::com.lorvolin.proto.InAppPurchaseRequestProto.Builder>(internal__static_com_lorvolin_proto_InAppPurchaseRequestProto__Descriptor,
                  new string[] { "Sender", "Receipt", "Localcents", "Localcurrency", "Locale", "Ipaddr", "Uuid", });
        // The response table lists thirteen property names, running from Sender through Rewards.
        // It is built at index 1, directly after the request's descriptor.
        internal__static_com_lorvolin_proto_InAppPurchaseResponseProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_InAppPurchaseResponseProto__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.InAppPurchaseResponseProto, global::com.lorvolin.proto.InAppPurchaseResponseProto.Builder>(internal__static_com_lorvolin_proto_InAppPurchaseResponseProto__Descriptor,
                  new string[] { "Sender", "Status", "DiamondsGained", "CoinsGained", "PackageName", "PackagePrice", "Receipt", "UpdatedOrNew", "UpdatedUserItems", "UpdatedMoneyTree", "SuccessorSalesPackage", "PurchasedSalesPackage", "Rewards", });
        // Index 2 is bound to the free-diamonds request, with three field names: Sender,
        // FreeDiamondsType and ClientTime.
        internal__static_com_lorvolin_proto_EarnFreeDiamondsRequestProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_EarnFreeDiamondsRequestProto__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EarnFreeDiamondsRequestProto, global::com.lorvolin.proto.EarnFreeDiamondsRequestProto.Builder>(internal__static_com_lorvolin_proto_EarnFreeDiamondsRequestProto__Descriptor,
                  new string[] { "Sender", "FreeDiamondsType", "ClientTime", });
        // Index 3, the free-diamonds response, shares the Sender and Status names with the other
        // responses and repeats FreeDiamondsType.
        internal__static_com_lorvolin_proto_EarnFreeDiamondsResponseProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_EarnFreeDiamondsResponseProto__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EarnFreeDiamondsResponseProto, global::com.lorvolin.proto.EarnFreeDiamondsResponseProto.Builder>(internal__static_com_lorvolin_proto_EarnFreeDiamondsResponseProto__Descriptor,
                  new string[] { "Sender", "Status", "FreeDiamondsType", });
        // Index 4 is bound to the gem exchange request, which lists five property names ending in
        // ClientTime.
        internal__static_com_lorvolin_proto_ExchangeGemsForResourcesRequestProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_ExchangeGemsForResourcesRequestProto__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ExchangeGemsForResourcesRequestProto, global::com.lorvolin.proto.ExchangeGemsForResourcesRequestProto.Builder>(internal__static_com_lorvolin_proto_ExchangeGemsForResourcesRequestProto__Descriptor,
                  new string[] { "Sender", "NumGems", "NumResources", "ResourceType", "ClientTime", });
        // Index 5 is the last message type, the exchange response, with only Sender and Status.
        internal__static_com_lorvolin_proto_ExchangeGemsForResourcesResponseProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_ExchangeGemsForResourcesResponseProto__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ExchangeGemsForResourcesResponseProto, global::com.lorvolin.proto.ExchangeGemsForResourcesResponseProto.Builder>(internal__static_com_lorvolin_proto_ExchangeGemsForResourcesResponseProto__Descriptor,
                  new string[] { "Sender", "Status", });
        // Returning null supplies no extension registry, which matches RegisterAllExtensions below
        // having nothing to add.
        return null;
      };
      // Evaluating each dependency's Descriptor getter triggers that file's static constructor
      // first, so imported types are resolved before this file's messages are linked. Those
      // dependencies include the types used for the sender, status, item, monster, structure,
      // sales and reward fields.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          	global::com.lorvolin.proto.InAppPurchase.Descriptor, 
          	global::com.lorvolin.proto.Item.Descriptor, 
          	global::com.lorvolin.proto.MonsterStuff.Descriptor, 
          	global::com.lorvolin.proto.Reward.Descriptor, 
          	global::com.lorvolin.proto.Sales.Descriptor, 
          	global::com.lorvolin.proto.SharedEnumConfig.Descriptor, 
          	global::com.lorvolin.proto.Structure.Descriptor, 
          	global::com.lorvolin.proto.User.Descriptor, 
          }, assigner);
    }
    #endregion
    /// <summary>
    /// This method is empty because the file declares no extensions. Callers can still invoke it
    /// uniformly with other descriptor files when filling an ExtensionRegistry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #region Extensions
    #endregion
  }
}

#endregion Designer generated code
