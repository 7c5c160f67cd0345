/*
 * Builds the protobuf descriptor for a single message type, StaticDataProto, once per process, and
 * exposes it to the generated message and builder classes. The static constructor turns an
 * embedded serialized descriptor into bytes. It hands them to the protobuf library together with
 * the descriptors of the files this one depends on. The library then calls back into a delegate
 * that stores the built file descriptor, picks out the message descriptor and builds the
 * reflection table used to reach each field. RegisterAllExtensions adds nothing, so callers can
 * invoke it without changing their registry.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  #region Static variables
  /// <summary>
  /// The attributes make the debugger step over this class and mark it as tool output, so hand
  /// edits here are lost when the descriptor is regenerated.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public static class StaticData {
    #region Static variables
    /// <summary>
    /// Descriptor of the first message type in the built file; null until the static constructor's
    /// assigner has run, which happens before any static member of this class can be read.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_StaticDataProto__Descriptor;
    /// <summary>
    /// Reflection table that pairs each field of the message descriptor with its property on
    /// StaticDataProto and its Builder; generic reflection-based code in the library reads fields
    /// through it.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StaticDataProto, global::com.lorvolin.proto.StaticDataProto.Builder> internal__static_com_lorvolin_proto_StaticDataProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property triggers the static constructor on first use, so callers always get
    /// the fully built descriptor rather than null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only inside the assigner callback, not by direct assignment in the constructor.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once, on first access to any static member, and the runtime serializes it across
    /// threads, so the descriptor is built exactly once.
    /// </summary>
    static StaticData() {
      // The concatenated text is Base64 for a serialized file descriptor; the chunks only split
      // one long literal and must be joined in this order, or decoding or parsing fails.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBTdGF0aWNEYXRhLnByb3RvEg5jb20ubHZsNi5wcm90bxoWQWNoaWV2ZW1l",
            "bnRTdHVmZi5wcm90bxoMQmF0dGxlLnByb3RvGhBCYXR0bGVJdGVtLnByb3Rv",
            "GgtCb2FyZC5wcm90bxoWQm9vc3RlclBhY2tTdHVmZi5wcm90bxoKQ2l0eS5w",
            "cm90bxoKQ2xhbi5wcm90bxoQQ3VzdG9tTWVudS5wcm90bxoKSXRlbS5wcm90",
            "bxoSTW9uc3RlclN0dWZmLnByb3RvGhJQcmVyZXF1aXNpdGUucHJvdG8aC1F1",
            "ZXN0LnByb3RvGg5SZXNlYXJjaC5wcm90bxoMUmV3YXJkLnByb3RvGgtTa2ls",
            "bC5wcm90bxoPU3RydWN0dXJlLnByb3RvGgpUYXNrLnByb3RvGgpVc2VyLnBy",
            "b3RvIp0TCg9TdGF0aWNEYXRhUHJvdG8SMAoGc2VuZGVyGAEgASgLMiAuY29t",
            "Lmx2bDYucHJvdG8uTWluaW11bVVzZXJQcm90bxI+Cg5leHBhbnNpb25Db3N0",
            "cxgCIAMoCzImLmNvbS5sdmw2LnByb3RvLkNpdHlFeHBhbnNpb25Db3N0UHJv",
            "dG8SMAoJYWxsQ2l0aWVzGAMgAygLMh0uY29tLmx2bDYucHJvdG8uRnVsbENp",
            "dHlQcm90bxIvCghhbGxUYXNrcxgEIAMoCzIdLmNvbS5sdmw2LnByb3RvLkZ1",
            "bGxUYXNrUHJvdG8SPwoSYWxsVGFza01hcEVsZW1lbnRzGBwgAygLMiMuY29t",
            "Lmx2bDYucHJvdG8uVGFza01hcEVsZW1lbnRQcm90bxIxCgthbGxNb25zdGVy",
            "cxgFIAMoCzIcLmNvbS5sdmw2LnByb3RvLk1vbnN0ZXJQcm90bxI2CgRzbGlw",
            "GAYgAygLMiguY29tLmx2bDYucHJvdG8uU3RhdGljVXNlckxldmVsSW5mb1By",
            "b3RvEjgKEGluUHJvZ3Jlc3NRdWVzdHMYByADKAsyHi5jb20ubHZsNi5wcm90",
            "by5GdWxsUXVlc3RQcm90bxI4ChB1bnJlZGVlbWVkUXVlc3RzGAggAygLMh4u",
            "Y29tLmx2bDYucHJvdG8uRnVsbFF1ZXN0UHJvdG8SNwoPYXZhaWxhYmxlUXVl",
            "c3RzGAkgAygLMh4uY29tLmx2bDYucHJvdG8uRnVsbFF1ZXN0UHJvdG8SNgoM",
            "Ym9vc3RlclBhY2tzGAsgAygLMiAuY29tLmx2bDYucHJvdG8uQm9vc3RlclBh",
            "Y2tQcm90bxI1CgtzdGFydGVyUGFjaxgkIAEoCzIgLmNvbS5sdmw2LnByb3Rv",
            "LkJvb3N0ZXJQYWNrUHJvdG8SPQoNYWxsR2VuZXJhdG9ycxgMIAMoCzImLmNv",
            "bS5sdmw2LnByb3RvLlJlc291cmNlR2VuZXJhdG9yUHJvdG8SOQoLYWxsU3Rv",
            "cmFnZXMYDSADKAsyJC5jb20ubHZsNi5wcm90by5SZXNvdXJjZVN0b3JhZ2VQ",
            "cm90bxIzCgxhbGxIb3NwaXRhbHMYDiADKAsyHS5jb20ubHZsNi5wcm90by5I",
            "b3NwaXRhbFByb3RvEjUKDWFsbFJlc2lkZW5jZXMYDyADKAsyHi5jb20ubHZs",
            "Ni5wcm90by5SZXNpZGVuY2VQcm90bxIzCgxhbGxUb3duSGFsbHMYECADKAsy",
            "HS5jb20ubHZsNi5wcm90by5Ub3duSGFsbFByb3RvEikKB2FsbExhYnMYESAD",
            "KAsyGC5jb20ubHZsNi5wcm90by5MYWJQcm90bxI9ChFhbGxNaW5pSm9iQ2Vu",
            "dGVycxgbIAMoCzIiLmNvbS5sdmw2LnByb3RvLk1pbmlKb2JDZW50ZXJQcm90",
            "bxI3Cg5hbGxFdm9DaGFtYmVycxgdIAMoCzIfLmNvbS5sdmw2LnByb3RvLkV2",
            "b0NoYW1iZXJQcm90bxI3Cg5hbGxUZWFtQ2VudGVycxgeIAMoCzIfLmNvbS5s",
            "dmw2LnByb3RvLlRlYW1DZW50ZXJQcm90bxI1Cg1hbGxDbGFuSG91c2VzGCAg",
            "AygLMh4uY29tLmx2bDYucHJvdG8uQ2xhbkhvdXNlUHJvdG8SNQoNYWxsTW9u",
            "ZXlUcmVlcxgmIAMoCzIeLmNvbS5sdmw2LnByb3RvLk1vbmV5VHJlZVByb3Rv",
            "Ej0KEWFsbFB2cEJvYXJkSG91c2VzGCcgAygLMiIuY29tLmx2bDYucHJvdG8u",
            "UHZwQm9hcmRIb3VzZVByb3RvEj0KEWFsbFJlc2VhcmNoSG91c2VzGCkgAygL",
            "MiIuY29tLmx2bDYucHJvdG8uUmVzZWFyY2hIb3VzZVByb3RvEkUKFWFsbEJh",
            "dHRsZUl0ZW1GYWN0b3J5cxgqIAMoCzImLmNvbS5sdmw2LnByb3RvLkJhdHRs",
            "ZUl0ZW1GYWN0b3J5UHJvdG8SPgoQcGVyc2lzdGVudEV2ZW50cxgSIAMoCzIk",
            "LmNvbS5sdmw2LnByb3RvLlBlcnNpc3RlbnRFdmVudFByb3RvEjgKBG1iZHMY",
            "EyADKAsyKi5jb20ubHZsNi5wcm90by5Nb25zdGVyQmF0dGxlRGlhbG9ndWVQ",
            "cm90bxIsCgVyYWlkcxgUIAMoCzIdLmNvbS5sdmw2LnByb3RvLkNsYW5SYWlk",
            "UHJvdG8SRgoUcGVyc2lzdGVudENsYW5FdmVudHMYFSADKAsyKC5jb20ubHZs",
            "Ni5wcm90by5QZXJzaXN0ZW50Q2xhbkV2ZW50UHJvdG8SKAoFaXRlbXMYFiAD",
            "KAsyGS5jb20ubHZsNi5wcm90by5JdGVtUHJvdG8SMAoJb2JzdGFjbGVzGBcg",
            "AygLMh0uY29tLmx2bDYucHJvdG8uT2JzdGFjbGVQcm90bxIwCgljbGFuSWNv",
            "bnMYGCADKAsyHS5jb20ubHZsNi5wcm90by5DbGFuSWNvblByb3RvEi8KB2xl",
            "YWd1ZXMYGSADKAsyHi5jb20ubHZsNi5wcm90by5QdnBMZWFndWVQcm90bxI2",
            "CgxhY2hpZXZlbWVudHMYGiADKAsyIC5jb20ubHZsNi5wcm90by5BY2hpZXZl",
            "bWVudFByb3RvEioKBnNraWxscxgfIAMoCzIaLmNvbS5sdmw2LnByb3RvLlNr",
            "aWxsUHJvdG8SOQoLc2lkZUVmZmVjdHMYJSADKAsyJC5jb20ubHZsNi5wcm90",
            "by5Ta2lsbFNpZGVFZmZlY3RQcm90bxIsCgdwcmVyZXFzGCEgAygLMhsuY29t",
            "Lmx2bDYucHJvdG8uUHJlcmVxUHJvdG8SMAoGYm9hcmRzGCIgAygLMiAuY29t",
            "Lmx2bDYucHJvdG8uQm9hcmRMYXlvdXRQcm90bxIvCghyZXNlYXJjaBgjIAMo",
            "CzIdLmNvbS5sdmw2LnByb3RvLlJlc2VhcmNoUHJvdG8SMwoKYmF0dGxlSXRl",
            "bRgrIAMoCzIfLmNvbS5sdmw2LnByb3RvLkJhdHRsZUl0ZW1Qcm90bxJFChZw",
            "dnBCb2FyZE9ic3RhY2xlUHJvdG9zGCggAygLMiUuY29tLmx2bDYucHJvdG8u",
            "UHZwQm9hcmRPYnN0YWNsZVByb3RvEigKBWdpZnRzGC4gAygLMhkuY29tLmx2",
            "bDYucHJvdG8uR2lmdFByb3RvEj4KE3N0cnVjdHVyZUl0ZW1QcmljZXMYLyAD",
            "KAsyIS5jb20ubHZsNi5wcm90by5JdGVtR2VtUHJpY2VQcm90b0IWQhRTdGF0",
            "aWNEYXRhU3R1ZmZQcm90bw=="));
      // Callback given to the library; it receives the root descriptor after the bytes are parsed
      // and the dependencies resolved, and fills in this class's static fields.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Stored before the next line, because that line reads it through the Descriptor property.
        descriptor = root;
        // Index 0 works because this file declares the StaticDataProto message as its first
        // message type; adding a message type ahead of it would shift the index.
        internal__static_com_lorvolin_proto_StaticDataProto__Descriptor = Descriptor.MessageTypes[0];
        // The library resolves each name to matching properties on the message and builder. The 44
        // names must follow the descriptor's field order one for one, so a field added to the
        // schema needs its name added at the same position.
        internal__static_com_lorvolin_proto_StaticDataProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.StaticDataProto, global::com.lorvolin.proto.StaticDataProto.Builder>(internal__static_com_lorvolin_proto_StaticDataProto__Descriptor,
                new string[] { "Sender", "ExpansionCosts", "AllCities", "AllTasks", "AllTaskMapElements", "AllMonsters", "Slip", "InProgressQuests", "UnredeemedQuests", "AvailableQuests", "BoosterPacks", "StarterPack", "AllGenerators", "AllStorages", "AllHospitals", "AllResidences", "AllTownHalls", "AllLabs", "AllMiniJobCenters", "AllEvoChambers", "AllTeamCenters", "AllClanHouses", "AllMoneyTrees", "AllPvpBoardHouses", "AllResearchHouses", "AllBattleItemFactorys", "PersistentEvents", "Mbds", "Raids", "PersistentClanEvents", "Items", "Obstacles", "ClanIcons", "Leagues", "Achievements", "Skills", "SideEffects", "Prereqs", "Boards", "Research", "BattleItem", "PvpBoardObstacleProtos", "Gifts", "StructureItemPrices", });
        // Returning null tells the library there is no extension registry to apply when it
        // reparses the descriptor's options.
        return null;
      };
      // Reading each dependency's Descriptor property runs that class's static constructor first,
      // so every imported type is built before this file's fields that refer to them are linked.
      // Passing them in any order other than the one the serialized file lists is not supported.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.lorvolin.proto.AchievementStuff.Descriptor, 
          global::com.lorvolin.proto.Battle.Descriptor, 
          global::com.lorvolin.proto.BattleItem.Descriptor, 
          global::com.lorvolin.proto.Board.Descriptor, 
          global::com.lorvolin.proto.BoosterPackStuff.Descriptor, 
          global::com.lorvolin.proto.City.Descriptor, 
          global::com.lorvolin.proto.Clan.Descriptor, 
          global::com.lorvolin.proto.CustomMenu.Descriptor, 
          global::com.lorvolin.proto.Item.Descriptor, 
          global::com.lorvolin.proto.MonsterStuff.Descriptor, 
          global::com.lorvolin.proto.Prerequisite.Descriptor, 
          global::com.lorvolin.proto.Quest.Descriptor, 
          global::com.lorvolin.proto.Research.Descriptor, 
          global::com.lorvolin.proto.Reward.Descriptor, 
          global::com.lorvolin.proto.Skill.Descriptor, 
          global::com.lorvolin.proto.Structure.Descriptor, 
          global::com.lorvolin.proto.Task.Descriptor, 
          global::com.lorvolin.proto.User.Descriptor, 
          }, assigner);
    }
    #endregion
    
    /// <summary>
    /// The file defines no extensions, so the registry passed in comes back unchanged; it exists so
    /// all generated files offer the same entry point.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
  
}

#endregion Designer generated code
