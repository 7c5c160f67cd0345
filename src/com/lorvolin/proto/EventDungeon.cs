/*
 * Builds the protocol buffer file descriptor for six dungeon request and response messages once
 * per process, then exposes it along with a message descriptor and a field accessor table for each
 * message. The static constructor decodes embedded descriptor bytes and hands them, plus five
 * other files' descriptors, to the protobuf library to build a FileDescriptor. The library then
 * calls back into a delegate that stores the result and fills the static fields by message index.
 * The class has an explicit static constructor, so touching Descriptor or any of these static
 * fields first runs it, and every field is set before use.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Designer generated code

using System;
namespace com.lorvolin.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class EventDungeon {
    #region Static variables
    /// <summary>
    /// The fields come in pairs, one descriptor and one accessor table per message. Each pair is
    /// filled from the message at the same position in the built file: BeginDungeonRequestProto
    /// from index 0 through ReviveInDungeonResponseProto from index 5.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BeginDungeonRequestProto__Descriptor;
    /// <summary>
    /// The generic arguments bind the table to the message class and its Builder. Their properties
    /// are matched to fields using the name list passed when the table is built in the static
    /// constructor.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginDungeonRequestProto, global::com.lorvolin.proto.BeginDungeonRequestProto.Builder> internal__static_com_lorvolin_proto_BeginDungeonRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_BeginDungeonResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginDungeonResponseProto, global::com.lorvolin.proto.BeginDungeonResponseProto.Builder> internal__static_com_lorvolin_proto_BeginDungeonResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EndDungeonRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndDungeonRequestProto, global::com.lorvolin.proto.EndDungeonRequestProto.Builder> internal__static_com_lorvolin_proto_EndDungeonRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EndDungeonResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndDungeonResponseProto, global::com.lorvolin.proto.EndDungeonResponseProto.Builder> internal__static_com_lorvolin_proto_EndDungeonResponseProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ReviveInDungeonRequestProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ReviveInDungeonRequestProto, global::com.lorvolin.proto.ReviveInDungeonRequestProto.Builder> internal__static_com_lorvolin_proto_ReviveInDungeonRequestProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ReviveInDungeonResponseProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ReviveInDungeonResponseProto, global::com.lorvolin.proto.ReviveInDungeonResponseProto.Builder> internal__static_com_lorvolin_proto_ReviveInDungeonResponseProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the same instance the assigner stored. Because reading this property runs the static
    /// constructor first, callers never see it unset.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Stays null until the assigner runs inside InternalBuildGeneratedFileFrom. It holds the built
    /// file from then on.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    static EventDungeon() {
      // The Base64 text decodes to the serialized descriptor of this file. Its message order fixes
      // the MessageTypes indexes used below, so that order, the indexes and the name lists must
      // change together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJFdmVudER1bmdlb24ucHJvdG8SDmNvbS5sdmw2LnByb3RvGgpJdGVtLnBy",
            "b3RvGhJNb25zdGVyU3R1ZmYucHJvdG8aFlNoYXJlZEVudW1Db25maWcucHJv",
            "dG8aClRhc2sucHJvdG8aClVzZXIucHJvdG8i8QIKGEJlZ2luRHVuZ2Vvbl",
            "JlcXVlc3RQcm90bxIwCgZzZW5kZXIYASABKAsyIC5jb20ubHZsNi5wcm90by5N",
            "aW5pbXVtVXNlclByb3RvEhIKCmNsaWVudFRpbWUYAiABKAMSDgoGdGFza0lk",
            "GAMgASgFEhwKFHVzZXJCZWF0QWxsQ2l0eVRhc2tzGAQgASgIEg8KB2lzRXZl",
            "bnQYBSABKAgSGQoRcGVyc2lzdGVudEV2ZW50SWQYBiABKAUSEQoJZ2Vtc1Nw",
            "ZW50GAcgASgFEhAKCHF1ZXN0SWRzGAggAygFEjEKBGVsZW0YCSABKA4yFy5j",
            "b20ubHZsNi5wcm90by5FbGVtZW50OgpOT19FTEVNRU5UEhYKDmZvcmNlRW5l",
            "bXlFbGVtGAogASgIEigKIGFscmVhZHlDb21wbGV0ZWRNaW5pVHV0b3JpYWxU",
            "YXNrGAsgASgIEhsKE2hhc0JlYXRlblRhc2tCZWZvcmUYDCABKAgi0AEKGUJl",
            "Z2luRHVuZ2VvblJlc3BvbnNlUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29t",
            "Lmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxIrCgN0c3AYAiADKAsyHi5j",
            "b20ubHZsNi5wcm90by5UYXNrU3RhZ2VQcm90bxIUCgx1c2VyVGFza1V1aWQY",
            "AyABKAkSDgoGdGFza0lkGAQgASgFEi4KBnN0YXR1cxgFIAEoDjIeLmNvbS5s",
            "dmw2LnByb3RvLlJlc3BvbnNlU3RhdHVzIuwBChZFbmREdW5nZW9uUmVxdWVz",
            "dFByb3RvEkAKBnNlbmRlchgBIAEoCzIwLmNvbS5sdmw2LnByb3RvLk1pbmlt",
            "dW1Vc2VyUHJvdG9XaXRoTWF4UmVzb3VyY2VzEhQKDHVzZXJUYXNrVXVpZBgC",
            "IAEoCRIPCgd1c2VyV29uGAMgASgIEhIKCmNsaWVudFRpbWUYBCABKAMSHAoU",
            "Zmlyc3RUaW1lVXNlcldvblRhc2sYBSABKAgSHAoUdXNlckJlYXRBbGxDaXR5",
            "VGFza3MYBiABKAgSGQoRZHJvcGxlc3NUc2Z1VXVpZHMYByADKAki6wIKF0Vu",
            "ZER1bmdlb25SZXNwb25zZVByb3RvEkAKBnNlbmRlchgBIAEoCzIwLmNvbS5s",
            "dmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG9XaXRoTWF4UmVzb3VyY2VzEi4K",
            "BnN0YXR1cxgCIAEoDjIeLmNvbS5sdmw2LnByb3RvLlJlc3BvbnNlU3RhdHVz",
            "EjoKDHVwZGF0ZWRPck5ldxgDIAMoCzIkLmNvbS5sdmw2LnByb3RvLkZ1bGxV",
            "c2VyTW9uc3RlclByb3RvEg4KBnRhc2tJZBgEIAEoBRIPCgd1c2VyV29uGAUg",
            "ASgIEi8KCHVzZXJJdGVtGAYgASgLMh0uY29tLmx2bDYucHJvdG8uVXNlckl0",
            "ZW1Qcm90bxIaChJ0YXNrTWFwU2VjdGlvbk5hbWUYByABKAkSNAoEdXRjcBgI",
            "IAEoCzImLmNvbS5sdmw2LnByb3RvLlVzZXJUYXNrQ29tcGxldGVkUHJvdG8i",
            "zQEKG1Jldml2ZUluRHVuZ2VvblJlcXVlc3RQcm90bxIwCgZzZW5kZXIYASAB",
            "KAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclByb3RvEhQKDHVzZXJU",
            "YXNrVXVpZBgCIAEoCRISCgpjbGllbnRUaW1lGAMgASgDEj8KCHJldml2ZU1l",
            "GAQgAygLMi0uY29tLmx2bDYucHJvdG8uVXNlck1vbnN0ZXJDdXJyZW50SGVh",
            "bHRoUHJvdG8SEQoJZ2Vtc1NwZW50GAUgASgFIoABChxSZXZpdmVJbkR1bmdl",
            "b25SZXNwb25zZVByb3RvEjAKBnNlbmRlchgBIAEoCzIgLmNvbS5sdmw2LnBy",
            "b3RvLk1pbmltdW1Vc2VyUHJvdG8SLgoGc3RhdHVzGAIgASgOMh4uY29tLmx2",
            "bDYucHJvdG8uUmVzcG9uc2VTdGF0dXNCE0IRRXZlbnREdW5nZW9uUHJvdG8="));
      // The library invokes this callback with the finished FileDescriptor. That makes it the only
      // place where the descriptor and the per-message fields get their values.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come first because every following line reads Descriptor, which
        // returns this field. Moving it later would make Descriptor.MessageTypes throw on a null
        // reference.
        descriptor = root;
        internal__static_com_lorvolin_proto_BeginDungeonRequestProto__Descriptor = Descriptor.MessageTypes[0];
        // Property names pair with the message's fields by position, so this list of twelve
        // follows the field order in the descriptor data. Dropping or reordering a name would bind
        // a field to the wrong or an absent property.
        internal__static_com_lorvolin_proto_BeginDungeonRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginDungeonRequestProto, global::com.lorvolin.proto.BeginDungeonRequestProto.Builder>(internal__static_com_lorvolin_proto_BeginDungeonRequestProto__Descriptor,
                new string[] { "Sender", "ClientTime", "TaskId", "UserBeatAllCityTasks", "IsEvent", "PersistentEventId", "GemsSpent", "QuestIds", "Elem", "ForceEnemyElem", "AlreadyCompletedMiniTutorialTask", "HasBeatenTaskBefore", });
        // Index 1 holds BeginDungeonResponseProto, and its five names must stay in the same field
        // order as the data.
        internal__static_com_lorvolin_proto_BeginDungeonResponseProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_BeginDungeonResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.BeginDungeonResponseProto, global::com.lorvolin.proto.BeginDungeonResponseProto.Builder>(internal__static_com_lorvolin_proto_BeginDungeonResponseProto__Descriptor,
                new string[] { "Sender", "Tsp", "UserTaskUuid", "TaskId", "Status", });
        // Index 2 holds EndDungeonRequestProto, whose seven property names follow in field order.
        internal__static_com_lorvolin_proto_EndDungeonRequestProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_EndDungeonRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndDungeonRequestProto, global::com.lorvolin.proto.EndDungeonRequestProto.Builder>(internal__static_com_lorvolin_proto_EndDungeonRequestProto__Descriptor,
                new string[] { "Sender", "UserTaskUuid", "UserWon", "ClientTime", "FirstTimeUserWonTask", "UserBeatAllCityTasks", "DroplessTsfuUuids", });
        // Index 3 holds EndDungeonResponseProto with eight names, from Sender to Utcp, in field
        // order.
        internal__static_com_lorvolin_proto_EndDungeonResponseProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_EndDungeonResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EndDungeonResponseProto, global::com.lorvolin.proto.EndDungeonResponseProto.Builder>(internal__static_com_lorvolin_proto_EndDungeonResponseProto__Descriptor,
                new string[] { "Sender", "Status", "UpdatedOrNew", "TaskId", "UserWon", "UserItem", "TaskMapSectionName", "Utcp", });
        // Index 4 holds ReviveInDungeonRequestProto, and its five names must match that message's
        // field order.
        internal__static_com_lorvolin_proto_ReviveInDungeonRequestProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_ReviveInDungeonRequestProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ReviveInDungeonRequestProto, global::com.lorvolin.proto.ReviveInDungeonRequestProto.Builder>(internal__static_com_lorvolin_proto_ReviveInDungeonRequestProto__Descriptor,
                new string[] { "Sender", "UserTaskUuid", "ClientTime", "ReviveMe", "GemsSpent", });
        // Index 5 is the last message, ReviveInDungeonResponseProto, which has only the Sender and
        // Status fields.
        internal__static_com_lorvolin_proto_ReviveInDungeonResponseProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_ReviveInDungeonResponseProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ReviveInDungeonResponseProto, global::com.lorvolin.proto.ReviveInDungeonResponseProto.Builder>(internal__static_com_lorvolin_proto_ReviveInDungeonResponseProto__Descriptor,
                new string[] { "Sender", "Status", });
        // Returning null gives the library no extension registry, which matches
        // RegisterAllExtensions below adding nothing.
        return null;
      };
      // Building from the decoded bytes resolves references against the listed dependency
      // descriptors. Reading each Descriptor property here runs that class's static constructor
      // first, so those files are complete before this one is built. The assigner runs during this
      // call, before the constructor returns.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.lorvolin.proto.Item.Descriptor, 
          global::com.lorvolin.proto.MonsterStuff.Descriptor, 
          global::com.lorvolin.proto.SharedEnumConfig.Descriptor, 
          global::com.lorvolin.proto.Task.Descriptor, 
          global::com.lorvolin.proto.User.Descriptor, 
          }, assigner);
    }
    #endregion
    /// <summary>
    /// Leaves the registry unchanged. Callers can still invoke it the same way they would for any
    /// other file class without special-casing this one.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
  
}

#endregion Designer generated code
