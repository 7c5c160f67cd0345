/*
 * Holds the reflection descriptors for six chat-related message types and builds them once, in the
 * static constructor, from a Base64-encoded serialized file descriptor that depends on User's file
 * descriptor. The descriptor library calls back into the assigner delegate. The delegate stores
 * the file descriptor and, for each message type, its descriptor and a field-accessor table that
 * binds property names to fields. All of these fields stay null until the static constructor has
 * run.
 */
using System;
using System.Diagnostics;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.lorvolin.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class Chat {
    #region Static variables
    /// <summary>
    /// Descriptor and accessor-table pairs, one per message type, assigned only inside the assigner
    /// delegate below.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PrivateChatPostProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PrivateChatPostProto, global::com.lorvolin.proto.PrivateChatPostProto.Builder> internal__static_com_lorvolin_proto_PrivateChatPostProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ColorProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ColorProto, global::com.lorvolin.proto.ColorProto.Builder> internal__static_com_lorvolin_proto_ColorProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_GroupChatMessageProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.GroupChatMessageProto, global::com.lorvolin.proto.GroupChatMessageProto.Builder> internal__static_com_lorvolin_proto_GroupChatMessageProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TranslatedTextProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TranslatedTextProto, global::com.lorvolin.proto.TranslatedTextProto.Builder> internal__static_com_lorvolin_proto_TranslatedTextProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_DefaultLanguagesProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.DefaultLanguagesProto, global::com.lorvolin.proto.DefaultLanguagesProto.Builder> internal__static_com_lorvolin_proto_DefaultLanguagesProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PrivateChatDefaultLanguageProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PrivateChatDefaultLanguageProto, global::com.lorvolin.proto.PrivateChatDefaultLanguageProto.Builder> internal__static_com_lorvolin_proto_PrivateChatDefaultLanguageProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Null until the assigner runs; the Descriptor property returns it.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    static Chat() {
      // The serialized file descriptor, decoded from Base64 into raw bytes for
      // InternalBuildGeneratedFileFrom.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "CgpDaGF0LnByb3RvEg5jb20ubHZsNi5wcm90bxoKVXNlci5wcm90byLEAgoU" + 
          "UHJpdmF0ZUNoYXRQb3N0UHJvdG8SGwoTcHJpdmF0ZUNoYXRQb3N0VXVpZBgB" + 
          "IAEoCRIwCgZwb3N0ZXIYAiABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVt" + 
          "VXNlclByb3RvEjMKCXJlY2lwaWVudBgDIAEoCzIgLmNvbS5sdmw2LnByb3Rv" + 
          "Lk1pbmltdW1Vc2VyUHJvdG8SEgoKdGltZU9mUG9zdBgEIAEoAxIPCgdjb250" + 
          "ZW50GAUgASgJEkMKF29yaWdpbmFsQ29udGVudExhbmd1YWdlGAcgASgOMiIu" + 
          "Y29tLmx2bDYucHJvdG8uVHJhbnNsYXRlTGFuZ3VhZ2VzEj4KEXRyYW5zbGF0" + 
          "ZWRDb250ZW50GAYgAygLMiMuY29tLmx2bDYucHJvdG8uVHJhbnNsYXRlZFRl" + 
          "eHRQcm90byI2CgpDb2xvclByb3RvEgsKA3JlZBgBIAEoBRINCgVncmVlbhgC" + 
          "IAEoBRIMCgRibHVlGAMgASgFIo4CChVHcm91cENoYXRNZXNzYWdlUHJvdG8S" + 
          "MAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQ" + 
          "cm90bxISCgp0aW1lT2ZDaGF0GAIgASgDEjsKD2NvbnRlbnRMYW5ndWFnZRgH" + 
          "IAEoDjIiLmNvbS5sdmw2LnByb3RvLlRyYW5zbGF0ZUxhbmd1YWdlcxIPCgdj" + 
          "b250ZW50GAMgASgJEj4KEXRyYW5zbGF0ZWRDb250ZW50GAQgAygLMiMuY29t" + 
          "Lmx2bDYucHJvdG8uVHJhbnNsYXRlZFRleHRQcm90bxIPCgdpc0FkbWluGAUg" + 
          "ASgIEhAKCGNoYXRVdWlkGAYgASgJIlkKE1RyYW5zbGF0ZWRUZXh0UHJvdG8S" + 
          "NAoIbGFuZ3VhZ2UYASABKA4yIi5jb20ubHZsNi5wcm90by5UcmFuc2xhdGVM" + 
          "YW5ndWFnZXMSDAoEdGV4dBgCIAEoCSLGAQoVRGVmYXVsdExhbmd1YWdlc1By" + 
          "b3RvEkEKFWdsb2JhbERlZmF1bHRMYW5ndWFnZRgBIAEoDjIiLmNvbS5sdmw2" + 
          "LnByb3RvLlRyYW5zbGF0ZUxhbmd1YWdlcxJPChZwcml2YXRlRGVmYXVsdExh" + 
          "bmd1YWdlGAIgAygLMi8uY29tLmx2bDYucHJvdG8uUHJpdmF0ZUNoYXREZWZh" + 
          "dWx0TGFuZ3VhZ2VQcm90bxIZChFnbG9iYWxUcmFuc2xhdGVPbhgDIAEoCCKi" + 
          "AQofUHJpdmF0ZUNoYXREZWZhdWx0TGFuZ3VhZ2VQcm90bxIXCg9yZWNpcGll" + 
          "bnRVc2VySWQYASABKAkSFAoMc2VuZGVyVXNlcklkGAIgASgJEjsKD2RlZmF1" + 
          "bHRMYW5ndWFnZRgDIAEoDjIiLmNvbS5sdmw2LnByb3RvLlRyYW5zbGF0ZUxh" + 
          "bmd1YWdlcxITCgt0cmFuc2xhdGVPbhgEIAEoCCouCglDaGF0U2NvcGUSCgoG" + 
          "R0xPQkFMEAESCAoEQ0xBThACEgsKB1BSSVZBVEUQAypzChJUcmFuc2xhdGVM" + 
          "YW5ndWFnZXMSCwoHRU5HTElTSBABEgoKBkZSRU5DSBACEgoKBkdFUk1BThAD" + 
          "EgsKB1NQQU5JU0gQBBIKCgZBUkFCSUMQBRILCgdSVVNTSUFOEAYSEgoOTk9f" + 
          "VFJBTlNMQVRJT04QB0ILQglDaGF0UHJvdG8=");
      // Receives the built FileDescriptor. The descriptor field must be set first, because every
      // following line reads it back through the Descriptor property.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // MessageTypes is indexed by declaration order in the serialized descriptor, so indexes 0
        // through 5 must line up with the types assigned here.
        internal__static_com_lorvolin_proto_PrivateChatPostProto__Descriptor = Descriptor.MessageTypes[0];
        // The name array gives one property name per field, in field order, and the accessor table
        // binds each name on both the message and its Builder.
        internal__static_com_lorvolin_proto_PrivateChatPostProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PrivateChatPostProto, global::com.lorvolin.proto.PrivateChatPostProto.Builder>(internal__static_com_lorvolin_proto_PrivateChatPostProto__Descriptor,
                new string[] { "PrivateChatPostUuid", "Poster", "Recipient", "TimeOfPost", "Content", "OriginalContentLanguage", "TranslatedContent", });
        internal__static_com_lorvolin_proto_ColorProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_ColorProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ColorProto, global::com.lorvolin.proto.ColorProto.Builder>(internal__static_com_lorvolin_proto_ColorProto__Descriptor,
                new string[] { "Red", "Green", "Blue", });
        internal__static_com_lorvolin_proto_GroupChatMessageProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_GroupChatMessageProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.GroupChatMessageProto, global::com.lorvolin.proto.GroupChatMessageProto.Builder>(internal__static_com_lorvolin_proto_GroupChatMessageProto__Descriptor,
                new string[] { "Sender", "TimeOfChat", "ContentLanguage", "Content", "TranslatedContent", "IsAdmin", "ChatUuid", });
        internal__static_com_lorvolin_proto_TranslatedTextProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_TranslatedTextProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TranslatedTextProto, global::com.lorvolin.proto.TranslatedTextProto.Builder>(internal__static_com_lorvolin_proto_TranslatedTextProto__Descriptor,
                new string[] { "Language", "Text", });
        internal__static_com_lorvolin_proto_DefaultLanguagesProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_DefaultLanguagesProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.DefaultLanguagesProto, global::com.lorvolin.proto.DefaultLanguagesProto.Builder>(internal__static_com_lorvolin_proto_DefaultLanguagesProto__Descriptor,
                new string[] { "GlobalDefaultLanguage", "PrivateDefaultLanguage", "GlobalTranslateOn", });
        internal__static_com_lorvolin_proto_PrivateChatDefaultLanguageProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_PrivateChatDefaultLanguageProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PrivateChatDefaultLanguageProto, global::com.lorvolin.proto.PrivateChatDefaultLanguageProto.Builder>(internal__static_com_lorvolin_proto_PrivateChatDefaultLanguageProto__Descriptor,
                new string[] { "RecipientUserId", "SenderUserId", "DefaultLanguage", "TranslateOn", });
        // Returning null supplies no extension registry. This matches RegisterAllExtensions, which
        // registers nothing.
        return null;
      };
      // Builds the file descriptor from the bytes, resolves cross-file type references against the
      // listed dependency (User's descriptor), and then invokes the assigner. Reading
      // User.Descriptor here also runs User's static initialization first.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.lorvolin.proto.User.Descriptor, 
          }, assigner);
    }
    #endregion
    
    /// <summary>
    /// Empty: no extensions are added, so the registry passed in is left unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Accessing any static member of this class runs the static constructor first, so callers
    /// outside it get the built descriptor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
  }
}
