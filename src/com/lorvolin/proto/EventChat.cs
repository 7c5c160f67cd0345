/*
 * Holds the shared schema description for one protocol buffer file, plus one message descriptor
 * and one reflection accessor table for each of its eleven message types. The static constructor
 * decodes an embedded Base64 blob into serialized descriptor bytes. It hands those bytes, together
 * with the built descriptors of Chat, SharedEnumConfig and User, to the Google.ProtocolBuffers
 * runtime. The runtime parses and links them, then calls the assigner callback, which stores the
 * root descriptor and fills every static field by message index. Because all of this runs in the
 * static constructor, the first use of any static member of EventChat triggers it, and the fields
 * are set before that member is read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  /// <summary>
  /// Marks the class so debuggers step over it as non-user code instead of stopping inside it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class EventChat {
    #region Static variables
    /// <summary>
    /// Descriptor for message index 0 of the file, written once inside the assigner and not changed
    /// afterwards.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SendAdminMessageResponseProto__Descriptor;
    /// <summary>
    /// Lets the runtime read and set the fields of SendAdminMessageResponseProto and its Builder by
    /// field descriptor, rather than by calling properties directly.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SendAdminMessageResponseProto, global::com.lorvolin.proto.SendAdminMessageResponseProto.Builder> internal__static_com_lorvolin_proto_SendAdminMessageResponseProto__FieldAccessorTable;
    /// <summary>
    /// Each descriptor and table pair from here on follows the same pattern, for message indexes 1
    /// through 10, in the order the assigner fills them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_GeneralNotificationResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.GeneralNotificationResponseProto, global::com.lorvolin.proto.GeneralNotificationResponseProto.Builder> internal__static_com_lorvolin_proto_GeneralNotificationResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SendGroupChatRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SendGroupChatRequestProto, global::com.lorvolin.proto.SendGroupChatRequestProto.Builder> internal__static_com_lorvolin_proto_SendGroupChatRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SendGroupChatResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SendGroupChatResponseProto, global::com.lorvolin.proto.SendGroupChatResponseProto.Builder> internal__static_com_lorvolin_proto_SendGroupChatResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ReceivedGroupChatResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ReceivedGroupChatResponseProto, global::com.lorvolin.proto.ReceivedGroupChatResponseProto.Builder> internal__static_com_lorvolin_proto_ReceivedGroupChatResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PrivateChatPostRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PrivateChatPostRequestProto, global::com.lorvolin.proto.PrivateChatPostRequestProto.Builder> internal__static_com_lorvolin_proto_PrivateChatPostRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_PrivateChatPostResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PrivateChatPostResponseProto, global::com.lorvolin.proto.PrivateChatPostResponseProto.Builder> internal__static_com_lorvolin_proto_PrivateChatPostResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrievePrivateChatPostsRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrievePrivateChatPostsRequestProto, global::com.lorvolin.proto.RetrievePrivateChatPostsRequestProto.Builder> internal__static_com_lorvolin_proto_RetrievePrivateChatPostsRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrievePrivateChatPostsResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrievePrivateChatPostsResponseProto, global::com.lorvolin.proto.RetrievePrivateChatPostsResponseProto.Builder> internal__static_com_lorvolin_proto_RetrievePrivateChatPostsResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TranslateSelectMessagesRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TranslateSelectMessagesRequestProto, global::com.lorvolin.proto.TranslateSelectMessagesRequestProto.Builder> internal__static_com_lorvolin_proto_TranslateSelectMessagesRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_TranslateSelectMessagesResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TranslateSelectMessagesResponseProto, global::com.lorvolin.proto.TranslateSelectMessagesResponseProto.Builder> internal__static_com_lorvolin_proto_TranslateSelectMessagesResponseProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this runs the static constructor first if it has not run yet, so the value returned
    /// is the one the assigner stored.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the assigner callback; no other code in this class writes it.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// If any step here throws, the type fails to initialize, and every later use of EventChat
    /// throws TypeInitializationException.
    /// </summary>
    static EventChat() {
      // The decoded bytes are a serialized schema description that the runtime parses. They must
      // stay in step with the MessageTypes indexes and the property-name arrays used below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cg9FdmVudENoYXQucHJvdG8SDmNvbS5sdmw2LnByb3RvGgpDaGF0LnByb3Rv" +
          "GhZTaGFyZWRFbnVtQ29uZmlnLnByb3RvGgpVc2VyLnByb3RvIkQKHVNlbmRB" +
          "ZG1pbk1lc3NhZ2VSZXNwb25zZVByb3RvEhIKCnNlbmRlclV1aWQYASABKAkS" +
          "DwoHbWVzc2FnZRgCIAEoCSJsCiBHZW5lcmFsTm90aWZpY2F0aW9uUmVzcG9u" +
          "c2VQcm90bxINCgV0aXRsZRgBIAEoCRIQCghzdWJ0aXRsZRgCIAEoCRInCgNy" +
          "Z2IYAyABKAsyGi5jb20ubHZsNi5wcm90by5Db2xvclByb3RvIuIBChlTZW5k" +
          "R3JvdXBDaGF0UmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5s" +
          "dmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SLgoFc2NvcGUYAiABKA4yGS5j" +
          "b20ubHZsNi5wcm90by5DaGF0U2NvcGU6BENMQU4SEwoLY2hhdE1lc3NhZ2UY" +
          "AyABKAkSEgoKY2xpZW50VGltZRgEIAEoAxI6Cg5nbG9iYWxMYW5ndWFnZRgF" +
          "IAEoDjIiLmNvbS5sdmw2LnByb3RvLlRyYW5zbGF0ZUxhbmd1YWdlcyJ+ChpT" +
          "ZW5kR3JvdXBDaGF0UmVzcG9uc2VQcm90bxIwCgZzZW5kZXIYASABKAsyIC5j" +
          "b20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEi4KBnN0YXR1cxgCIAEo" +
          "DjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzIugBCh5SZWNlaXZl" +
          "ZEdyb3VwQ2hhdFJlc3BvbnNlUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29t" +
          "Lmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIuCgVzY29wZRgCIAEoDjIZ" +
          "LmNvbS5sdmw2LnByb3RvLkNoYXRTY29wZToEQ0xBThI2CgdtZXNzYWdlGAMg" +
          "ASgLMiUuY29tLmx2bDYucHJvdG8uR3JvdXBDaGF0TWVzc2FnZVByb3RvEhcK" +
          "C2NoYXRNZXNzYWdlGAQgASgJQgIYARITCgdpc0FkbWluGAUgASgIQgIYASK9" +
          "AQobUHJpdmF0ZUNoYXRQb3N0UmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEo" +
          "CzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SFQoNcmVjaXBp" +
          "ZW50VXVpZBgCIAEoCRIPCgdjb250ZW50GAMgASgJEkQKD2NvbnRlbnRMYW5n" +
          "dWFnZRgEIAEoDjIiLmNvbS5sdmw2LnByb3RvLlRyYW5zbGF0ZUxhbmd1YWdl" +
          "czoHRU5HTElTSCK+AgocUHJpdmF0ZUNoYXRQb3N0UmVzcG9uc2VQcm90bxIw" +
          "CgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclBy" +
          "b3RvEi4KBnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNl" +
          "U3RhdHVzEjIKBHBvc3QYAyABKAsyJC5jb20ubHZsNi5wcm90by5Qcml2YXRl" +
          "Q2hhdFBvc3RQcm90bxJLChJ0cmFuc2xhdGlvblNldHRpbmcYBCABKAsyLy5j" +
          "b20ubHZsNi5wcm90by5Qcml2YXRlQ2hhdERlZmF1bHRMYW5ndWFnZVByb3Rv" +
          "EjsKDGFkbWluTWVzc2FnZRgFIAEoCzIlLmNvbS5sdmw2LnByb3RvLkdyb3Vw" +
          "Q2hhdE1lc3NhZ2VQcm90byLGAQokUmV0cmlldmVQcml2YXRlQ2hhdFBvc3Rz" +
          "UmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3Rv" +
          "Lk1pbmltdW1Vc2VyUHJvdG8SFQoNb3RoZXJVc2VyVXVpZBgCIAEoCRIfChNi" +
          "ZWZvcmVQcml2YXRlQ2hhdElkGAMgASgFQgIYARI0CghsYW5ndWFnZRgEIAEo" +
          "DjIiLmNvbS5sdmw2LnByb3RvLlRyYW5zbGF0ZUxhbmd1YWdlcyL3AQolUmV0" +
          "cmlldmVQcml2YXRlQ2hhdFBvc3RzUmVzcG9uc2VQcm90bxIwCgZzZW5kZXIY" +
          "ASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEjQKBXBv" +
          "c3RzGAIgAygLMiUuY29tLmx2bDYucHJvdG8uR3JvdXBDaGF0TWVzc2FnZVBy" +
          "b3RvEh8KE2JlZm9yZVByaXZhdGVDaGF0SWQYAyABKAVCAhgBEi4KBnN0YXR1" +
          "cxgEIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzEhUKDW90" +
          "aGVyVXNlclV1aWQYBSABKAkirAIKI1RyYW5zbGF0ZVNlbGVjdE1lc3NhZ2Vz" +
          "UmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3Rv" +
          "Lk1pbmltdW1Vc2VyUHJvdG8SKwoIY2hhdFR5cGUYAiABKA4yGS5jb20ubHZs" +
          "Ni5wcm90by5DaGF0U2NvcGUSFQoNb3RoZXJVc2VyVXVpZBgDIAEoCRI0Cghs" +
          "YW5ndWFnZRgEIAEoDjIiLmNvbS5sdmw2LnByb3RvLlRyYW5zbGF0ZUxhbmd1" +
          "YWdlcxJEChZtZXNzYWdlc1RvQmVUcmFuc2xhdGVkGAUgAygLMiQuY29tLmx2" +
          "bDYucHJvdG8uUHJpdmF0ZUNoYXRQb3N0UHJvdG8SEwoLdHJhbnNsYXRlT24Y" +
          "BiABKAgiygEKJFRyYW5zbGF0ZVNlbGVjdE1lc3NhZ2VzUmVzcG9uc2VQcm90" +
          "bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNl" +
          "clByb3RvEkAKEm1lc3NhZ2VzVHJhbnNsYXRlZBgCIAMoCzIkLmNvbS5sdmw2" +
          "LnByb3RvLlByaXZhdGVDaGF0UG9zdFByb3RvEi4KBnN0YXR1cxgDIAEoDjIe" +
          "LmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzQhBCDkV2ZW50Q2hhdFBy" +
          "b3Rv");
      // The runtime invokes this once the root descriptor is built and linked with its
      // dependencies. The static fields are set here and not in the constructor body because only
      // at this point does the root exist.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must come first, because every line below reads MessageTypes through the Descriptor
        // property, which returns this field. Moving it later would dereference null.
        descriptor = root;
        // Index 0 is the first message declared in the serialized file. Every index here must
        // follow that declaration order, or a message class would be paired with another message's
        // descriptor.
        internal__static_com_lorvolin_proto_SendAdminMessageResponseProto__Descriptor = Descriptor.MessageTypes[0];
        // The names match the descriptor's fields by position: SenderUuid pairs with the first
        // field and Message with the second. Each name is looked up as a property on the message
        // type and on its Builder.
        internal__static_com_lorvolin_proto_SendAdminMessageResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SendAdminMessageResponseProto, global::com.lorvolin.proto.SendAdminMessageResponseProto.Builder>(internal__static_com_lorvolin_proto_SendAdminMessageResponseProto__Descriptor,
                new string[] { "SenderUuid", "Message", });
        // Worked case: for MessageTypes[1], the three names Title, Subtitle and Rgb map to fields
        // 0, 1 and 2 of that descriptor. A misspelled name would find no matching property.
        internal__static_com_lorvolin_proto_GeneralNotificationResponseProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_GeneralNotificationResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.GeneralNotificationResponseProto, global::com.lorvolin.proto.GeneralNotificationResponseProto.Builder>(internal__static_com_lorvolin_proto_GeneralNotificationResponseProto__Descriptor,
                new string[] { "Title", "Subtitle", "Rgb", });
        // Five names, one per field and in field order. The position of each name, not its
        // spelling, decides which field it is bound to.
        internal__static_com_lorvolin_proto_SendGroupChatRequestProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_SendGroupChatRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SendGroupChatRequestProto, global::com.lorvolin.proto.SendGroupChatRequestProto.Builder>(internal__static_com_lorvolin_proto_SendGroupChatRequestProto__Descriptor,
                new string[] { "Sender", "Scope", "ChatMessage", "ClientTime", "GlobalLanguage", });
        // Only two names here, Sender and Status, so this table exposes two field accessors.
        internal__static_com_lorvolin_proto_SendGroupChatResponseProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_SendGroupChatResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SendGroupChatResponseProto, global::com.lorvolin.proto.SendGroupChatResponseProto.Builder>(internal__static_com_lorvolin_proto_SendGroupChatResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Sender and Scope fill the same first two positions as in index 2, but each table is
        // bound to its own descriptor. Matching names across messages do not share accessors.
        internal__static_com_lorvolin_proto_ReceivedGroupChatResponseProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_ReceivedGroupChatResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ReceivedGroupChatResponseProto, global::com.lorvolin.proto.ReceivedGroupChatResponseProto.Builder>(internal__static_com_lorvolin_proto_ReceivedGroupChatResponseProto__Descriptor,
                new string[] { "Sender", "Scope", "Message", "ChatMessage", "IsAdmin", });
        // Four names bind the four fields of PrivateChatPostRequestProto in declaration order.
        internal__static_com_lorvolin_proto_PrivateChatPostRequestProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_PrivateChatPostRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PrivateChatPostRequestProto, global::com.lorvolin.proto.PrivateChatPostRequestProto.Builder>(internal__static_com_lorvolin_proto_PrivateChatPostRequestProto__Descriptor,
                new string[] { "Sender", "RecipientUuid", "Content", "ContentLanguage", });
        // Five names, with Post, TranslationSetting and AdminMessage in positions 2 through 4
        // after the shared Sender and Status.
        internal__static_com_lorvolin_proto_PrivateChatPostResponseProto__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_PrivateChatPostResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.PrivateChatPostResponseProto, global::com.lorvolin.proto.PrivateChatPostResponseProto.Builder>(internal__static_com_lorvolin_proto_PrivateChatPostResponseProto__Descriptor,
                new string[] { "Sender", "Status", "Post", "TranslationSetting", "AdminMessage", });
        // BeforePrivateChatId sits at position 2 here; in index 8 the same name also sits at
        // position 2, but against a different descriptor.
        internal__static_com_lorvolin_proto_RetrievePrivateChatPostsRequestProto__Descriptor = Descriptor.MessageTypes[7];
        internal__static_com_lorvolin_proto_RetrievePrivateChatPostsRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrievePrivateChatPostsRequestProto, global::com.lorvolin.proto.RetrievePrivateChatPostsRequestProto.Builder>(internal__static_com_lorvolin_proto_RetrievePrivateChatPostsRequestProto__Descriptor,
                new string[] { "Sender", "OtherUserUuid", "BeforePrivateChatId", "Language", });
        // Order here differs from the request at index 7: Posts is second and OtherUserUuid is
        // last. Each array follows its own message's field order.
        internal__static_com_lorvolin_proto_RetrievePrivateChatPostsResponseProto__Descriptor = Descriptor.MessageTypes[8];
        internal__static_com_lorvolin_proto_RetrievePrivateChatPostsResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrievePrivateChatPostsResponseProto, global::com.lorvolin.proto.RetrievePrivateChatPostsResponseProto.Builder>(internal__static_com_lorvolin_proto_RetrievePrivateChatPostsResponseProto__Descriptor,
                new string[] { "Sender", "Posts", "BeforePrivateChatId", "Status", "OtherUserUuid", });
        // Index 9 carries six names, the most of any table in this class. Its counts run from two,
        // at indexes 0 and 3, up to this six.
        internal__static_com_lorvolin_proto_TranslateSelectMessagesRequestProto__Descriptor = Descriptor.MessageTypes[9];
        internal__static_com_lorvolin_proto_TranslateSelectMessagesRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TranslateSelectMessagesRequestProto, global::com.lorvolin.proto.TranslateSelectMessagesRequestProto.Builder>(internal__static_com_lorvolin_proto_TranslateSelectMessagesRequestProto__Descriptor,
                new string[] { "Sender", "ChatType", "OtherUserUuid", "Language", "MessagesToBeTranslated", "TranslateOn", });
        // Index 10 is the highest index this class reads. A message added to the schema would need
        // a new field pair and a new block here with its own index.
        internal__static_com_lorvolin_proto_TranslateSelectMessagesResponseProto__Descriptor = Descriptor.MessageTypes[10];
        internal__static_com_lorvolin_proto_TranslateSelectMessagesResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.TranslateSelectMessagesResponseProto, global::com.lorvolin.proto.TranslateSelectMessagesResponseProto.Builder>(internal__static_com_lorvolin_proto_TranslateSelectMessagesResponseProto__Descriptor,
                new string[] { "Sender", "MessagesTranslated", "Status", });
        // Returning null gives the runtime no extension registry, so it uses the descriptor as
        // already built.
        return null;
      };
      // Each dependency is passed through its Descriptor property, which runs that class's own
      // static constructor first, so its descriptor exists for linking. The runtime then parses
      // descriptorData, links it against those three, and calls assigner.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::com.lorvolin.proto.Chat.Descriptor, 
            global::com.lorvolin.proto.SharedEnumConfig.Descriptor, 
            global::com.lorvolin.proto.User.Descriptor, 
          }, assigner);
    }
    #endregion
    
    #region Extensions
    /// <summary>
    /// The body is empty, so any registry passed in, null included, is left unchanged and nothing
    /// is registered.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
}

#endregion Designer generated code
