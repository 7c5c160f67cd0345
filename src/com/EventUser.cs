/*
 * Builds the protocol buffers file descriptor for 22 user request and response message types, and
 * caches one descriptor and one reflection accessor table for each type in static fields. The work
 * runs in the static constructor, before anything reads from the class. The constructor decodes
 * base64 text into serialized descriptor bytes. It hands those bytes, the descriptors of five
 * dependency files and a callback to the protocol buffers runtime. The runtime links the file and
 * then invokes the callback, which stores the root descriptor and fills every cached field by
 * index. Message classes can read these internal fields only after that callback has finished.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com {
  namespace lorvolin {
    namespace proto {
      /// <summary>
      /// DebuggerNonUserCode lets the debugger step over this class by default, so a breakpoint
      /// inside the static constructor may need "Just My Code" turned off to be hit. The three
      /// attributes do not change what the code does at run time.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
      public static class EventUser {
        #region Static variables
        /// <summary>
        /// Each message type gets two fields, a descriptor and an accessor table, declared in the
        /// same order as its index in Descriptor.MessageTypes (this one is index 0). All 44 fields
        /// stay null until the assigner callback in the static constructor sets them. Any read
        /// through the class triggers that constructor first, so outside callers never see the null
        /// state.
        /// </summary>
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserCreateRequestProto__Descriptor;
        /// <summary>
        /// The accessor table pairs the immutable message class with its Builder. Reflection-based
        /// features such as generic field get and set, merging and text formatting go through it,
        /// so it must match the descriptor stored just above it.
        /// </summary>
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserCreateRequestProto, global::com.lorvolin.proto.UserCreateRequestProto.Builder> internal__static_com_lorvolin_proto_UserCreateRequestProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserCreateResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserCreateResponseProto, global::com.lorvolin.proto.UserCreateResponseProto.Builder> internal__static_com_lorvolin_proto_UserCreateResponseProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_LevelUpRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.LevelUpRequestProto, global::com.lorvolin.proto.LevelUpRequestProto.Builder> internal__static_com_lorvolin_proto_LevelUpRequestProto__FieldAccessorTable;
        /// <summary>
        /// Index 3. Like most response types here, it carries a Sender and a Status.
        /// </summary>
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_LevelUpResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.LevelUpResponseProto, global::com.lorvolin.proto.LevelUpResponseProto.Builder> internal__static_com_lorvolin_proto_LevelUpResponseProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrieveUsersForUserIdsRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveUsersForUserIdsRequestProto, global::com.lorvolin.proto.RetrieveUsersForUserIdsRequestProto.Builder> internal__static_com_lorvolin_proto_RetrieveUsersForUserIdsRequestProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_RetrieveUsersForUserIdsResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveUsersForUserIdsResponseProto, global::com.lorvolin.proto.RetrieveUsersForUserIdsResponseProto.Builder> internal__static_com_lorvolin_proto_RetrieveUsersForUserIdsResponseProto__FieldAccessorTable;
        /// <summary>
        /// Index 6 has no response type after it. Index 7 is a response type with no request in
        /// this file, so the pairing of a request followed by its response is broken at 6 and 7 and
        /// resumes at 8.
        /// </summary>
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_LogoutRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.LogoutRequestProto, global::com.lorvolin.proto.LogoutRequestProto.Builder> internal__static_com_lorvolin_proto_LogoutRequestProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UpdateClientUserResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateClientUserResponseProto, global::com.lorvolin.proto.UpdateClientUserResponseProto.Builder> internal__static_com_lorvolin_proto_UpdateClientUserResponseProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SetFacebookIdRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetFacebookIdRequestProto, global::com.lorvolin.proto.SetFacebookIdRequestProto.Builder> internal__static_com_lorvolin_proto_SetFacebookIdRequestProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SetFacebookIdResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetFacebookIdResponseProto, global::com.lorvolin.proto.SetFacebookIdResponseProto.Builder> internal__static_com_lorvolin_proto_SetFacebookIdResponseProto__FieldAccessorTable;
        /// <summary>
        /// Index 10. Its accessor table lists seven fields, the largest count after the index 0
        /// request.
        /// </summary>
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UpdateUserCurrencyRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateUserCurrencyRequestProto, global::com.lorvolin.proto.UpdateUserCurrencyRequestProto.Builder> internal__static_com_lorvolin_proto_UpdateUserCurrencyRequestProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UpdateUserCurrencyResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateUserCurrencyResponseProto, global::com.lorvolin.proto.UpdateUserCurrencyResponseProto.Builder> internal__static_com_lorvolin_proto_UpdateUserCurrencyResponseProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SetGameCenterIdRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetGameCenterIdRequestProto, global::com.lorvolin.proto.SetGameCenterIdRequestProto.Builder> internal__static_com_lorvolin_proto_SetGameCenterIdRequestProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SetGameCenterIdResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetGameCenterIdResponseProto, global::com.lorvolin.proto.SetGameCenterIdResponseProto.Builder> internal__static_com_lorvolin_proto_SetGameCenterIdResponseProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SetAvatarMonsterRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetAvatarMonsterRequestProto, global::com.lorvolin.proto.SetAvatarMonsterRequestProto.Builder> internal__static_com_lorvolin_proto_SetAvatarMonsterRequestProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SetAvatarMonsterResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetAvatarMonsterResponseProto, global::com.lorvolin.proto.SetAvatarMonsterResponseProto.Builder> internal__static_com_lorvolin_proto_SetAvatarMonsterResponseProto__FieldAccessorTable;
        /// <summary>
        /// Index 16. Both the request and the response at 17 carry a TaskState field.
        /// </summary>
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UpdateClientTaskStateRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateClientTaskStateRequestProto, global::com.lorvolin.proto.UpdateClientTaskStateRequestProto.Builder> internal__static_com_lorvolin_proto_UpdateClientTaskStateRequestProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UpdateClientTaskStateResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateClientTaskStateResponseProto, global::com.lorvolin.proto.UpdateClientTaskStateResponseProto.Builder> internal__static_com_lorvolin_proto_UpdateClientTaskStateResponseProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UpdateUserStrengthRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateUserStrengthRequestProto, global::com.lorvolin.proto.UpdateUserStrengthRequestProto.Builder> internal__static_com_lorvolin_proto_UpdateUserStrengthRequestProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UpdateUserStrengthResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateUserStrengthResponseProto, global::com.lorvolin.proto.UpdateUserStrengthResponseProto.Builder> internal__static_com_lorvolin_proto_UpdateUserStrengthResponseProto__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SetTangoIdRequestProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetTangoIdRequestProto, global::com.lorvolin.proto.SetTangoIdRequestProto.Builder> internal__static_com_lorvolin_proto_SetTangoIdRequestProto__FieldAccessorTable;
        /// <summary>
        /// Index 21, the last of the 22 entries. Any new message type added to the serialized
        /// descriptor would take index 22 and need its own pair of fields here.
        /// </summary>
        internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_SetTangoIdResponseProto__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetTangoIdResponseProto, global::com.lorvolin.proto.SetTangoIdResponseProto.Builder> internal__static_com_lorvolin_proto_SetTangoIdResponseProto__FieldAccessorTable;
        #endregion

        #region Descriptor
        /// <summary>
        /// Reading this property from outside the class runs the static constructor first, so
        /// callers get the built descriptor. Inside the assigner callback it returns the root only
        /// because the callback assigns the backing field before it reads this property.
        /// </summary>
        public static pbd::FileDescriptor Descriptor {
          get { return descriptor; }
        }
        /// <summary>
        /// Written only inside the assigner callback. Before the callback runs it is null, and the
        /// Descriptor property would return null too.
        /// </summary>
        private static pbd::FileDescriptor descriptor;

        /// <summary>
        /// The runtime runs this constructor once, before the first access to any static member,
        /// and blocks other threads until it finishes. If anything in it throws, for example bad
        /// base64 or a failed link, later accesses to the class raise TypeInitializationException
        /// in that application domain.
        /// </summary>
        static EventUser() {
          // The chunks are joined into one string before decoding, so their order matters.
          // Changing, adding or removing any character changes the decoded bytes or makes
          // FromBase64String throw FormatException. The result is the serialized descriptor that
          // the runtime parses below.
          byte[] descriptorData = global::System.Convert.FromBase64String(
              string.Concat(
                  "Cg9FdmVudFVzZXIucHJvdG8SDmNvbS5sdmw2LnByb3RvGhJNb25zdGVyU3R1", 
                  "ZmYucHJvdG8aDlJlc2VhcmNoLnByb3RvGhZTaGFyZWRFbnVtQ29uZmlnLnBy", 
                  "b3RvGg9TdHJ1Y3R1cmUucHJvdG8aClVzZXIucHJvdG8i9gEKFlVzZXJDcmVh", 
                  "dGVSZXF1ZXN0UHJvdG8SDAoEdWRpZBgBIAEoCRIMCgRuYW1lGAIgASgJEhMK", 
                  "C2RldmljZVRva2VuGAMgASgJEhIKCmZhY2Vib29rSWQYBCABKAkSPQoQc3Ry", 
                  "dWN0c0p1c3RCdWlsdBgFIAMoCzIjLmNvbS5sdmw2LnByb3RvLlR1dG9yaWFs", 
                  "U3RydWN0UHJvdG8SDAoEY2FzaBgKIAEoBRILCgNvaWwYCyABKAUSDAoEZ2Vt", 
                  "cxgMIAEoBRINCgVlbWFpbBgNIAEoCRIOCgZmYkRhdGEYDiABKAkSEAoIcGxh", 
                  "dGZvcm0YDyABKAkiSQoXVXNlckNyZWF0ZVJlc3BvbnNlUHJvdG8SLgoGc3Rh", 
                  "dHVzGAIgASgOMh4uY29tLmx2bDYucHJvdG8uUmVzcG9uc2VTdGF0dXMiWgoT", 
                  "TGV2ZWxVcFJlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZs", 
                  "Ni5wcm90by5NaW5pbXVtVXNlclByb3RvEhEKCW5leHRMZXZlbBgCIAEoBSJ4", 
                  "ChRMZXZlbFVwUmVzcG9uc2VQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20u", 
                  "bHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEi4KBnN0YXR1cxgCIAEoDjIe", 
                  "LmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzIpIBCiNSZXRyaWV2ZVVz", 
                  "ZXJzRm9yVXNlcklkc1JlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5j", 
                  "b20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEhoKEnJlcXVlc3RlZFVz", 
                  "ZXJVdWlkcxgCIAMoCRIdChVpbmNsdWRlQ3VyTW9uc3RlclRlYW0YAyABKAgi", 
                  "iQIKJFJldHJpZXZlVXNlcnNGb3JVc2VySWRzUmVzcG9uc2VQcm90bxIwCgZz", 
                  "ZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3Rv", 
                  "EjUKDnJlcXVlc3RlZFVzZXJzGAIgAygLMh0uY29tLmx2bDYucHJvdG8uRnVs", 
                  "bFVzZXJQcm90bxI8CgdjdXJUZWFtGAMgAygLMisuY29tLmx2bDYucHJvdG8u", 
                  "VXNlckN1cnJlbnRNb25zdGVyVGVhbVByb3RvEjoKDHVzZXJSZXNlYXJjaBgE", 
                  "IAMoCzIkLmNvbS5sdmw2LnByb3RvLkFsbFVzZXJSZXNlYXJjaFByb3RvIkYK", 
                  "EkxvZ291dFJlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZs", 
                  "Ni5wcm90by5NaW5pbXVtVXNlclByb3RvImgKHVVwZGF0ZUNsaWVudFVzZXJS", 
                  "ZXNwb25zZVByb3RvEi0KBnNlbmRlchgBIAEoCzIdLmNvbS5sdmw2LnByb3Rv", 
                  "LkZ1bGxVc2VyUHJvdG8SGAoQdGltZU9mVXNlclVwZGF0ZRgCIAEoAyKQAQoZ", 
                  "U2V0RmFjZWJvb2tJZFJlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5j", 
                  "b20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEgwKBGZiSWQYAiABKAkS", 
                  "FAoMaXNVc2VyQ3JlYXRlGAMgASgIEg0KBWVtYWlsGAQgASgJEg4KBmZiRGF0", 
                  "YRgFIAEoCSKyAQoaU2V0RmFjZWJvb2tJZFJlc3BvbnNlUHJvdG8SMAoGc2Vu", 
                  "ZGVyGAEgASgLMiAuY29tLmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIu", 
                  "CgZzdGF0dXMYAiABKA4yHi5jb20ubHZsNi5wcm90by5SZXNwb25zZVN0YXR1", 
                  "cxIyCghleGlzdGluZxgDIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1V", 
                  "c2VyUHJvdG8ivwEKHlVwZGF0ZVVzZXJDdXJyZW5jeVJlcXVlc3RQcm90bxIw", 
                  "CgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclBy", 
                  "b3RvEhEKCWNhc2hTcGVudBgCIAEoERIQCghvaWxTcGVudBgDIAEoERIRCgln", 
                  "ZW1zU3BlbnQYBCABKBESEgoKY2xpZW50VGltZRgFIAEoAxIOCgZyZWFzb24Y", 
                  "BiABKAkSDwoHZGV0YWlscxgHIAEoCSKDAQofVXBkYXRlVXNlckN1cnJlbmN5", 
                  "UmVzcG9uc2VQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90", 
                  "by5NaW5pbXVtVXNlclByb3RvEi4KBnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2", 
                  "LnByb3RvLlJlc3BvbnNlU3RhdHVzImUKG1NldEdhbWVDZW50ZXJJZFJlcXVl", 
                  "c3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5p", 
                  "bXVtVXNlclByb3RvEhQKDGdhbWVDZW50ZXJJZBgCIAEoCSKWAQocU2V0R2Ft", 
                  "ZUNlbnRlcklkUmVzcG9uc2VQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20u", 
                  "bHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEhQKDGdhbWVDZW50ZXJJZBgC", 
                  "IAEoCRIuCgZzdGF0dXMYAyABKA4yHi5jb20ubHZsNi5wcm90by5SZXNwb25z", 
                  "ZVN0YXR1cyJjChxTZXRBdmF0YXJNb25zdGVyUmVxdWVzdFByb3RvEjAKBnNl", 
                  "bmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8S", 
                  "EQoJbW9uc3RlcklkGAIgASgFIoEBCh1TZXRBdmF0YXJNb25zdGVyUmVzcG9u", 
                  "c2VQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5p", 
                  "bXVtVXNlclByb3RvEi4KBnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3Rv", 
                  "LlJlc3BvbnNlU3RhdHVzImgKIVVwZGF0ZUNsaWVudFRhc2tTdGF0ZVJlcXVl", 
                  "c3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5NaW5p", 
                  "bXVtVXNlclByb3RvEhEKCXRhc2tTdGF0ZRgCIAEoDCKZAQoiVXBkYXRlQ2xp", 
                  "ZW50VGFza1N0YXRlUmVzcG9uc2VQcm90bxIwCgZzZW5kZXIYASABKAsyIC5j", 
                  "b20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEhEKCXRhc2tTdGF0ZRgC", 
                  "IAEoDBIuCgZzdGF0dXMYAyABKA4yHi5jb20ubHZsNi5wcm90by5SZXNwb25z", 
                  "ZVN0YXR1cyKaAQoeVXBkYXRlVXNlclN0cmVuZ3RoUmVxdWVzdFByb3RvEjAK", 
                  "BnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJv", 
                  "dG8SFwoPdXBkYXRlZFN0cmVuZ3RoGAIgASgDEhUKDWhpZ2hlc3RUb29uSHAY", 
                  "AyABKAUSFgoOaGlnaGVzdFRvb25BdGsYBCABKAUigwEKH1VwZGF0ZVVzZXJT", 
                  "dHJlbmd0aFJlc3BvbnNlUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2", 
                  "bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIuCgZzdGF0dXMYAiABKA4yHi5j", 
                  "b20ubHZsNi5wcm90by5SZXNwb25zZVN0YXR1cyJbChZTZXRUYW5nb0lkUmVx", 
                  "dWVzdFByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnByb3RvLk1p", 
                  "bmltdW1Vc2VyUHJvdG8SDwoHdGFuZ29JZBgCIAEoCSKMAQoXU2V0VGFuZ29J", 
                  "ZFJlc3BvbnNlUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29tLmx2bDYucHJv", 
                  "dG8uTWluaW11bVVzZXJQcm90bxIPCgd0YW5nb0lkGAIgASgJEi4KBnN0YXR1", 
                  "cxgDIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzQhBCDkV2", 
                  "ZW50VXNlclByb3Rv"));
          // The runtime calls this delegate with the linked root descriptor. The first statement
          // must store the root, because every following line reads the Descriptor property. If
          // the store were moved later, Descriptor.MessageTypes[0] would be read through a null
          // reference and throw.
          pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
            descriptor = root;
            // MessageTypes lists messages in the order they are declared in the serialized file.
            // Each hard-coded index must therefore match that order, or an accessor table would
            // pair a message class with another type's descriptor.
            internal__static_com_lorvolin_proto_UserCreateRequestProto__Descriptor = Descriptor.MessageTypes[0];
            // The accessor table matches each property name to the descriptor's fields by
            // position, and uses reflection to find the member that reads or writes each field.
            // Here 11 names map to 11 fields. The trailing comma adds no empty entry, but a name
            // missing from the middle would shift every later field onto the wrong property.
            internal__static_com_lorvolin_proto_UserCreateRequestProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserCreateRequestProto, global::com.lorvolin.proto.UserCreateRequestProto.Builder>(internal__static_com_lorvolin_proto_UserCreateRequestProto__Descriptor,
                        new string[] { "Udid", "Name", "DeviceToken", "FacebookId", "StructsJustBuilt", "Cash", "Oil", "Gems", "Email", "FbData", "Platform", });
            // A response with a single field, so the names array has exactly one entry.
            internal__static_com_lorvolin_proto_UserCreateResponseProto__Descriptor = Descriptor.MessageTypes[1];
            internal__static_com_lorvolin_proto_UserCreateResponseProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserCreateResponseProto, global::com.lorvolin.proto.UserCreateResponseProto.Builder>(internal__static_com_lorvolin_proto_UserCreateResponseProto__Descriptor,
                        new string[] { "Status", });
            // Two names: Sender is matched to the first field, NextLevel to the second.
            internal__static_com_lorvolin_proto_LevelUpRequestProto__Descriptor = Descriptor.MessageTypes[2];
            internal__static_com_lorvolin_proto_LevelUpRequestProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.LevelUpRequestProto, global::com.lorvolin.proto.LevelUpRequestProto.Builder>(internal__static_com_lorvolin_proto_LevelUpRequestProto__Descriptor,
                        new string[] { "Sender", "NextLevel", });
            internal__static_com_lorvolin_proto_LevelUpResponseProto__Descriptor = Descriptor.MessageTypes[3];
            internal__static_com_lorvolin_proto_LevelUpResponseProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.LevelUpResponseProto, global::com.lorvolin.proto.LevelUpResponseProto.Builder>(internal__static_com_lorvolin_proto_LevelUpResponseProto__Descriptor,
                        new string[] { "Sender", "Status", });
            // Three names. The kind of accessor used for each one, single or repeated, comes from
            // the descriptor's field and not from the name.
            internal__static_com_lorvolin_proto_RetrieveUsersForUserIdsRequestProto__Descriptor = Descriptor.MessageTypes[4];
            internal__static_com_lorvolin_proto_RetrieveUsersForUserIdsRequestProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveUsersForUserIdsRequestProto, global::com.lorvolin.proto.RetrieveUsersForUserIdsRequestProto.Builder>(internal__static_com_lorvolin_proto_RetrieveUsersForUserIdsRequestProto__Descriptor,
                        new string[] { "Sender", "RequestedUserUuids", "IncludeCurMonsterTeam", });
            // Four names. Three of them follow Sender in this response, so the descriptor must
            // declare four fields in this same order.
            internal__static_com_lorvolin_proto_RetrieveUsersForUserIdsResponseProto__Descriptor = Descriptor.MessageTypes[5];
            internal__static_com_lorvolin_proto_RetrieveUsersForUserIdsResponseProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.RetrieveUsersForUserIdsResponseProto, global::com.lorvolin.proto.RetrieveUsersForUserIdsResponseProto.Builder>(internal__static_com_lorvolin_proto_RetrieveUsersForUserIdsResponseProto__Descriptor,
                        new string[] { "Sender", "RequestedUsers", "CurTeam", "UserResearch", });
            // A request with only Sender. Nothing else is declared at this index, so the table has
            // one accessor.
            internal__static_com_lorvolin_proto_LogoutRequestProto__Descriptor = Descriptor.MessageTypes[6];
            internal__static_com_lorvolin_proto_LogoutRequestProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.LogoutRequestProto, global::com.lorvolin.proto.LogoutRequestProto.Builder>(internal__static_com_lorvolin_proto_LogoutRequestProto__Descriptor,
                        new string[] { "Sender", });
            // Index 7 is a response type without a matching request at index 6. The indices are
            // not paired by parity from here on: request types sit at even indices again starting
            // at 8.
            internal__static_com_lorvolin_proto_UpdateClientUserResponseProto__Descriptor = Descriptor.MessageTypes[7];
            internal__static_com_lorvolin_proto_UpdateClientUserResponseProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateClientUserResponseProto, global::com.lorvolin.proto.UpdateClientUserResponseProto.Builder>(internal__static_com_lorvolin_proto_UpdateClientUserResponseProto__Descriptor,
                        new string[] { "Sender", "TimeOfUserUpdate", });
            // Five names, including IsUserCreate and Email, matched in order to the descriptor's
            // five fields.
            internal__static_com_lorvolin_proto_SetFacebookIdRequestProto__Descriptor = Descriptor.MessageTypes[8];
            internal__static_com_lorvolin_proto_SetFacebookIdRequestProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetFacebookIdRequestProto, global::com.lorvolin.proto.SetFacebookIdRequestProto.Builder>(internal__static_com_lorvolin_proto_SetFacebookIdRequestProto__Descriptor,
                        new string[] { "Sender", "FbId", "IsUserCreate", "Email", "FbData", });
            internal__static_com_lorvolin_proto_SetFacebookIdResponseProto__Descriptor = Descriptor.MessageTypes[9];
            internal__static_com_lorvolin_proto_SetFacebookIdResponseProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetFacebookIdResponseProto, global::com.lorvolin.proto.SetFacebookIdResponseProto.Builder>(internal__static_com_lorvolin_proto_SetFacebookIdResponseProto__Descriptor,
                        new string[] { "Sender", "Status", "Existing", });
            // Seven names. CashSpent, OilSpent and GemsSpent take fields two to four, and
            // ClientTime, Reason and Details follow, in the descriptor's order.
            internal__static_com_lorvolin_proto_UpdateUserCurrencyRequestProto__Descriptor = Descriptor.MessageTypes[10];
            internal__static_com_lorvolin_proto_UpdateUserCurrencyRequestProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateUserCurrencyRequestProto, global::com.lorvolin.proto.UpdateUserCurrencyRequestProto.Builder>(internal__static_com_lorvolin_proto_UpdateUserCurrencyRequestProto__Descriptor,
                        new string[] { "Sender", "CashSpent", "OilSpent", "GemsSpent", "ClientTime", "Reason", "Details", });
            internal__static_com_lorvolin_proto_UpdateUserCurrencyResponseProto__Descriptor = Descriptor.MessageTypes[11];
            internal__static_com_lorvolin_proto_UpdateUserCurrencyResponseProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateUserCurrencyResponseProto, global::com.lorvolin.proto.UpdateUserCurrencyResponseProto.Builder>(internal__static_com_lorvolin_proto_UpdateUserCurrencyResponseProto__Descriptor,
                        new string[] { "Sender", "Status", });
            // Two names, the same shape as the other single-identifier requests at indices 14 and
            // 20.
            internal__static_com_lorvolin_proto_SetGameCenterIdRequestProto__Descriptor = Descriptor.MessageTypes[12];
            internal__static_com_lorvolin_proto_SetGameCenterIdRequestProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetGameCenterIdRequestProto, global::com.lorvolin.proto.SetGameCenterIdRequestProto.Builder>(internal__static_com_lorvolin_proto_SetGameCenterIdRequestProto__Descriptor,
                        new string[] { "Sender", "GameCenterId", });
            // Three names, with Status last. This differs from the two-field responses, where
            // Status is second.
            internal__static_com_lorvolin_proto_SetGameCenterIdResponseProto__Descriptor = Descriptor.MessageTypes[13];
            internal__static_com_lorvolin_proto_SetGameCenterIdResponseProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetGameCenterIdResponseProto, global::com.lorvolin.proto.SetGameCenterIdResponseProto.Builder>(internal__static_com_lorvolin_proto_SetGameCenterIdResponseProto__Descriptor,
                        new string[] { "Sender", "GameCenterId", "Status", });
            // Index 14. MonsterId is the second field after Sender.
            internal__static_com_lorvolin_proto_SetAvatarMonsterRequestProto__Descriptor = Descriptor.MessageTypes[14];
            internal__static_com_lorvolin_proto_SetAvatarMonsterRequestProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetAvatarMonsterRequestProto, global::com.lorvolin.proto.SetAvatarMonsterRequestProto.Builder>(internal__static_com_lorvolin_proto_SetAvatarMonsterRequestProto__Descriptor,
                        new string[] { "Sender", "MonsterId", });
            internal__static_com_lorvolin_proto_SetAvatarMonsterResponseProto__Descriptor = Descriptor.MessageTypes[15];
            internal__static_com_lorvolin_proto_SetAvatarMonsterResponseProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetAvatarMonsterResponseProto, global::com.lorvolin.proto.SetAvatarMonsterResponseProto.Builder>(internal__static_com_lorvolin_proto_SetAvatarMonsterResponseProto__Descriptor,
                        new string[] { "Sender", "Status", });
            // Index 16. TaskState is the second field, and the response at 17 echoes it before
            // Status.
            internal__static_com_lorvolin_proto_UpdateClientTaskStateRequestProto__Descriptor = Descriptor.MessageTypes[16];
            internal__static_com_lorvolin_proto_UpdateClientTaskStateRequestProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateClientTaskStateRequestProto, global::com.lorvolin.proto.UpdateClientTaskStateRequestProto.Builder>(internal__static_com_lorvolin_proto_UpdateClientTaskStateRequestProto__Descriptor,
                        new string[] { "Sender", "TaskState", });
            internal__static_com_lorvolin_proto_UpdateClientTaskStateResponseProto__Descriptor = Descriptor.MessageTypes[17];
            internal__static_com_lorvolin_proto_UpdateClientTaskStateResponseProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateClientTaskStateResponseProto, global::com.lorvolin.proto.UpdateClientTaskStateResponseProto.Builder>(internal__static_com_lorvolin_proto_UpdateClientTaskStateResponseProto__Descriptor,
                        new string[] { "Sender", "TaskState", "Status", });
            // Four names. UpdatedStrength comes before HighestToonHp and HighestToonAtk, following
            // the descriptor's order.
            internal__static_com_lorvolin_proto_UpdateUserStrengthRequestProto__Descriptor = Descriptor.MessageTypes[18];
            internal__static_com_lorvolin_proto_UpdateUserStrengthRequestProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateUserStrengthRequestProto, global::com.lorvolin.proto.UpdateUserStrengthRequestProto.Builder>(internal__static_com_lorvolin_proto_UpdateUserStrengthRequestProto__Descriptor,
                        new string[] { "Sender", "UpdatedStrength", "HighestToonHp", "HighestToonAtk", });
            // Same two-field shape as the other Sender and Status responses.
            internal__static_com_lorvolin_proto_UpdateUserStrengthResponseProto__Descriptor = Descriptor.MessageTypes[19];
            internal__static_com_lorvolin_proto_UpdateUserStrengthResponseProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UpdateUserStrengthResponseProto, global::com.lorvolin.proto.UpdateUserStrengthResponseProto.Builder>(internal__static_com_lorvolin_proto_UpdateUserStrengthResponseProto__Descriptor,
                        new string[] { "Sender", "Status", });
            // Index 20. TangoId is the second field after Sender.
            internal__static_com_lorvolin_proto_SetTangoIdRequestProto__Descriptor = Descriptor.MessageTypes[20];
            internal__static_com_lorvolin_proto_SetTangoIdRequestProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetTangoIdRequestProto, global::com.lorvolin.proto.SetTangoIdRequestProto.Builder>(internal__static_com_lorvolin_proto_SetTangoIdRequestProto__Descriptor,
                        new string[] { "Sender", "TangoId", });
            // Last assignment. After this line all 44 cached fields and the root descriptor are
            // set, which completes what the message classes need.
            internal__static_com_lorvolin_proto_SetTangoIdResponseProto__Descriptor = Descriptor.MessageTypes[21];
            internal__static_com_lorvolin_proto_SetTangoIdResponseProto__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.SetTangoIdResponseProto, global::com.lorvolin.proto.SetTangoIdResponseProto.Builder>(internal__static_com_lorvolin_proto_SetTangoIdResponseProto__Descriptor,
                        new string[] { "Sender", "TangoId", "Status", });
            // The runtime expects an extension registry back from this delegate. Returning null
            // tells it that no registry is needed to reinterpret the descriptor, which matches
            // RegisterAllExtensions below adding nothing.
            return null;
          };
          // Parses the decoded bytes, checks them against the five dependency descriptors and
          // links type references across files. Only then does it call the assigner. Reading each
          // dependency's Descriptor property runs that class's static constructor first, so those
          // files are built before this one. The dependency array must hold every file the
          // serialized descriptor imports, or linking fails and this constructor throws.
          pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
              new pbd::FileDescriptor[] {
			global::com.lorvolin.proto.MonsterStuff.Descriptor,
			global::com.lorvolin.proto.Research.Descriptor,
			global::com.lorvolin.proto.SharedEnumConfig.Descriptor,
			global::com.lorvolin.proto.Structure.Descriptor,
			global::com.lorvolin.proto.User.Descriptor,
              }, assigner);
        }
        #endregion

        /// <summary>
        /// The body is empty, so the registry passed in comes back unchanged and is never
        /// dereferenced, even when it is null. This file contributes no extension fields to
        /// register.
        /// </summary>
        public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
        }
      }
      #region Messages
      #endregion

    }
  }
}

#endregion Designer generated code
