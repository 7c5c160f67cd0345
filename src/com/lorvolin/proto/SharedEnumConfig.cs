/*
 * Builds and exposes a protocol buffers file descriptor. The static constructor decodes a base64
 * string into serialized descriptor bytes and passes them, with an empty dependency list, to
 * FileDescriptor.InternalBuildGeneratedFileFrom. That call's callback stores the resulting root in
 * the static descriptor field. Descriptor returns that field, and C# runs the static constructor
 * before any static member is read, so construction has finished by the time callers see it.
 * RegisterAllExtensions adds nothing to the registry it is given.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using System;
namespace com.lorvolin.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static partial class SharedEnumConfig {
    #region Static variables
    /// <summary>
    /// Set once, from inside the assigner callback during static construction; it is still null
    /// only while that construction is in progress.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// Registers nothing, so the registry passed in is left unchanged; it can still be called
    /// alongside other registration methods without effect.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      // There is no setter, so the descriptor cannot be replaced after static construction.
      get { return descriptor; }
    }
    #endregion
    #region Static constructor
    static SharedEnumConfig() {
      // The string pieces are joined before decoding. The result is a serialized file descriptor
      // that must stay byte-for-byte intact, because any change alters the descriptor the runtime
      // builds from it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZTaGFyZWRFbnVtQ29uZmlnLnByb3RvEg5jb20ubHZsNi5wcm90byp7CglEYXlPZldlZWsSCgoGU1VO",
            "REFZEAESCgoGTU9OREFZEAISCwoHVFVFU0RBWRADEg0KCVdFRE5FU0RBWRAEEgwKCFRIVVJTREFZEAUS",
            "CgoGRlJJREFZEAYSDAoIU0FUVVJEQVkQBxISCg5OT19EQVlfT0ZfV0VFSxAIKlgKB0VsZW1lbnQSCAoE",
            "RklSRRABEgkKBUVBUlRIEAISCQoFV0FURVIQAxIJCgVMSUdIVBAEEggKBERBUksQBRIICgRST0NLEAYS",
            "DgoKTk9fRUxFTUVOVBAHKmcKB1F1YWxpdHkSDgoKTk9fUVVBTElUWRABEgoKBkNPTU1PThACEggKBFJB",
            "UkUQAxIJCgVTVVBFUhAEEgkKBVVMVFJBEAUSCAoERVBJQxAGEg0KCUxFR0VOREFSWRAHEgcKA0VWTxAI",
            "Kt4BCg5HYW1lQWN0aW9uVHlwZRILCgdOT19IRUxQEAESEgoOVVBHUkFERV9TVFJVQ1QQAhIICgRIRUFM",
            "EAMSCgoGRVZPTFZFEAQSDAoITUlOSV9KT0IQBRIQCgxFTkhBTkNFX1RJTUUQBhITCg9SRU1PVkVfT0JT",
            "VEFDTEUQBxITCg9DT01CSU5FX01PTlNURVIQCBIaChZFTlRFUl9QRVJTSVNURU5UX0VWRU5UEAkSFwoT",
            "UEVSRk9STUlOR19SRVNFQVJDSBAKEhYKEkNSRUFURV9CQVRUTEVfSVRFTRALKm4KCEdhbWVUeXBlEgsK",
            "B05PX1RZUEUQARINCglTVFJVQ1RVUkUQAhIMCghSRVNFQVJDSBADEgkKBVNLSUxMEAQSCAoEVEFTSxAF",
            "Eg8KC0JBVFRMRV9JVEVNEAYSEgoOQk9BUkRfT0JTVEFDTEUQBypcCgxSZXNvdXJjZVR5cGUSDwoLTk9f",
            "UkVTT1VSQ0UQBBIICgRDQVNIEAESBwoDT0lMEAISCAoER0VNUxADEhEKDUdBQ0hBX0NSRURJVFMQBRIL",
            "CgdNT05TVEVSEBQquQ8KDlJlc3BvbnNlU3RhdHVzEgsKB1NVQ0NFU1MQARIOCgpGQUlMX09USEVSEAIS",
            "GQoVRkFJTF9USU1FX09VVF9PRl9TWU5DEAMSHQoZRkFJTF9DTElFTlRfVElNRV9OT1RfU0VOVBALEhsK",
            "F0ZBSUxfSU5TVUZGSUNJRU5UX0ZVTkRTEAQSGgoWRkFJTF9JTlNVRkZJQ0lFTlRfQ0FTSBAFEhkKFUZB",
            "SUxfSU5TVUZGSUNJRU5UX09JTBAGEhoKFkZBSUxfSU5TVUZGSUNJRU5UX0dFTVMQBxIVChFGQUlMX05P",
            "VF9DT01QTEVURRAIEhoKFkZBSUxfSU5TVUZGSUNJRU5UX0lURU0QCRIVChFGQUlMX0RPRVNOVF9FWElT",
            "VBAKEhkKFUZBSUxfQUxSRUFEWV9SRURFRU1FRBBkEhUKEEZBSUxfTk9UX0VOQUJMRUQQyAESHgoZRkFJ",
            "TF9JTlZBTElEX0JBVFRMRV9JVEVNUxCsAhIkCh9GQUlMX0lOU1VGRklDSUVOVF9HQUNIQV9DUkVESVRT",
            "EJADEhIKDUZBSUxfVE9PX0xPTkcQ9AMSEAoLRkFJTF9CQU5ORUQQ9QMSGQoURkFJTF9OT19DT05URU5U",
            "X1NFTlQQ9gMSHAoXRkFJTF9OT1RfVkFMSURfTEFOR1VBR0UQ9wMSGAoTRkFJTF9OT19TVUNIX1BMQVlF",
            "UhDYBBIUCg9TVUNDRVNTX1JFUVVFU1QQvQUSEQoMU1VDQ0VTU19KT0lOEL4FEh4KGVNVQ0NFU1NfTU9O",
            "U1RFUl9KVVNUX0RJRUQQvwUSFAoPRkFJTF9OQU1FX1RBS0VOEMAFEhkKFEZBSUxfQUxSRUFEWV9JTl9D",
            "TEFOEMEFEhwKF0ZBSUxfSU5WQUxJRF9UQUdfTEVOR1RIEMIFEhMKDkZBSUxfVEFHX1RBS0VOEMMFEhkK",
            "FEZBSUxfQUxSRUFEWV9TVEFSVEVEEMQFEhUKEEZBSUxfTk9UX0lOX0NMQU4QxQUSLAonRkFJTF9PV05F",
            "Ul9PRl9DTEFOX1dJVEhfT1RIRVJTX1NUSUxMX0lOEMYFEhsKFkZBSUxfQUxSRUFEWV9GVUxGSUxMRUQQ",
            "xwUSHwoaRkFJTF9SRVFVRVNUX0FMUkVBRFlfRklMRUQQyAUSFgoRRkFJTF9DTEFOX0lTX0ZVTEwQyQUS",
            "GQoURkFJTF9ESURfTk9UX1JFUVVFU1QQygUSGAoTRkFJTF9OT1RfQVVUSE9SSVpFRBDLBRIdChhGQUlM",
            "X05PX0FDVElWRV9DTEFOX1JBSUQQzAUSGgoVRkFJTF9OT19NT05TVEVSU19TRU5UEM0FEh4KGUZBSUxf",
            "TU9OU1RFUl9BTFJFQURZX0RFQUQQzgUSIgodRkFJTF9GVUxGSUxMRURfUkVRVUVTVF9FWElTVFMQzwUS",
            "GwoWRkFJTF9EVVBMSUNBVEVfUkVDRUlQVBCgBhIeChlGQUlMX01FVEhPRF9OT1RfU1VQUE9SVEVEEKEG",
            "EhQKD0ZBSUxfTk9fUkVTVUxUUxCEBxIoCiNGQUlMX01PTlNURVJfUkVBQ0hFRF9FVk9MVklOR19MSU1J",
            "VBDoBxIkCh9GQUlMX01BWF9OVU1fRVZPTFVUSU9OU19SRUFDSEVEEOkHEh4KGUZBSUxfTU9OU1RFUl9J",
            "Tl9FTkhBTkNJTkcQ6gcSHgoZRkFJTF9NT05TVEVSX0lOX0VWT0xVVElPThDrBxIdChhGQUlMX01PTlNU",
            "RVJfTk9ORVhJU1RFTlQQ7AcSHAoXRkFJTF9NT05TVEVSX1JFU1RSSUNURUQQ7QcSJAofRkFJTF9NT05T",
            "VEVSX0FMUkVBRFlfSU5fSEVBTElORxDuBxIeChlGQUlMX0hFQUxJTkdfTk9UX0NPTVBMRVRFEO8HEicK",
            "IkZBSUxfSU5TVUZGSUNJRU5UX0ZBQ0VCT09LX0lOVklURVMQ8AcSIgodRkFJTF9JTkNPTlNJU1RFTlRf",
            "SU5WSVRFX0RBVEEQ8QcSKAojRkFJTF9TVFJVQ1RVUkVfQVRfTUFYX0ZCX0lOVklURV9MVkwQ8gcSKwom",
            "RkFJTF9NT1JFX1RIQU5fT05FX01PTlNURVJfRk9SX1NQRUVEVVAQ8wcSEQoMRkFJTF9FWFBJUkVEEPQH",
            "EhsKFkZBSUxfQUxSRUFEWV9CRUVOX1VTRUQQ9QcSGwoWRkFJTF9FTkVNWV9VTkFWQUlMQUJMRRDMCBIe",
            "ChlGQUlMX0JBVFRMRV9UT09LX1RPT19MT05HEM0IEhcKEkZBSUxfTk9UX0JVSUxUX1lFVBCwCRIaChVG",
            "QUlMX05PVF9VU0VSU19TVFJVQ1QQsQkSHgoZRkFJTF9BVF9NQVhfTEVWRUxfQUxSRUFEWRCyCRIZChRG",
            "QUlMX05PVF9FWFBJUkVEX1lFVBCzCRInCiJGQUlMX1VTRVJfV0lUSF9VRElEX0FMUkVBRFlfRVhJU1RT",
            "EJQKEhwKF0ZBSUxfSU5WQUxJRF9SRUZFUl9DT0RFEJUKEiYKIUZBSUxfVVNFUl9XSVRIX0ZBQ0VCT09L",
            "X0lEX0VYSVNUUxCWChIWChFGQUlMX0ZCX0lEX0VYSVNUUxCXChIgChtGQUlMX1VTRVJfRkJfSURfQUxS",
            "RUFEWV9TRVQQmApCF0IVU2hhcmVkRW51bUNvbmZpZ1Byb3Rv"));
      // Callback that receives the built root descriptor. Storing it here is what makes Descriptor
      // non-null, and returning null supplies no extension registry.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        return null;
      };
      // The empty array declares that this descriptor depends on no other file descriptors, so
      // nothing else has to be built first.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }
  
}
