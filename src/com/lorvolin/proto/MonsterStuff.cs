#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  #region Messages

  /// <summary>
  /// The debugger steps over this class instead of breaking inside it, and being static it holds
  /// only shared descriptor state with no instances.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class MonsterStuff {
    #region Static variables
    /// <summary>
    /// Message descriptor for the type at index 0 of the file descriptor. It is null until the
    /// assigner sets it. Because the class declares an explicit static constructor, any read of
    /// this field from another class first runs that constructor, so outside readers see it already
    /// filled.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MonsterProto__Descriptor;
    /// <summary>
    /// Pairs each field of the message with getter and setter delegates on the message and its
    /// Builder. The library's reflection-style APIs, such as generic field get and set by
    /// descriptor, use this table.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MonsterProto, global::com.lorvolin.proto.MonsterProto.Builder> internal__static_com_lorvolin_proto_MonsterProto__FieldAccessorTable;
    /// <summary>
    /// Each later descriptor and accessor-table pair works like the first one. Each is written
    /// exactly once, inside the assigner, and after that it is only read.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MonsterLevelInfoProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MonsterLevelInfoProto, global::com.lorvolin.proto.MonsterLevelInfoProto.Builder> internal__static_com_lorvolin_proto_MonsterLevelInfoProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_FullUserMonsterProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullUserMonsterProto, global::com.lorvolin.proto.FullUserMonsterProto.Builder> internal__static_com_lorvolin_proto_FullUserMonsterProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MinimumUserMonsterProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserMonsterProto, global::com.lorvolin.proto.MinimumUserMonsterProto.Builder> internal__static_com_lorvolin_proto_MinimumUserMonsterProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserMonsterHealingProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMonsterHealingProto, global::com.lorvolin.proto.UserMonsterHealingProto.Builder> internal__static_com_lorvolin_proto_UserMonsterHealingProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserMonsterCurrentHealthProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMonsterCurrentHealthProto, global::com.lorvolin.proto.UserMonsterCurrentHealthProto.Builder> internal__static_com_lorvolin_proto_UserMonsterCurrentHealthProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserEnhancementProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserEnhancementProto, global::com.lorvolin.proto.UserEnhancementProto.Builder> internal__static_com_lorvolin_proto_UserEnhancementProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserEnhancementItemProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserEnhancementItemProto, global::com.lorvolin.proto.UserEnhancementItemProto.Builder> internal__static_com_lorvolin_proto_UserEnhancementItemProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserMonsterCurrentExpProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMonsterCurrentExpProto, global::com.lorvolin.proto.UserMonsterCurrentExpProto.Builder> internal__static_com_lorvolin_proto_UserMonsterCurrentExpProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MinimumUserMonsterSellProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserMonsterSellProto, global::com.lorvolin.proto.MinimumUserMonsterSellProto.Builder> internal__static_com_lorvolin_proto_MinimumUserMonsterSellProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserCurrentMonsterTeamProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserCurrentMonsterTeamProto, global::com.lorvolin.proto.UserCurrentMonsterTeamProto.Builder> internal__static_com_lorvolin_proto_UserCurrentMonsterTeamProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserMonsterEvolutionProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMonsterEvolutionProto, global::com.lorvolin.proto.UserMonsterEvolutionProto.Builder> internal__static_com_lorvolin_proto_UserMonsterEvolutionProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_MonsterBattleDialogueProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MonsterBattleDialogueProto, global::com.lorvolin.proto.MonsterBattleDialogueProto.Builder> internal__static_com_lorvolin_proto_MonsterBattleDialogueProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_UserMonsterSnapshotProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMonsterSnapshotProto, global::com.lorvolin.proto.UserMonsterSnapshotProto.Builder> internal__static_com_lorvolin_proto_UserMonsterSnapshotProto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_ClanMemberTeamDonationProto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanMemberTeamDonationProto, global::com.lorvolin.proto.ClanMemberTeamDonationProto.Builder> internal__static_com_lorvolin_proto_ClanMemberTeamDonationProto__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Hands out the root file descriptor stored by the assigner. Callers outside the class reach
    /// it only after the static constructor has finished, so they get the built value. Inside the
    /// assigner it is read right after being stored.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. It is assigned only in the assigner delegate, from the root
    /// passed in by the builder.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    /// <summary>
    /// The runtime runs this constructor once and thread-safely, before the first use of any static
    /// member. If the descriptor build throws here, the type fails to initialize and every later
    /// access to the class throws a TypeInitializationException, not just the first one.
    /// </summary>
    static MonsterStuff() {
      // Serialized file descriptor kept as base64 text, split over many concatenated literals only
      // to keep lines short. Every character must stay as it is: a changed character alters the
      // decoded bytes, and then the parse fails or the descriptors no longer line up with the
      // property lists in the assigner.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChJNb25zdGVyU3R1ZmYucHJvdG8SDmNvbS5sdmw2LnByb3RvGhZTaGFyZWRF" +
          "bnVtQ29uZmlnLnByb3RvGgpVc2VyLnByb3RvIosICgxNb25zdGVyUHJvdG8S" +
          "EQoJbW9uc3RlcklkGAEgASgFEhYKDmV2b2x1dGlvbkdyb3VwGAIgASgJEhMK" +
          "C3Nob3J0ZXJOYW1lGBwgASgJEhQKDG1vbnN0ZXJHcm91cBgDIAEoCRI0Cgdx" +
          "dWFsaXR5GAQgASgOMhcuY29tLmx2bDYucHJvdG8uUXVhbGl0eToKTk9fUVVB" +
          "TElUWRIWCg5ldm9sdXRpb25MZXZlbBgFIAEoBRITCgtkaXNwbGF5TmFtZRgG" +
          "IAEoCRI7Cg5tb25zdGVyRWxlbWVudBgHIAEoDjIXLmNvbS5sdmw2LnByb3Rv" +
          "LkVsZW1lbnQ6Ck5PX0VMRU1FTlQSEwoLaW1hZ2VQcmVmaXgYCCABKAkSFwoP" +
          "bnVtUHV6emxlUGllY2VzGAkgASgFEh4KFm1pbnV0ZXNUb0NvbWJpbmVQaWVj" +
          "ZXMYCiABKAUSEAoIbWF4TGV2ZWwYCyABKAUSGgoSZXZvbHV0aW9uTW9uc3Rl" +
          "cklkGAwgASgFEiIKGmV2b2x1dGlvbkNhdGFseXN0TW9uc3RlcklkGA0gASgF" +
          "EhcKD21pbnV0ZXNUb0V2b2x2ZRgOIAEoBRIjChtudW1DYXRhbHlzdE1vbnN0" +
          "ZXJzUmVxdWlyZWQYDyABKAUSFwoPY2Fycm90UmVjcnVpdGVkGBAgASgJEhYK" +
          "DmNhcnJvdERlZmVhdGVkGBEgASgJEhUKDWNhcnJvdEV2b2x2ZWQYEiABKAkS" +
          "EwoLZGVzY3JpcHRpb24YEyABKAkSNgoHbHZsSW5mbxgUIAMoCzIlLmNvbS5s" +
          "dmw2LnByb3RvLk1vbnN0ZXJMZXZlbEluZm9Qcm90bxIVCg1ldm9sdXRpb25D" +
          "b3N0GBUgASgFEkcKE2F0dGFja0FuaW1hdGlvblR5cGUYFiABKA4yKi5jb20u" +
          "bHZsNi5wcm90by5Nb25zdGVyUHJvdG8uQW5pbWF0aW9uVHlwZRIbChN2ZXJ0" +
          "aWNhbFBpeGVsT2Zmc2V0GBcgASgFEhQKDGF0a1NvdW5kRmlsZRgYIAEoCRIe" +
          "ChZhdGtTb3VuZEFuaW1hdGlvbkZyYW1lGBkgASgFEicKH2F0a0FuaW1hdGlv" +
          "blJlcGVhdGVkRnJhbWVzU3RhcnQYGiABKAUSJQodYXRrQW5pbWF0aW9uUmVw" +
          "ZWF0ZWRGcmFtZXNFbmQYGyABKAUSGQoRc2hhZG93U2NhbGVGYWN0b3IYHSAB" +
          "KAISHAoUYmFzZU9mZmVuc2l2ZVNraWxsSWQYHiABKAUSHAoUYmFzZURlZmVu" +
          "c2l2ZVNraWxsSWQYHyABKAUiOAoNQW5pbWF0aW9uVHlwZRIQCgxOT19BTklN" +
          "QVRJT04QAxIJCgVNRUxFRRABEgoKBlJBTkdFRBACIocFChVNb25zdGVyTGV2" +
          "ZWxJbmZvUHJvdG8SCwoDbHZsGAEgASgFEgoKAmhwGAIgASgFEhkKEWN1ckx2" +
          "bFJlcXVpcmVkRXhwGAMgASgFEhEKCWZlZWRlckV4cBgEIAEoBRIPCgdmaXJl" +
          "RG1nGAUgASgREhAKCGdyYXNzRG1nGAYgASgREhAKCHdhdGVyRG1nGAcgASgR" +
          "EhQKDGxpZ2h0bmluZ0RtZxgIIAEoERITCgtkYXJrbmVzc0RtZxgJIAEoERIP" +
          "Cgdyb2NrRG1nGAogASgREg0KBXNwZWVkGAsgASgFEhYKDmhwRXhwb25lbnRC" +
          "YXNlGAwgASgCEhcKD2RtZ0V4cG9uZW50QmFzZRgNIAEoAhIVCg1leHBMdmxE" +
          "aXZpc29yGA4gASgCEhYKDmV4cEx2bEV4cG9uZW50GA8gASgCEhIKCnNlbGxB" +
          "bW91bnQYECABKAUSEAoIdGVhbUNvc3QYESABKAUSFwoPY29zdFRvRnVsbHlI" +
          "ZWFsGBIgASgFEh8KF2Nvc3RUb0Z1bGx5SGVhbEV4cG9uZW50GBggASgCEhcK" +
          "D3NlY3NUb0Z1bGx5SGVhbBgTIAEoBRIfChdzZWNzVG9GdWxseUhlYWxFeHBv" +
          "bmVudBgZIAEoAhIcChRlbmhhbmNlQ29zdFBlckZlZWRlchgUIAEoBRIbChNl" +
          "bmhhbmNlQ29zdEV4cG9uZW50GBUgASgCEh4KFnNlY3NUb0VuaGFuY2VQZXJG" +
          "ZWVkZXIYFiABKAISJgoec2Vjc1RvRW5oYW5jZVBlckZlZWRlckV4cG9uZW50" +
          "GBcgASgCEhAKCHN0cmVuZ3RoGBogASgFEhgKEHN0cmVuZ3RoRXhwb25lbnQY" +
          "GyABKAIisgIKFEZ1bGxVc2VyTW9uc3RlclByb3RvEhcKD3VzZXJNb25zdGVy" +
          "VXVpZBgBIAEoCRIQCgh1c2VyVXVpZBgCIAEoCRIRCgltb25zdGVySWQYAyAB" +
          "KAUSEgoKY3VycmVudEV4cBgEIAEoBRISCgpjdXJyZW50THZsGAUgASgFEhUK" +
          "DWN1cnJlbnRIZWFsdGgYBiABKAUSEQoJbnVtUGllY2VzGAcgASgFEhIKCmlz" +
          "Q29tcGxldGUYCCABKAgSGAoQY29tYmluZVN0YXJ0VGltZRgJIAEoAxITCgt0" +
          "ZWFtU2xvdE51bRgKIAEoBRITCgtpc1Jlc3RyaWN0ZBgMIAEoCBIYChBvZmZl" +
          "bnNpdmVTa2lsbElkGA0gASgFEhgKEGRlZmVuc2l2ZVNraWxsSWQYDiABKAUi" +
          "iQEKF01pbmltdW1Vc2VyTW9uc3RlclByb3RvEhEKCW1vbnN0ZXJJZBgBIAEo" +
          "BRISCgptb25zdGVyTHZsGAIgASgFEhgKEG9mZmVuc2l2ZVNraWxsSWQYAyAB" +
          "KAUSGAoQZGVmZW5zaXZlU2tpbGxJZBgEIAEoBRITCgt0ZWFtU2xvdE51bRgF" +
          "IAEoBSLAAQoXVXNlck1vbnN0ZXJIZWFsaW5nUHJvdG8SEAoIdXNlclV1aWQY" +
          "ASABKAkSFwoPdXNlck1vbnN0ZXJVdWlkGAIgASgJEhgKEHF1ZXVlZFRpbWVN" +
          "aWxsaXMYAyABKAMSHgoWdXNlckhvc3BpdGFsU3RydWN0VXVpZBgEIAEoCRIW" +
          "Cg5oZWFsdGhQcm9ncmVzcxgFIAEoAhIQCghwcmlvcml0eRgGIAEoBRIWCg5l" +
          "bGFwc2VkU2Vjb25kcxgHIAEoAiJPCh1Vc2VyTW9uc3RlckN1cnJlbnRIZWFs" +
          "dGhQcm90bxIXCg91c2VyTW9uc3RlclV1aWQYASABKAkSFQoNY3VycmVudEhl" +
          "YWx0aBgCIAEoBSKiAQoUVXNlckVuaGFuY2VtZW50UHJvdG8SEAoIdXNlclV1" +
          "aWQYASABKAkSPQoLYmFzZU1vbnN0ZXIYAiABKAsyKC5jb20ubHZsNi5wcm90" +
          "by5Vc2VyRW5oYW5jZW1lbnRJdGVtUHJvdG8SOQoHZmVlZGVycxgDIAMoCzIo" +
          "LmNvbS5sdmw2LnByb3RvLlVzZXJFbmhhbmNlbWVudEl0ZW1Qcm90byKGAQoY" +
          "VXNlckVuaGFuY2VtZW50SXRlbVByb3RvEhcKD3VzZXJNb25zdGVyVXVpZBgB" +
          "IAEoCRIfChdleHBlY3RlZFN0YXJ0VGltZU1pbGxpcxgCIAEoAxIVCg1lbmhh" +
          "bmNpbmdDb3N0GAMgASgFEhkKEWVuaGFuY2luZ0NvbXBsZXRlGAQgASgIInwK" +
          "GlVzZXJNb25zdGVyQ3VycmVudEV4cFByb3RvEhcKD3VzZXJNb25zdGVyVXVp" +
          "ZBgBIAEoCRIaChJleHBlY3RlZEV4cGVyaWVuY2UYAiABKAUSFQoNZXhwZWN0" +
          "ZWRMZXZlbBgDIAEoBRISCgpleHBlY3RlZEhwGAQgASgFIkoKG01pbmltdW1V" +
          "c2VyTW9uc3RlclNlbGxQcm90bxIXCg91c2VyTW9uc3RlclV1aWQYASABKAkS" +
          "EgoKY2FzaEFtb3VudBgCIAEoBSJqChtVc2VyQ3VycmVudE1vbnN0ZXJUZWFt" +
          "UHJvdG8SEAoIdXNlclV1aWQYASABKAkSOQoLY3VycmVudFRlYW0YAiADKAsy" +
          "JC5jb20ubHZsNi5wcm90by5GdWxsVXNlck1vbnN0ZXJQcm90byJpChlVc2Vy" +
          "TW9uc3RlckV2b2x1dGlvblByb3RvEh8KF2NhdGFseXN0VXNlck1vbnN0ZXJV" +
          "dWlkGAEgASgJEhgKEHVzZXJNb25zdGVyVXVpZHMYAiADKAkSEQoJc3RhcnRU" +
          "aW1lGAMgASgDIt8BChpNb25zdGVyQmF0dGxlRGlhbG9ndWVQcm90bxIRCglt" +
          "b25zdGVySWQYASABKAUSTQoMZGlhbG9ndWVUeXBlGAMgASgOMjcuY29tLmx2" +
          "bDYucHJvdG8uTW9uc3RlckJhdHRsZURpYWxvZ3VlUHJvdG8uRGlhbG9ndWVU" +
          "eXBlEhAKCGRpYWxvZ3VlGAIgASgJEhoKEnByb2JhYmlsaXR5VXR0ZXJlZBgE" +
          "IAEoAiIxCgxEaWFsb2d1ZVR5cGUSDwoLTk9fRElBTE9HVUUQAhIQCgxFTlRF" +
          "Ul9CQVRUTEUQASLUAwoYVXNlck1vbnN0ZXJTbmFwc2hvdFByb3RvEhQKDHNu" +
          "YXBzaG90VXVpZBgBIAEoCRIWCg50aW1lT2ZDcmVhdGlvbhgCIAEoAxJDCgR0" +
          "eXBlGAMgASgOMjUuY29tLmx2bDYucHJvdG8uVXNlck1vbnN0ZXJTbmFwc2hv" +
          "dFByb3RvLlNuYXBzaG90VHlwZRIZChFyZWxldmFudFRhYmxlVXVpZBgEIAEo" +
          "CRIaChJtb25zdGVyRm9yVXNlclV1aWQYBSABKAkSLgoEdXNlchgGIAEoCzIg" +
          "LmNvbS5sdmw2LnByb3RvLk1pbmltdW1Vc2VyUHJvdG8SEQoJbW9uc3Rlcklk" +
          "GAcgASgFEhIKCmN1cnJlbnRFeHAYCCABKAUSEgoKY3VycmVudEx2bBgJIAEo" +
          "BRIRCgljdXJyZW50SHAYCiABKAUSEwoLdGVhbVNsb3ROdW0YCyABKAUSGAoQ" +
          "b2ZmZW5zaXZlU2tpbGxJZBgMIAEoBRIYChBkZWZlbnNpdmVTa2lsbElkGA0g" +
          "ASgFIkcKDFNuYXBzaG90VHlwZRISCg5OT19ET05BVEVfVFlQRRABEg8KC1RF" +
          "QU1fRE9OQVRFEAISEgoORU5IQU5DRV9ET05BVEUQAyKQAgobQ2xhbk1lbWJl" +
          "clRlYW1Eb25hdGlvblByb3RvEhQKDGRvbmF0aW9uVXVpZBgBIAEoCRIzCglz" +
          "b2xpY2l0b3IYAiABKAsyIC5jb20ubHZsNi5wcm90by5NaW5pbXVtVXNlclBy" +
          "b3RvEhAKCGNsYW5VdWlkGAMgASgJEhkKEXBvd2VyQXZhaWxhYmlsaXR5GAQg" +
          "ASgFEhMKC2lzRnVsZmlsbGVkGAUgASgIEgsKA21zZxgGIAEoCRIaChJ0aW1l" +
          "T2ZTb2xpY2l0YXRpb24YByABKAMSOwoJZG9uYXRpb25zGAggAygLMiguY29t" +
          "Lmx2bDYucHJvdG8uVXNlck1vbnN0ZXJTbmFwc2hvdFByb3RvQhNCEU1vbnN0" +
          "ZXJTdHVmZlByb3Rv");
      // The builder calls this delegate with the finished root descriptor before
      // InternalBuildGeneratedFileFrom returns. So all the static fields above are filled by the
      // time the static constructor completes.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Storing the root comes first because every following line reads Descriptor.MessageTypes.
        // If this line were moved later, those reads would dereference a null descriptor.
        descriptor = root;
        // The index picks messages in the order they are declared in the descriptor data. Indexes
        // 0 through 14 below must follow that order, or a C# type gets attached to another
        // message's descriptor.
        internal__static_com_lorvolin_proto_MonsterProto__Descriptor = Descriptor.MessageTypes[0];
        // The property names are paired by position with the descriptor's field list, and the
        // library finds accessors by reflection on those names on the message and Builder types.
        // With 31 names here, the first field is reached through MonsterId and the 21st through
        // LvlInfo. Removing or reordering a name shifts every later pairing.
        internal__static_com_lorvolin_proto_MonsterProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MonsterProto, global::com.lorvolin.proto.MonsterProto.Builder>(internal__static_com_lorvolin_proto_MonsterProto__Descriptor,
                new string[] { "MonsterId", "EvolutionGroup", "ShorterName", "MonsterGroup", "Quality", "EvolutionLevel", "DisplayName", "MonsterElement", "ImagePrefix", "NumPuzzlePieces", "MinutesToCombinePieces", "MaxLevel", "EvolutionMonsterId", "EvolutionCatalystMonsterId", "MinutesToEvolve", "NumCatalystMonstersRequired", "CarrotRecruited", "CarrotDefeated", "CarrotEvolved", "Description", "LvlInfo", "EvolutionCost", "AttackAnimationType", "VerticalPixelOffset", "AtkSoundFile", "AtkSoundAnimationFrame", "AtkAnimationRepeatedFramesStart", "AtkAnimationRepeatedFramesEnd", "ShadowScaleFactor", "BaseOffensiveSkillId", "BaseDefensiveSkillId" });
        // Message at index 1, with 27 property names. Going by position, its fifth field is
        // reached through FireDmg and its last through StrengthExponent, so the count must equal
        // the message's field count.
        internal__static_com_lorvolin_proto_MonsterLevelInfoProto__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_lorvolin_proto_MonsterLevelInfoProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MonsterLevelInfoProto, global::com.lorvolin.proto.MonsterLevelInfoProto.Builder>(internal__static_com_lorvolin_proto_MonsterLevelInfoProto__Descriptor,
                new string[] { "Lvl", "Hp", "CurLvlRequiredExp", "FeederExp", "FireDmg", "GrassDmg", "WaterDmg", "LightningDmg", "DarknessDmg", "RockDmg", "Speed", "HpExponentBase", "DmgExponentBase", "ExpLvlDivisor", "ExpLvlExponent", "SellAmount", "TeamCost", "CostToFullyHeal", "CostToFullyHealExponent", "SecsToFullyHeal", "SecsToFullyHealExponent", "EnhanceCostPerFeeder", "EnhanceCostExponent", "SecsToEnhancePerFeeder", "SecsToEnhancePerFeederExponent", "Strength", "StrengthExponent" });
        // Message at index 2, with 13 names. Each one must match a property on both
        // FullUserMonsterProto and its Builder exactly as spelled, because reflection finds the
        // accessor by that exact string.
        internal__static_com_lorvolin_proto_FullUserMonsterProto__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_lorvolin_proto_FullUserMonsterProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.FullUserMonsterProto, global::com.lorvolin.proto.FullUserMonsterProto.Builder>(internal__static_com_lorvolin_proto_FullUserMonsterProto__Descriptor,
                new string[] { "UserMonsterUuid", "UserUuid", "MonsterId", "CurrentExp", "CurrentLvl", "CurrentHealth", "NumPieces", "IsComplete", "CombineStartTime", "TeamSlotNum", "IsRestrictd", "OffensiveSkillId", "DefensiveSkillId" });
        // Message at index 3, with five names. Its last field is reached through TeamSlotNum.
        internal__static_com_lorvolin_proto_MinimumUserMonsterProto__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_lorvolin_proto_MinimumUserMonsterProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserMonsterProto, global::com.lorvolin.proto.MinimumUserMonsterProto.Builder>(internal__static_com_lorvolin_proto_MinimumUserMonsterProto__Descriptor,
                new string[] { "MonsterId", "MonsterLvl", "OffensiveSkillId", "DefensiveSkillId", "TeamSlotNum" });
        // Message at index 4, with seven names, paired in order from UserUuid through
        // ElapsedSeconds.
        internal__static_com_lorvolin_proto_UserMonsterHealingProto__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_lorvolin_proto_UserMonsterHealingProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMonsterHealingProto, global::com.lorvolin.proto.UserMonsterHealingProto.Builder>(internal__static_com_lorvolin_proto_UserMonsterHealingProto__Descriptor,
                new string[] { "UserUuid", "UserMonsterUuid", "QueuedTimeMillis", "UserHospitalStructUuid", "HealthProgress", "Priority", "ElapsedSeconds" });
        // Message at index 5, with two names. The first field maps to UserMonsterUuid and the
        // second to CurrentHealth.
        internal__static_com_lorvolin_proto_UserMonsterCurrentHealthProto__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_lorvolin_proto_UserMonsterCurrentHealthProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMonsterCurrentHealthProto, global::com.lorvolin.proto.UserMonsterCurrentHealthProto.Builder>(internal__static_com_lorvolin_proto_UserMonsterCurrentHealthProto__Descriptor,
                new string[] { "UserMonsterUuid", "CurrentHealth" });
        // Message at index 6. BaseMonster and Feeders are listed only by name: the library decides
        // from each field's descriptor whether to build a singular or a repeated accessor, so the
        // list does not say which is which.
        internal__static_com_lorvolin_proto_UserEnhancementProto__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_lorvolin_proto_UserEnhancementProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserEnhancementProto, global::com.lorvolin.proto.UserEnhancementProto.Builder>(internal__static_com_lorvolin_proto_UserEnhancementProto__Descriptor,
                new string[] { "UserUuid", "BaseMonster", "Feeders" });
        // Message at index 7, with four names, from UserMonsterUuid to EnhancingComplete.
        internal__static_com_lorvolin_proto_UserEnhancementItemProto__Descriptor = Descriptor.MessageTypes[7];
        internal__static_com_lorvolin_proto_UserEnhancementItemProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserEnhancementItemProto, global::com.lorvolin.proto.UserEnhancementItemProto.Builder>(internal__static_com_lorvolin_proto_UserEnhancementItemProto__Descriptor,
                new string[] { "UserMonsterUuid", "ExpectedStartTimeMillis", "EnhancingCost", "EnhancingComplete" });
        // Message at index 8, with four names, from UserMonsterUuid to ExpectedHp.
        internal__static_com_lorvolin_proto_UserMonsterCurrentExpProto__Descriptor = Descriptor.MessageTypes[8];
        internal__static_com_lorvolin_proto_UserMonsterCurrentExpProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMonsterCurrentExpProto, global::com.lorvolin.proto.UserMonsterCurrentExpProto.Builder>(internal__static_com_lorvolin_proto_UserMonsterCurrentExpProto__Descriptor,
                new string[] { "UserMonsterUuid", "ExpectedExperience", "ExpectedLevel", "ExpectedHp" });
        // Message at index 9, with two names, UserMonsterUuid then CashAmount.
        internal__static_com_lorvolin_proto_MinimumUserMonsterSellProto__Descriptor = Descriptor.MessageTypes[9];
        internal__static_com_lorvolin_proto_MinimumUserMonsterSellProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MinimumUserMonsterSellProto, global::com.lorvolin.proto.MinimumUserMonsterSellProto.Builder>(internal__static_com_lorvolin_proto_MinimumUserMonsterSellProto__Descriptor,
                new string[] { "UserMonsterUuid", "CashAmount" });
        // Message at index 10. CurrentTeam is its second field, and the accessor kind for it again
        // comes from the descriptor, not from this list.
        internal__static_com_lorvolin_proto_UserCurrentMonsterTeamProto__Descriptor = Descriptor.MessageTypes[10];
        internal__static_com_lorvolin_proto_UserCurrentMonsterTeamProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserCurrentMonsterTeamProto, global::com.lorvolin.proto.UserCurrentMonsterTeamProto.Builder>(internal__static_com_lorvolin_proto_UserCurrentMonsterTeamProto__Descriptor,
                new string[] { "UserUuid", "CurrentTeam" });
        // Message at index 11, with three names. UserMonsterUuids sits in second position, so it
        // pairs with the second descriptor field.
        internal__static_com_lorvolin_proto_UserMonsterEvolutionProto__Descriptor = Descriptor.MessageTypes[11];
        internal__static_com_lorvolin_proto_UserMonsterEvolutionProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMonsterEvolutionProto, global::com.lorvolin.proto.UserMonsterEvolutionProto.Builder>(internal__static_com_lorvolin_proto_UserMonsterEvolutionProto__Descriptor,
                new string[] { "CatalystUserMonsterUuid", "UserMonsterUuids", "StartTime" });
        // Message at index 12, with four names. DialogueType is second in the list, so it must
        // match the second field in the descriptor's field list.
        internal__static_com_lorvolin_proto_MonsterBattleDialogueProto__Descriptor = Descriptor.MessageTypes[12];
        internal__static_com_lorvolin_proto_MonsterBattleDialogueProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.MonsterBattleDialogueProto, global::com.lorvolin.proto.MonsterBattleDialogueProto.Builder>(internal__static_com_lorvolin_proto_MonsterBattleDialogueProto__Descriptor,
                new string[] { "MonsterId", "DialogueType", "Dialogue", "ProbabilityUttered" });
        // Message at index 13, with 13 names. Type sits third and User sixth, and each name pairs
        // by position with the descriptor field at that place.
        internal__static_com_lorvolin_proto_UserMonsterSnapshotProto__Descriptor = Descriptor.MessageTypes[13];
        internal__static_com_lorvolin_proto_UserMonsterSnapshotProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.UserMonsterSnapshotProto, global::com.lorvolin.proto.UserMonsterSnapshotProto.Builder>(internal__static_com_lorvolin_proto_UserMonsterSnapshotProto__Descriptor,
                new string[] { "SnapshotUuid", "TimeOfCreation", "Type", "RelevantTableUuid", "MonsterForUserUuid", "User", "MonsterId", "CurrentExp", "CurrentLvl", "CurrentHp", "TeamSlotNum", "OffensiveSkillId", "DefensiveSkillId" });
        // Index 14 is the last message the assigner reads. Adding a message would need a new
        // descriptor and accessor-table field pair above and a new block here using index 15.
        internal__static_com_lorvolin_proto_ClanMemberTeamDonationProto__Descriptor = Descriptor.MessageTypes[14];
        internal__static_com_lorvolin_proto_ClanMemberTeamDonationProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.ClanMemberTeamDonationProto, global::com.lorvolin.proto.ClanMemberTeamDonationProto.Builder>(internal__static_com_lorvolin_proto_ClanMemberTeamDonationProto__Descriptor,
                new string[] { "DonationUuid", "Solicitor", "ClanUuid", "PowerAvailability", "IsFulfilled", "Msg", "TimeOfSolicitation", "Donations" });
        // Returning null gives the builder no extension registry, so it keeps the descriptor as
        // parsed and does not read it a second time for custom options.
        return null;
      };
      // Reading each dependency's Descriptor property runs that class's static constructor first.
      // So the imported descriptors exist before this file is linked against them. The array must
      // match, in count and order, the imports recorded in the descriptor data, or the build
      // throws.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.lorvolin.proto.SharedEnumConfig.Descriptor, 
          global::com.lorvolin.proto.User.Descriptor, 
          }, assigner);
    }
    #region Extensions
    /// <summary>
    /// Adds nothing to the registry passed in, which comes back unchanged. Code that registers
    /// extensions file by file can still call this the same way as for any other file.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #endregion
  }
}

#endregion Designer generated code
