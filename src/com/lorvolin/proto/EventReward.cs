/*
 * Holds the runtime schema for nine message types. The static constructor turns an embedded Base64
 * text into descriptor bytes and asks the protocol buffers library to build a FileDescriptor from
 * them against four imported file descriptors. A callback then stores the built root and fills one
 * message descriptor and one field accessor table per message. Message classes elsewhere in the
 * namespace read these internal statics to serialize their fields and reflect over them. Reading
 * any static member first runs the static constructor, so the built state is in place before it is
 * returned.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.lorvolin.proto {

    #region Messages

    /// <summary>
    /// The debugger attribute makes the debugger step over this class's code by default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public static class EventReward {
        #region Static variables
        /// <summary>
        /// Each message has a pair of statics: its MessageDescriptor, and an accessor table binding
        /// its fields to properties on the message and builder classes. Both stay null until the
        /// assigner callback in the static constructor sets them.
        /// </summary>
        internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_SendTangoGiftRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SendTangoGiftRequestProto, global::com.lorvolin.proto.SendTangoGiftRequestProto.Builder> internal__static_com_lorvolin_proto_SendTangoGiftRequestProto__FieldAccessorTable;
        internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_SendTangoGiftResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SendTangoGiftResponseProto, global::com.lorvolin.proto.SendTangoGiftResponseProto.Builder> internal__static_com_lorvolin_proto_SendTangoGiftResponseProto__FieldAccessorTable;
        internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_ReceivedGiftResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ReceivedGiftResponseProto, global::com.lorvolin.proto.ReceivedGiftResponseProto.Builder> internal__static_com_lorvolin_proto_ReceivedGiftResponseProto__FieldAccessorTable;
        internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_DeleteGiftRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.DeleteGiftRequestProto, global::com.lorvolin.proto.DeleteGiftRequestProto.Builder> internal__static_com_lorvolin_proto_DeleteGiftRequestProto__FieldAccessorTable;
        internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_DeleteGiftResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.DeleteGiftResponseProto, global::com.lorvolin.proto.DeleteGiftResponseProto.Builder> internal__static_com_lorvolin_proto_DeleteGiftResponseProto__FieldAccessorTable;
        internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_CollectGiftRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CollectGiftRequestProto, global::com.lorvolin.proto.CollectGiftRequestProto.Builder> internal__static_com_lorvolin_proto_CollectGiftRequestProto__FieldAccessorTable;
        internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_CollectGiftResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CollectGiftResponseProto, global::com.lorvolin.proto.CollectGiftResponseProto.Builder> internal__static_com_lorvolin_proto_CollectGiftResponseProto__FieldAccessorTable;
        internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_RedeemSecretGiftRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RedeemSecretGiftRequestProto, global::com.lorvolin.proto.RedeemSecretGiftRequestProto.Builder> internal__static_com_lorvolin_proto_RedeemSecretGiftRequestProto__FieldAccessorTable;
        internal static pb::Descriptors.MessageDescriptor internal__static_com_lorvolin_proto_RedeemSecretGiftResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RedeemSecretGiftResponseProto, global::com.lorvolin.proto.RedeemSecretGiftResponseProto.Builder> internal__static_com_lorvolin_proto_RedeemSecretGiftResponseProto__FieldAccessorTable;
        #endregion
        #region Descriptor
        /// <summary>
        /// The first read of this property triggers the static constructor, so callers get the
        /// built file descriptor rather than the unset backing field.
        /// </summary>
        public static pbd.FileDescriptor Descriptor {
            get { return descriptor; }
        }
        /// <summary>
        /// Written once, by the assigner callback, before any message descriptor is read from it.
        /// </summary>
        private static pbd.FileDescriptor descriptor;
        
        /// <summary>
        /// Decodes, builds, then assigns through the callback. The callback only runs on a
        /// successfully built root, so if decoding or building throws, the type initializer fails.
        /// Every later use of this class then raises TypeInitializationException instead of seeing
        /// null statics.
        /// </summary>
        static EventReward() {
            // The concatenated pieces form one Base64 text and are split only to keep source lines
            // short. The decoded bytes are what InternalBuildGeneratedFileFrom parses into the
            // file descriptor.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                  string.Concat(
                    "ChFFdmVudFJld2FyZC5wcm90bxIOY29tLmx2bDYucHJvdG8aCkNoYXQucHJv",
                    "dG8aDFJld2FyZC5wcm90bxoWU2hhcmVkRW51bUNvbmZpZy5wcm90bxoKVXNl",
                    "ci5wcm90byK+AQoZU2VuZFRhbmdvR2lmdFJlcXVlc3RQcm90bxIwCgZzZW5k",
                    "ZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEhIK",
                    "CmNsaWVudFRpbWUYAiABKAMSFAoMdGFuZ29Vc2VySWRzGAMgAygJEhkKEXNl",
                    "bmRlclRhbmdvVXNlcklkGAQgASgJEhEKCWdlbVJld2FyZBgFIAEoBRIXCg9z",
                    "ZW5kZXJUYW5nb05hbWUYBiABKAkiwwEKGlNlbmRUYW5nb0dpZnRSZXNwb25z",
                    "ZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmlt",
                    "dW1Vc2VyUHJvdG8SLgoGc3RhdHVzGAIgASgOMh4uY29tLmx2bDYucHJvdG8u",
                    "UmVzcG9uc2VTdGF0dXMSIgoadGFuZ29Vc2VySWRzTm90SW5Ub29uU3F1YWQY",
                    "AyADKAkSHwoXdGFuZ29Vc2VySWRzSW5Ub29uU3F1YWQYBCADKAkisgEKGVJl",
                    "Y2VpdmVkR2lmdFJlc3BvbnNlUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29t",
                    "Lmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIxCgVzY29wZRgCIAEoDjIZ",
                    "LmNvbS5sdmw2LnByb3RvLkNoYXRTY29wZToHUFJJVkFURRIwCgl1c2VyR2lm",
                    "dHMYAyADKAsyHS5jb20ubHZsNi5wcm90by5Vc2VyR2lmdFByb3RvIn8KFkRl",
                    "bGV0ZUdpZnRSZXF1ZXN0UHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2",
                    "bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIzCgxleHBpcmVkR2lmdHMYAiAD",
                    "KAsyHS5jb20ubHZsNi5wcm90by5Vc2VyR2lmdFByb3RvInsKF0RlbGV0ZUdp",
                    "ZnRSZXNwb25zZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnBy",
                    "b3RvLk1pbmltdW1Vc2VyUHJvdG8SLgoGc3RhdHVzGAIgASgOMh4uY29tLmx2",
                    "bDYucHJvdG8uUmVzcG9uc2VTdGF0dXMigAEKF0NvbGxlY3RHaWZ0UmVxdWVz",
                    "dFByb3RvEkAKBnNlbmRlchgBIAEoCzIwLmNvbS5sdmw2LnByb3RvLk1pbmlt",
                    "dW1Vc2VyUHJvdG9XaXRoTWF4UmVzb3VyY2VzEhIKCmNsaWVudFRpbWUYAiAB",
                    "KAMSDwoHdWdVdWlkcxgDIAMoCSK9AQoYQ29sbGVjdEdpZnRSZXNwb25zZVBy",
                    "b3RvEkAKBnNlbmRlchgBIAEoCzIwLmNvbS5sdmw2LnByb3RvLk1pbmltdW1V",
                    "c2VyUHJvdG9XaXRoTWF4UmVzb3VyY2VzEi8KBnJld2FyZBgCIAEoCzIfLmNv",
                    "bS5sdmw2LnByb3RvLlVzZXJSZXdhcmRQcm90bxIuCgZzdGF0dXMYAyABKA4y",
                    "Hi5jb20ubHZsNi5wcm90by5SZXNwb25zZVN0YXR1cyJ2ChxSZWRlZW1TZWNy",
                    "ZXRHaWZ0UmVxdWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2",
                    "LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SEgoKY2xpZW50VGltZRgCIAEoAxIQ",
                    "Cgh1aXNnVXVpZBgDIAMoCSLlAQodUmVkZWVtU2VjcmV0R2lmdFJlc3BvbnNl",
                    "UHJvdG8SLQoDbXVwGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVz",
                    "ZXJQcm90bxI0CgdudUdpZnRzGAIgAygLMiMuY29tLmx2bDYucHJvdG8uVXNl",
                    "clNlY3JldEdpZnRQcm90bxIuCgZzdGF0dXMYAyABKA4yHi5jb20ubHZsNi5w",
                    "cm90by5SZXNwb25zZVN0YXR1cxIvCgZyZXdhcmQYBCABKAsyHy5jb20ubHZs",
                    "Ni5wcm90by5Vc2VyUmV3YXJkUHJvdG9CEkIQRXZlbnRSZXdhcmRQcm90bw=="));
            // The library runs this callback once the FileDescriptor is built, passing that root.
            // The callback wires up every static declared above.
            pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
                // This must come first. The lines below read MessageTypes through the Descriptor
                // property, which returns this field, so moving it later would dereference null.
                descriptor = root;
                // The index is the message's position in the encoded descriptor, so indexes 0 to 8
                // here must follow that order. A shifted index would attach one message's
                // descriptor to another message's class.
                internal__static_com_lorvolin_proto_SendTangoGiftRequestProto__Descriptor = Descriptor.MessageTypes[0];
                // The table pairs the descriptor's fields with the names in this array by
                // position, so the array needs one name per field, in field order. Here the first
                // field maps to Sender, the second to ClientTime, and so on through the sixth
                // name.
                internal__static_com_lorvolin_proto_SendTangoGiftRequestProto__FieldAccessorTable =
                        new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SendTangoGiftRequestProto, global::com.lorvolin.proto.SendTangoGiftRequestProto.Builder>(internal__static_com_lorvolin_proto_SendTangoGiftRequestProto__Descriptor,
                                new string[] { "Sender", "ClientTime", "TangoUserIds", "SenderTangoUserId", "GemReward", "SenderTangoName", });
                internal__static_com_lorvolin_proto_SendTangoGiftResponseProto__Descriptor = Descriptor.MessageTypes[1];
                internal__static_com_lorvolin_proto_SendTangoGiftResponseProto__FieldAccessorTable =
                        new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SendTangoGiftResponseProto, global::com.lorvolin.proto.SendTangoGiftResponseProto.Builder>(internal__static_com_lorvolin_proto_SendTangoGiftResponseProto__Descriptor,
                                new string[] { "Sender", "Status", "TangoUserIdsNotInToonSquad", "TangoUserIdsInToonSquad", });
                // Three names here, so this message's fields line up as Sender, Scope, then
                // UserGifts. Inserting a name in the middle would shift every later field onto the
                // wrong property.
                internal__static_com_lorvolin_proto_ReceivedGiftResponseProto__Descriptor = Descriptor.MessageTypes[2];
                internal__static_com_lorvolin_proto_ReceivedGiftResponseProto__FieldAccessorTable =
                        new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ReceivedGiftResponseProto, global::com.lorvolin.proto.ReceivedGiftResponseProto.Builder>(internal__static_com_lorvolin_proto_ReceivedGiftResponseProto__Descriptor,
                                new string[] { "Sender", "Scope", "UserGifts", });
                internal__static_com_lorvolin_proto_DeleteGiftRequestProto__Descriptor = Descriptor.MessageTypes[3];
                internal__static_com_lorvolin_proto_DeleteGiftRequestProto__FieldAccessorTable =
                        new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.DeleteGiftRequestProto, global::com.lorvolin.proto.DeleteGiftRequestProto.Builder>(internal__static_com_lorvolin_proto_DeleteGiftRequestProto__Descriptor,
                                new string[] { "Sender", "ExpiredGifts", });
                internal__static_com_lorvolin_proto_DeleteGiftResponseProto__Descriptor = Descriptor.MessageTypes[4];
                internal__static_com_lorvolin_proto_DeleteGiftResponseProto__FieldAccessorTable =
                        new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.DeleteGiftResponseProto, global::com.lorvolin.proto.DeleteGiftResponseProto.Builder>(internal__static_com_lorvolin_proto_DeleteGiftResponseProto__Descriptor,
                                new string[] { "Sender", "Status", });
                // Each string is the property name the accessor looks up on both the message and
                // the builder. Renaming UgUuids there without changing this string breaks
                // reflective access to that field.
                internal__static_com_lorvolin_proto_CollectGiftRequestProto__Descriptor = Descriptor.MessageTypes[5];
                internal__static_com_lorvolin_proto_CollectGiftRequestProto__FieldAccessorTable =
                        new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CollectGiftRequestProto, global::com.lorvolin.proto.CollectGiftRequestProto.Builder>(internal__static_com_lorvolin_proto_CollectGiftRequestProto__Descriptor,
                                new string[] { "Sender", "ClientTime", "UgUuids", });
                internal__static_com_lorvolin_proto_CollectGiftResponseProto__Descriptor = Descriptor.MessageTypes[6];
                internal__static_com_lorvolin_proto_CollectGiftResponseProto__FieldAccessorTable =
                        new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.CollectGiftResponseProto, global::com.lorvolin.proto.CollectGiftResponseProto.Builder>(internal__static_com_lorvolin_proto_CollectGiftResponseProto__Descriptor,
                                new string[] { "Sender", "Reward", "Status", });
                internal__static_com_lorvolin_proto_RedeemSecretGiftRequestProto__Descriptor = Descriptor.MessageTypes[7];
                internal__static_com_lorvolin_proto_RedeemSecretGiftRequestProto__FieldAccessorTable =
                        new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RedeemSecretGiftRequestProto, global::com.lorvolin.proto.RedeemSecretGiftRequestProto.Builder>(internal__static_com_lorvolin_proto_RedeemSecretGiftRequestProto__Descriptor,
                                new string[] { "Sender", "ClientTime", "UisgUuid", });
                // This is the last entry, index 8, giving nine message types in total and matching
                // the nine descriptor and table pairs declared at the top.
                internal__static_com_lorvolin_proto_RedeemSecretGiftResponseProto__Descriptor = Descriptor.MessageTypes[8];
                // The first name here is Mup rather than Sender, because the names belong to each
                // message and are not shared across tables.
                internal__static_com_lorvolin_proto_RedeemSecretGiftResponseProto__FieldAccessorTable =
                        new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RedeemSecretGiftResponseProto, global::com.lorvolin.proto.RedeemSecretGiftResponseProto.Builder>(internal__static_com_lorvolin_proto_RedeemSecretGiftResponseProto__Descriptor,
                                new string[] { "Mup", "NuGifts", "Status", "Reward", });
                // Returning null hands no extension registry back to the library, which fits this
                // file registering no extensions.
                return null;
            };
            // The array supplies the built descriptors of the imported files. Reading each
            // Descriptor property runs that class's static constructor first, so imported types
            // already exist when this file's fields refer to them. Count and order must line up
            // with the imports recorded in the encoded bytes.
            pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
                new pbd::FileDescriptor[] {
                    global::com.lorvolin.proto.Chat.Descriptor, 
                    global::com.lorvolin.proto.Reward.Descriptor, 
                    global::com.lorvolin.proto.SharedEnumConfig.Descriptor, 
                    global::com.lorvolin.proto.User.Descriptor, 
                }, assigner);
        }
        #endregion
        /// <summary>
        /// The body is empty, so calling this leaves the registry unchanged. It can still be called
        /// the same way as other files' registration methods.
        /// </summary>
        public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
        }
    }
    #endregion
    
}
