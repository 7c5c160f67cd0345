#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  #region Messages

  #endregion Messages

  /// <summary>
  /// Marks the class as not user code, so the debugger steps over its members by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class Protocols {
    #region Descriptor
    /// <summary>
    /// Set only by the assigner in the static constructor, to entry 0 of the file's message types.
    /// It is `internal` so other types in this assembly can reach the `EventProto` schema without
    /// going through `Descriptor.MessageTypes`.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_lorvolin_proto_EventProto__Descriptor;
    /// <summary>
    /// Maps the four `EventProto` fields to the matching properties on the message and its builder,
    /// for reflection-based access. It is filled in the same callback as the message descriptor, so
    /// both become valid together.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EventProto, global::com.lorvolin.proto.EventProto.Builder> internal__static_com_lorvolin_proto_EventProto__FieldAccessorTable;
    /// <summary>
    /// Backing field for `Descriptor`. It stays null until the builder invokes the assigner, which
    /// stores the finished root descriptor here.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The CLR runs this static constructor exactly once, before the first access to any static
    /// member such as `Descriptor`. If any step below throws, later uses of this class fail with a
    /// `TypeInitializationException` instead of returning a half-built descriptor.
    /// </summary>
    static Protocols() {
      // The concatenated strings are one Base64 text, and `Convert.FromBase64String` turns it into
      // the serialized file description the builder parses. If the text is edited by hand,
      // decoding fails with a `FormatException` inside this type initializer, or the builder
      // rejects bytes that no longer parse. The text must therefore stay as one unbroken Base64
      // sequence across all the pieces.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9Qcm90b2NvbHMucHJvdG8SDmNvbS5sdmw2LnByb3RvGhZBY2hpZXZlbWVudFN0dWZmLnByb3RvGgxCYXR0bGUucHJvdG8aEEJhdHRsZUl0",
            "ZW0ucHJvdG8aC0JvYXJkLnByb3RvGhZCb29zdGVyUGFja1N0dWZmLnByb3RvGgpDaGF0LnByb3RvGgpDaXR5LnByb3RvGgpDbGFuLnByb3Rv",
            "GglEZXYucHJvdG8aFkV2ZW50QWNoaWV2ZW1lbnQucHJvdG8aD0V2ZW50QXBucy5wcm90bxoVRXZlbnRCYXR0bGVJdGVtLnByb3RvGhZFdmVu",
            "dEJvb3N0ZXJQYWNrLnByb3RvGg9FdmVudENoYXQucHJvdG8aD0V2ZW50Q2l0eS5wcm90bxoPRXZlbnRDbGFuLnByb3RvGg5FdmVudERldi5w",
            "cm90bxoSRXZlbnREdW5nZW9uLnByb3RvGhhFdmVudEluQXBwUHVyY2hhc2UucHJvdG8aD0V2ZW50SXRlbS5wcm90bxoWRXZlbnRMZWFkZXJC",
            "b2FyZC5wcm90bxoURXZlbnRNaW5pRXZlbnQucHJvdG8aEkV2ZW50TWluaUpvYi5wcm90bxoSRXZlbnRNb25zdGVyLnByb3RvGg5FdmVudFB2",
            "cC5wcm90bxoQRXZlbnRRdWVzdC5wcm90bxoTRXZlbnRSZWZlcnJhbC5wcm90bxoTRXZlbnRSZXNlYXJjaC5wcm90bxoRRXZlbnRSZXdhcmQu",
            "cHJvdG8aEkV2ZW50U3RhcnR1cC5wcm90bxoVRXZlbnRTdGF0aWNEYXRhLnByb3RvGhRFdmVudFN0cnVjdHVyZS5wcm90bxoVRXZlbnRUb3Vy",
            "bmFtZW50LnByb3RvGg9FdmVudFVzZXIucHJvdG8aE0luQXBwUHVyY2hhc2UucHJvdG8aCkl0ZW0ucHJvdG8aEUxlYWRlckJvYXJkLnByb3Rv",
            "Gg9NaW5pRXZlbnQucHJvdG8aE01pbmlKb2JDb25maWcucHJvdG8aEk1vbnN0ZXJTdHVmZi5wcm90bxoSUHJlcmVxdWlzaXRlLnByb3RvGgtR",
            "dWVzdC5wcm90bxoOUmVzZWFyY2gucHJvdG8aDFJld2FyZC5wcm90bxoWU2hhcmVkRW51bUNvbmZpZy5wcm90bxoLU2tpbGwucHJvdG8aEFN0",
            "YXRpY0RhdGEucHJvdG8aD1N0cnVjdHVyZS5wcm90bxoKVGFzay5wcm90bxoVVG91cm5hbWVudFN0dWZmLnByb3RvGgpVc2VyLnByb3RvIlYK",
            "CkV2ZW50UHJvdG8SEQoJZXZlbnRUeXBlGAEgASgFEg4KBnRhZ051bRgCIAEoBRIRCglldmVudFV1aWQYAyABKAkSEgoKZXZlbnRCeXRlcxgE",
            "IAEoDCrdHwoURXZlbnRQcm90b2NvbFJlcXVlc3QSEwoPQ19TVEFSVFVQX0VWRU5UEAESGwoXQ19JTl9BUFBfUFVSQ0hBU0VfRVZFTlQQAhIj",
            "Ch9DX1BVUkNIQVNFX05PUk1fU1RSVUNUVVJFX0VWRU5UEAMSKQolQ19NT1ZFX09SX1JPVEFURV9OT1JNX1NUUlVDVFVSRV9FVkVOVBAEEhsK",
            "F0NfU0VUX0ZBQ0VCT09LX0lEX0VWRU5UEAUSIgoeQ19VUEdSQURFX05PUk1fU1RSVUNUVVJFX0VWRU5UEAYSMQotQ19SRVRSSUVWRV9DVVJS",
            "RU5DWV9GUk9NX05PUk1fU1RSVUNUVVJFX0VWRU5UEAcSNQoxQ19GSU5JU0hfTk9STV9TVFJVQ1RfV0FJVFRJTUVfV0lUSF9ESUFNT05EU19F",
            "VkVOVBAIEiUKIUNfTk9STV9TVFJVQ1RfV0FJVF9DT01QTEVURV9FVkVOVBAJEhwKGENfTE9BRF9QTEFZRVJfQ0lUWV9FVkVOVBAKEicKI0Nf",
            "RVhDSEFOR0VfR0VNU19GT1JfUkVTT1VSQ0VTX0VWRU5UEAsSGAoUQ19RVUVTVF9BQ0NFUFRfRVZFTlQQDBIaChZDX1FVRVNUX1BST0dSRVNT",
            "X0VWRU5UEA0SGAoUQ19RVUVTVF9SRURFRU1fRVZFTlQQDhIjCh9DX1BVUkNIQVNFX0NJVFlfRVhQQU5TSU9OX0VWRU5UEA8SIwofQ19FWFBB",
            "TlNJT05fV0FJVF9DT01QTEVURV9FVkVOVBAQEhQKEENfTEVWRUxfVVBfRVZFTlQQERIXChNDX0VOQUJMRV9BUE5TX0VWRU5UEBISFwoTQ19V",
            "U0VSX0NSRUFURV9FVkVOVBATEhUKEUNfTE9BRF9DSVRZX0VWRU5UEBQSJwojQ19SRVRSSUVWRV9VU0VSU19GT1JfVVNFUl9JRFNfRVZFTlQQ",
            "FRIeChpDX0VBUk5fRlJFRV9ESUFNT05EU19FVkVOVBAWEhsKF0NfU0VORF9HUk9VUF9DSEFUX0VWRU5UEBcSFwoTQ19DUkVBVEVfQ0xBTl9FVkVOVBAY",
            "EhYKEkNfTEVBVkVfQ0xBTl9FVkVOVBAZEh0KGUNfUkVRVUVTVF9KT0lOX0NMQU5fRVZFTlQQGhIlCiFDX1JFVFJBQ1RfUkVRVUVTVF9KT0lOX0NMQU5fRVZFTlQQ",
            "GxIyCi5DX0FQUFJPVkVfT1JfUkVKRUNUX1JFUVVFU1RfVE9fSk9JTl9DTEFOX0VWRU5UEBwSHQoZQ19UUkFOU0ZFUl9DTEFOX09XTkVSU0hJUBAd",
            "Eh4KGkNfUkVUUklFVkVfQ0xBTl9JTkZPX0VWRU5UEB4SIAocQ19DSEFOR0VfQ0xBTl9TRVRUSU5HU19FVkVOVBAfEiEKHUNfQk9PVF9QTEFZRVJfRlJPTV9DTEFOX0VWRU5UECAS",
            "GQoVQ19QSUNLX0xPQ0tfQk9YX0VWRU5UECESKAokQ19SRVRSSUVWRV9UT1VSTkFNRU5UX1JBTktJTkdTX0VWRU5UECISJgoiQ19TVUJNSVRfTU9OU1RFUl9FTkhBTkNFTUVOVF9FVkVOVBAj",
            "EhoKFkNfRVZPTFZFX01PTlNURVJfRVZFTlQQJBIhCh1DX1BVUkNIQVNFX0JPT1NURVJfUEFDS19FVkVOVBAlEh4KGkNfRVZPTFVUSU9OX0ZJTklTSEVEX0VWRU5UECYS",
            "IAocQ19BQ0hJRVZFTUVOVF9QUk9HUkVTU19FVkVOVBAnEh0KGUNfUFJJVkFURV9DSEFUX1BPU1RfRVZFTlQQKBImCiJDX1JFVFJJRVZFX1BSSVZBVEVfQ0hBVF9QT1NUX0VWRU5UECkS",
            "JgoiQ19SRURFRU1fVVNFUl9MT0NLX0JPWF9JVEVNU19FVkVOVBAqEhkKFUNfQkVHSU5fRFVOR0VPTl9FVkVOVBArEhcKE0NfRU5EX0RVTkdFT05fRVZFTlQQLBId",
            "ChlDX1JFVklWRV9JTl9EVU5HRU9OX0VWRU5UEC0SFAoQQ19RVUVVRV9VUF9FVkVOVBAuEiEKHUNfVVBEQVRFX01PTlNURVJfSEVBTFRIX0VWRU5UEC8S",
            "GAoUQ19IRUFMX01PTlNURVJfRVZFTlQQMBIeChpDX0FDSElFVkVNRU5UX1JFREVFTV9FVkVOVBAxEiYKIkNfQUREX01PTlNURVJfVE9fQkFUVExFX1RFQU1fRVZFTlQQMhIr",
            "CidDX1JFTU9WRV9NT05TVEVSX0ZST01fQkFUVExFX1RFQU1fRVZFTlQQMxIrCidDX0lOQ1JFQVNFX01PTlNURVJfSU5WRU5UT1JZX1NMT1RfRVZFTlQQNBIq",
            "CiZDX0VOSEFOQ0VNRU5UX1dBSVRfVElNRV9DT01QTEVURV9FVkVOVBA1EicKI0NfQ09NQklORV9VU0VSX01PTlNURVJfUElFQ0VTX0VWRU5UEDYS",
            "HQoZQ19TRUxMX1VTRVJfTU9OU1RFUl9FVkVOVBA3EicKI0NfSU5WSVRFX0ZCX0ZSSUVORFNfRk9SX1NMT1RTX0VWRU5UEDgS",
            "MQotQ19BQ0NFUFRfQU5EX1JFSkVDVF9GQl9JTlZJVEVfRk9SX1NMT1RTX0VWRU5UEDkSIAocQ19VUERBVEVfVVNFUl9DVVJSRU5DWV9FVkVOVBA7",
            "EhwKGENfQkVHSU5fUFZQX0JBVFRMRV9FVkVOVBA8EhoKFkNfRU5EX1BWUF9CQVRUTEVfRVZFTlQQPRIbChdDX0JFR0lOX0NMQU5fUkFJRF9FVkVOVBA+",
            "EiQKIENfQVRUQUNLX0NMQU5fUkFJRF9NT05TVEVSX0VWRU5UED8SIgoeQ19SRUNPUkRfQ0xBTl9SQUlEX1NUQVRTX0VWRU5UEEAS",
            "JgoiQ19QUk9NT1RFX0RFTU9URV9DTEFOX01FTUJFUl9FVkVOVBBBEh4KGkNfU0VUX0dBTUVfQ0VOVEVSX0lEX0VWRU5UEEIS",
            "GgoWQ19TUEFXTl9PQlNUQUNMRV9FVkVOVBBDEiIKHkNfQkVHSU5fT0JTVEFDTEVfUkVNT1ZBTF9FVkVOVBBEEiUKIUNfT0JTVEFDTEVfUkVNT1ZBTF9DT01QTEVURV9FVkVOVBBF",
            "EhoKFkNfU1BBV05fTUlOSV9KT0JfRVZFTlQQRhIaChZDX0JFR0lOX01JTklfSk9CX0VWRU5UEEcSHQoZQ19DT01QTEVURV9NSU5JX0pPQl9FVkVOVBBI",
            "EhsKF0NfUkVERUVNX01JTklfSk9CX0VWRU5UEEkSHgoaQ19TRVRfQVZBVEFSX01PTlNURVJfRVZFTlQQShIhCh1DX1JFU1RSSUNUX1VTRVJfTU9OU1RFUl9FVkVOVBBL",
            "EiMKH0NfVU5SRVNUUklDVF9VU0VSX01PTlNURVJfRVZFTlQQTBIbChdDX0VOSEFOQ0VfTU9OU1RFUl9FVkVOVBBNEiIKHkNfVFJBREVfSVRFTV9GT1JfQk9PU1RFUl9FVkVOVBBO",
            "Eh0KGUNfU09MSUNJVF9DTEFOX0hFTFBfRVZFTlQQTxIaChZDX0dJVkVfQ0xBTl9IRUxQX0VWRU5UEFASGQoVQ19FTkRfQ0xBTl9IRUxQX0VWRU5UEFES",
            "GgoWQ19JTlZJVEVfVE9fQ0xBTl9FVkVOVBBSEigKJENfQUNDRVBUX09SX1JFSkVDVF9DTEFOX0lOVklURV9FVkVOVBBTEicKI0NfQ09MTEVDVF9NT05TVEVSX0VOSEFOQ0VNRU5UX0VWRU5UEFQS",
            "JAogQ19UUkFERV9JVEVNX0ZPUl9TUEVFRF9VUFNfRVZFTlQQVRIhCh1DX1JFTU9WRV9VU0VSX0lURU1fVVNFRF9FVkVOVBBWEiQKIENfVFJBREVfSVRFTV9GT1JfUkVTT1VSQ0VTX0VWRU5UEFcS",
            "HgoaQ19SRURFRU1fU0VDUkVUX0dJRlRfRVZFTlQQWBIdChlDX1NFVF9ERUZFTkRJTkdfTVNHX0VWRU5UEFkSHwobQ19CRUdJTl9DTEFOX0FWRU5HSU5HX0VWRU5UEFoS",
            "HQoZQ19FTkRfQ0xBTl9BVkVOR0lOR19FVkVOVBBbEhwKGENfQVZFTkdFX0NMQU5fTUFURV9FVkVOVBBcEiQKIENfVVBEQVRFX0NMSUVOVF9UQVNLX1NUQVRFX0VWRU5UEF0S",
            "IQodQ19TT0xJQ0lUX1RFQU1fRE9OQVRJT05fRVZFTlQQXhIuCipDX0ZVTEZJTExfVEVBTV9ET05BVElPTl9TT0xJQ0lUQVRJT05fRVZFTlQQXxIr",
            "CidDX1ZPSURfVEVBTV9ET05BVElPTl9TT0xJQ0lUQVRJT05fRVZFTlQQYBImCiJDX1JFVFJJRVZFX1VTRVJfTU9OU1RFUl9URUFNX0VWRU5UEGES",
            "KAokQ19ERVNUUk9ZX01PTkVZX1RSRUVfU1RSVUNUVVJFX0VWRU5UEGISEgoOQ19MT0dPVVRfRVZFTlQQZRIQCgtDX0RFVl9FVkVOVBDIARId",
            "ChhDX1BFUkZPUk1fUkVTRUFSQ0hfRVZFTlQQyQESJwoiQ19GSU5JU0hfUEVSRk9STUlOR19SRVNFQVJDSF9FVkVOVBDKARIp",
            "CiRDX0NVU1RPTUlaRV9QVlBfQk9BUkRfT0JTVEFDTEVfRVZFTlQQywESHwoaQ19DUkVBVEVfQkFUVExFX0lURU1fRVZFTlQQzAES",
            "IAobQ19ESVNDQVJEX0JBVFRMRV9JVEVNX0VWRU5UEM0BEiEKHENfQ09NUExFVEVfQkFUVExFX0lURU1fRVZFTlQQzgESJQogQ19SRURFRU1fTUlOSV9FVkVOVF9SRVdBUkRfRVZFTlQQzwES",
            "IAobQ19SRVRSSUVWRV9NSU5JX0VWRU5UX0VWRU5UENABEh4KGUNfVVBEQVRFX01JTklfRVZFTlRfRVZFTlQQ0QESJgohQ19UUkFOU0xBVEVfU0VMRUNUX01FU1NBR0VTX0VWRU5UENIB",
            "EiEKHENfVVBEQVRFX1VTRVJfU1RSRU5HVEhfRVZFTlQQ0wESHQoYQ19SRUZSRVNIX01JTklfSk9CX0VWRU5UENQBEhkKFENfU0VUX1RBTkdPX0lEX0VWRU5UENUB",
            "EhwKF0NfU0VORF9UQU5HT19HSUZUX0VWRU5UENYBEhgKE0NfREVMRVRFX0dJRlRfRVZFTlQQ1wESGQoUQ19DT0xMRUNUX0dJRlRfRVZFTlQQ2AES",
            "IwoeQ19SRVRSSUVWRV9CQVRUTEVfUkVQTEFZX0VWRU5UENkBEisKJkNfUkVUUklFVkVfU1RSRU5HVEhfTEVBREVSX0JPQVJEX0VWRU5UEPcD",
            "EiUKIENfUFVSQ0hBU0VfSVRFTVNfV0lUSF9HRU1TX0VWRU5UEPgDEhYKEUNfUkVDT05ORUNUX0VWRU5UEPkDKrciChVFdmVudFByb3RvY29sUmVzcG9uc2US",
            "EwoPU19TVEFSVFVQX0VWRU5UEAESGwoXU19JTl9BUFBfUFVSQ0hBU0VfRVZFTlQQAhIjCh9TX1BVUkNIQVNFX05PUk1fU1RSVUNUVVJFX0VWRU5UEAMS",
            "KQolU19NT1ZFX09SX1JPVEFURV9OT1JNX1NUUlVDVFVSRV9FVkVOVBAEEhsKF1NfU0VUX0ZBQ0VCT09LX0lEX0VWRU5UEAUS",
            "IgoeU19VUEdSQURFX05PUk1fU1RSVUNUVVJFX0VWRU5UEAYSMQotU19SRVRSSUVWRV9DVVJSRU5DWV9GUk9NX05PUk1fU1RSVUNUVVJFX0VWRU5UEAcS",
            "NQoxU19GSU5JU0hfTk9STV9TVFJVQ1RfV0FJVFRJTUVfV0lUSF9ESUFNT05EU19FVkVOVBAIEiUKIVNfTk9STV9TVFJVQ1RfV0FJVF9DT01QTEVURV9FVkVOVBAJ",
            "EhwKGFNfTE9BRF9QTEFZRVJfQ0lUWV9FVkVOVBAKEicKI1NfRVhDSEFOR0VfR0VNU19GT1JfUkVTT1VSQ0VTX0VWRU5UEAsSGAoUU19RVUVTVF9BQ0NFUFRfRVZFTlQQDBIa",
            "ChZTX1FVRVNUX1BST0dSRVNTX0VWRU5UEA0SGAoUU19RVUVTVF9SRURFRU1fRVZFTlQQDhIjCh9TX1BVUkNIQVNFX0NJVFlfRVhQQU5TSU9OX0VWRU5UEA8S",
            "IwofU19FWFBBTlNJT05fV0FJVF9DT01QTEVURV9FVkVOVBAQEhQKEFNfTEVWRUxfVVBfRVZFTlQQERIXChNTX0VOQUJMRV9BUE5TX0VWRU5UEBIS",
            "FwoTU19VU0VSX0NSRUFURV9FVkVOVBATEhUKEVNfTE9BRF9DSVRZX0VWRU5UEBQSJwojU19SRVRSSUVWRV9VU0VSU19GT1JfVVNFUl9JRFNfRVZFTlQQFRIe",
            "ChpTX0VBUk5fRlJFRV9ESUFNT05EU19FVkVOVBAWEhsKF1NfU0VORF9HUk9VUF9DSEFUX0VWRU5UEBcSFwoTU19DUkVBVEVfQ0xBTl9FVkVOVBAYEhYK",
            "ElNfTEVBVkVfQ0xBTl9FVkVOVBAZEh0KGVNfUkVRVUVTVF9KT0lOX0NMQU5fRVZFTlQQGhIlCiFTX1JFVFJBQ1RfUkVRVUVTVF9KT0lOX0NMQU5fRVZFTlQQGxIy",
            "Ci5TX0FQUFJPVkVfT1JfUkVKRUNUX1JFUVVFU1RfVE9fSk9JTl9DTEFOX0VWRU5UEBwSHQoZU19UUkFOU0ZFUl9DTEFOX09XTkVSU0hJUBAdEh4K",
            "GlNfUkVUUklFVkVfQ0xBTl9JTkZPX0VWRU5UEB4SIAocU19DSEFOR0VfQ0xBTl9TRVRUSU5HU19FVkVOVBAfEiEKHVNfQk9PVF9QTEFZRVJfRlJPTV9DTEFOX0VWRU5UECAS",
            "GQoVU19QSUNLX0xPQ0tfQk9YX0VWRU5UECESKAokU19SRVRSSUVWRV9UT1VSTkFNRU5UX1JBTktJTkdTX0VWRU5UECISJgoiU19TVUJNSVRfTU9OU1RFUl9FTkhBTkNFTUVOVF9FVkVOVBAj",
            "EhoKFlNfRVZPTFZFX01PTlNURVJfRVZFTlQQJBIhCh1TX1BVUkNIQVNFX0JPT1NURVJfUEFDS19FVkVOVBAlEh4KGlNfRVZPTFVUSU9OX0ZJTklTSEVEX0VWRU5UECYS",
            "IAocU19BQ0hJRVZFTUVOVF9QUk9HUkVTU19FVkVOVBAnEh0KGVNfUFJJVkFURV9DSEFUX1BPU1RfRVZFTlQQKBImCiJTX1JFVFJJRVZFX1BSSVZBVEVfQ0hBVF9QT1NUX0VWRU5UECkS",
            "JgoiU19SRURFRU1fVVNFUl9MT0NLX0JPWF9JVEVNU19FVkVOVBAqEhkKFVNfQkVHSU5fRFVOR0VPTl9FVkVOVBArEhcKE1NfRU5EX0RVTkdFT05fRVZFTlQQLBId",
            "ChlTX1JFVklWRV9JTl9EVU5HRU9OX0VWRU5UEC0SFAoQU19RVUVVRV9VUF9FVkVOVBAuEiEKHVNfVVBEQVRFX01PTlNURVJfSEVBTFRIX0VWRU5UEC8S",
            "GAoUU19IRUFMX01PTlNURVJfRVZFTlQQMBIeChpTX0FDSElFVkVNRU5UX1JFREVFTV9FVkVOVBAxEiYKIlNfQUREX01PTlNURVJfVE9fQkFUVExFX1RFQU1fRVZFTlQQMhIr",
            "CidTX1JFTU9WRV9NT05TVEVSX0ZST01fQkFUVExFX1RFQU1fRVZFTlQQMxIrCidTX0lOQ1JFQVNFX01PTlNURVJfSU5WRU5UT1JZX1NMT1RfRVZFTlQQNBIq",
            "CiZTX0VOSEFOQ0VNRU5UX1dBSVRfVElNRV9DT01QTEVURV9FVkVOVBA1EicKI1NfQ09NQklORV9VU0VSX01PTlNURVJfUElFQ0VTX0VWRU5UEDYS",
            "HQoZU19TRUxMX1VTRVJfTU9OU1RFUl9FVkVOVBA3EicKI1NfSU5WSVRFX0ZCX0ZSSUVORFNfRk9SX1NMT1RTX0VWRU5UEDgS",
            "MQotU19BQ0NFUFRfQU5EX1JFSkVDVF9GQl9JTlZJVEVfRk9SX1NMT1RTX0VWRU5UEDkSIAocU19VUERBVEVfVVNFUl9DVVJSRU5DWV9FVkVOVBA7",
            "EhwKGFNfQkVHSU5fUFZQX0JBVFRMRV9FVkVOVBA8EhoKFlNfRU5EX1BWUF9CQVRUTEVfRVZFTlQQPRIbChdTX0JFR0lOX0NMQU5fUkFJRF9FVkVOVBA+",
            "EiQKIFNfQVRUQUNLX0NMQU5fUkFJRF9NT05TVEVSX0VWRU5UED8SIgoeU19SRUNPUkRfQ0xBTl9SQUlEX1NUQVRTX0VWRU5UEEAS",
            "JgoiU19QUk9NT1RFX0RFTU9URV9DTEFOX01FTUJFUl9FVkVOVBBBEh4KGlNfU0VUX0dBTUVfQ0VOVEVSX0lEX0VWRU5UEEIS",
            "GgoWU19TUEFXTl9PQlNUQUNMRV9FVkVOVBBDEiIKHlNfQkVHSU5fT0JTVEFDTEVfUkVNT1ZBTF9FVkVOVBBEEiUKIVNfT0JTVEFDTEVfUkVNT1ZBTF9DT01QTEVURV9FVkVOVBBF",
            "EhoKFlNfU1BBV05fTUlOSV9KT0JfRVZFTlQQRhIaChZTX0JFR0lOX01JTklfSk9CX0VWRU5UEEcSHQoZU19DT01QTEVURV9NSU5JX0pPQl9FVkVOVBBI",
            "EhsKF1NfUkVERUVNX01JTklfSk9CX0VWRU5UEEkSHgoaU19TRVRfQVZBVEFSX01PTlNURVJfRVZFTlQQShIhCh1TX1JFU1RSSUNUX1VTRVJfTU9OU1RFUl9FVkVOVBBL",
            "EiMKH1NfVU5SRVNUUklDVF9VU0VSX01PTlNURVJfRVZFTlQQTBIbChdTX0VOSEFOQ0VfTU9OU1RFUl9FVkVOVBBNEiIKHlNfVFJBREVfSVRFTV9GT1JfQk9PU1RFUl9FVkVOVBBO",
            "Eh0KGVNfU09MSUNJVF9DTEFOX0hFTFBfRVZFTlQQTxIaChZTX0dJVkVfQ0xBTl9IRUxQX0VWRU5UEFASGQoVU19FTkRfQ0xBTl9IRUxQX0VWRU5UEFES",
            "GgoWU19JTlZJVEVfVE9fQ0xBTl9FVkVOVBBSEigKJFNfQUNDRVBUX09SX1JFSkVDVF9DTEFOX0lOVklURV9FVkVOVBBTEicKI1NfQ09MTEVDVF9NT05TVEVSX0VOSEFOQ0VNRU5UX0VWRU5UEFQS",
            "JAogU19UUkFERV9JVEVNX0ZPUl9TUEVFRF9VUFNfRVZFTlQQVRIhCh1TX1JFTU9WRV9VU0VSX0lURU1fVVNFRF9FVkVOVBBWEiQKIFNfVFJBREVfSVRFTV9GT1JfUkVTT1VSQ0VTX0VWRU5UEFcS",
            "HgoaU19SRURFRU1fU0VDUkVUX0dJRlRfRVZFTlQQWBIdChlTX1NFVF9ERUZFTkRJTkdfTVNHX0VWRU5UEFkSHwobU19CRUdJTl9DTEFOX0FWRU5HSU5HX0VWRU5UEFoS",
            "HQoZU19FTkRfQ0xBTl9BVkVOR0lOR19FVkVOVBBbEhwKGFNfQVZFTkdFX0NMQU5fTUFURV9FVkVOVBBcEiQKIFNfVVBEQVRFX0NMSUVOVF9UQVNLX1NUQVRFX0VWRU5UEF0S",
            "IQodU19TT0xJQ0lUX1RFQU1fRE9OQVRJT05fRVZFTlQQXhIuCipTX0ZVTEZJTExfVEVBTV9ET05BVElPTl9TT0xJQ0lUQVRJT05fRVZFTlQQXxIr",
            "CidTX1ZPSURfVEVBTV9ET05BVElPTl9TT0xJQ0lUQVRJT05fRVZFTlQQYBImCiJTX1JFVFJJRVZFX1VTRVJfTU9OU1RFUl9URUFNX0VWRU5UEGES",
            "KAokU19ERVNUUk9ZX01PTkVZX1RSRUVfU1RSVUNUVVJFX0VWRU5UEGISHgoaU19VUERBVEVfQ0xJRU5UX1VTRVJfRVZFTlQQZRIeChpTX1JFRkVSUkFMX0NPREVfVVNFRF9FVkVOVBBm",
            "Eh0KGVNfUFVSR0VfU1RBVElDX0RBVEFfRVZFTlQQZxIfChtTX1JFQ0VJVkVEX0dST1VQX0NIQVRfRVZFTlQQaBIeChpTX1NFTkRfQURNSU5fTUVTU0FHRV9FVkVOVBBp",
            "EiAKHFNfR0VORVJBTF9OT1RJRklDQVRJT05fRVZFTlQQahIqCiZTX1JFQ0VJVkVEX1JBUkVfQk9PU1RFUl9QVVJDSEFTRV9FVkVOVBBr",
            "EigKJFNfQVdBUkRfQ0xBTl9SQUlEX1NUQUdFX1JFV0FSRF9FVkVOVBBsEhgKFFNfRk9SQ0VfTE9HT1VUX0VWRU5UEG0SHgoaU19SRVRSSUVWRV9DTEFOX0RBVEFfRVZFTlQQbhIZ",
            "ChVTX1JFQ0VJVkVEX0dJRlRfRVZFTlQQbxIQCgtTX0RFVl9FVkVOVBDIARIdChhTX1BFUkZPUk1fUkVTRUFSQ0hfRVZFTlQQyQES",
            "JwoiU19GSU5JU0hfUEVSRk9STUlOR19SRVNFQVJDSF9FVkVOVBDKARIpCiRTX0NVU1RPTUlaRV9QVlBfQk9BUkRfT0JTVEFDTEVfRVZFTlQQywES",
            "HwoaU19DUkVBVEVfQkFUVExFX0lURU1fRVZFTlQQzAESIAobU19ESVNDQVJEX0JBVFRMRV9JVEVNX0VWRU5UEM0BEiEKHFNfQ09NUExFVEVfQkFUVExFX0lURU1fRVZFTlQQzgES",
            "JQogU19SRURFRU1fTUlOSV9FVkVOVF9SRVdBUkRfRVZFTlQQzwESIAobU19SRVRSSUVWRV9NSU5JX0VWRU5UX0VWRU5UENABEh4KGVNfVVBEQVRFX01JTklfRVZFTlRfRVZFTlQQ0QES",
            "JgohU19UUkFOU0xBVEVfU0VMRUNUX01FU1NBR0VTX0VWRU5UENIBEiEKHFNfVVBEQVRFX1VTRVJfU1RSRU5HVEhfRVZFTlQQ0wESHQoYU19SRUZSRVNIX01JTklfSk9CX0VWRU5UENQB",
            "EhkKFFNfU0VUX1RBTkdPX0lEX0VWRU5UENUBEhwKF1NfU0VORF9UQU5HT19HSUZUX0VWRU5UENYBEhgKE1NfREVMRVRFX0dJRlRfRVZFTlQQ1wES",
            "GQoUU19DT0xMRUNUX0dJRlRfRVZFTlQQ2AESIwoeU19SRVRSSUVWRV9CQVRUTEVfUkVQTEFZX0VWRU5UENkBEisKJlNfUkVUUklFVkVfU1RSRU5HVEhfTEVBREVSX0JPQVJEX0VWRU5UEPcD",
            "EhYKEVNfUkVDT05ORUNUX0VWRU5UEPgDEiUKIFNfUFVSQ0hBU0VfSVRFTVNfV0lUSF9HRU1TX0VWRU5UEPkDQhBCDlByb3RvY29sc1Byb3Rv")
          );
      // The builder calls this delegate once the file descriptor exists, so every dependent field
      // is filled here and not after `InternalBuildGeneratedFileFrom` returns.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must run first, because the next line reads the `Descriptor` property. Without this
        // assignment that property would still be null, and `.MessageTypes` would throw a
        // `NullReferenceException`.
        descriptor = root;
        // Index 0 means the first message declared in the serialized file. The accessor table
        // below relies on this being the `EventProto` message, so reordering messages in the
        // schema would bind the wrong descriptor.
        internal__static_com_lorvolin_proto_EventProto__Descriptor = Descriptor.MessageTypes[0];
        // The string array gives one property base name per field, in the message's field order.
        // Four names are listed, matching `EventType`, `TagNum`, `EventUuid` and `EventBytes`. The
        // table looks these names up by reflection on `EventProto` and its `Builder`, so a renamed
        // property or a missing entry surfaces as a failure during type initialization.
        internal__static_com_lorvolin_proto_EventProto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.lorvolin.proto.EventProto, global::com.lorvolin.proto.EventProto.Builder>(internal__static_com_lorvolin_proto_EventProto__Descriptor,
                new string[] { "EventType", "TagNum", "EventUuid", "EventBytes", });
        // Returning null tells the builder that no extension registry is needed, so it keeps the
        // descriptor already parsed instead of re-reading the bytes with extensions.
        return null;
      };
      // Each entry in this array reads another class's static `Descriptor`, which runs that
      // class's own static constructor first. All imported files are therefore built before this
      // one. The array has to correspond to the imports recorded in the serialized bytes, since
      // the builder resolves this file's type references against these descriptors. Adding or
      // removing an import in the schema therefore needs a matching change here.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.lorvolin.proto.AchievementStuff.Descriptor, 
          global::com.lorvolin.proto.Battle.Descriptor, 
          global::com.lorvolin.proto.BattleItem.Descriptor, 
          global::com.lorvolin.proto.Board.Descriptor, 
          global::com.lorvolin.proto.BoosterPackStuff.Descriptor, 
          global::com.lorvolin.proto.Chat.Descriptor, 
          global::com.lorvolin.proto.City.Descriptor, 
          global::com.lorvolin.proto.Clan.Descriptor, 
          global::com.lorvolin.proto.Dev.Descriptor, 
          global::com.lorvolin.proto.EventAchievement.Descriptor, 
          global::com.lorvolin.proto.EventApns.Descriptor, 
          global::com.lorvolin.proto.EventBattleItem.Descriptor, 
          global::com.lorvolin.proto.EventBoosterPack.Descriptor, 
          global::com.lorvolin.proto.EventChat.Descriptor, 
          global::com.lorvolin.proto.EventCity.Descriptor, 
          global::com.lorvolin.proto.EventClan.Descriptor, 
          global::com.lorvolin.proto.EventDev.Descriptor, 
          global::com.lorvolin.proto.EventDungeon.Descriptor, 
          global::com.lorvolin.proto.EventInAppPurchase.Descriptor, 
          global::com.lorvolin.proto.EventItem.Descriptor, 
          global::com.lorvolin.proto.EventLeaderBoard.Descriptor, 
          global::com.lorvolin.proto.EventMiniEvent.Descriptor, 
          global::com.lorvolin.proto.EventMiniJob.Descriptor, 
          global::com.lorvolin.proto.EventMonster.Descriptor, 
          global::com.lorvolin.proto.EventPvp.Descriptor, 
          global::com.lorvolin.proto.EventQuest.Descriptor, 
          global::com.lorvolin.proto.EventReferral.Descriptor, 
          global::com.lorvolin.proto.EventResearch.Descriptor, 
          global::com.lorvolin.proto.EventReward.Descriptor, 
          global::com.lorvolin.proto.EventStartup.Descriptor, 
          global::com.lorvolin.proto.EventStaticData.Descriptor, 
          global::com.lorvolin.proto.EventStructure.Descriptor, 
          global::com.lorvolin.proto.EventTournament.Descriptor, 
          global::com.lorvolin.proto.EventUser.Descriptor, 
          global::com.lorvolin.proto.InAppPurchase.Descriptor, 
          global::com.lorvolin.proto.Item.Descriptor, 
          global::com.lorvolin.proto.LeaderBoard.Descriptor, 
          global::com.lorvolin.proto.MiniEvent.Descriptor, 
          global::com.lorvolin.proto.MiniJobConfig.Descriptor, 
          global::com.lorvolin.proto.MonsterStuff.Descriptor, 
          global::com.lorvolin.proto.Prerequisite.Descriptor, 
          global::com.lorvolin.proto.Quest.Descriptor, 
          global::com.lorvolin.proto.Research.Descriptor, 
          global::com.lorvolin.proto.Reward.Descriptor, 
          global::com.lorvolin.proto.SharedEnumConfig.Descriptor, 
          global::com.lorvolin.proto.Skill.Descriptor, 
          global::com.lorvolin.proto.StaticData.Descriptor, 
          global::com.lorvolin.proto.Structure.Descriptor, 
          global::com.lorvolin.proto.Task.Descriptor, 
          global::com.lorvolin.proto.TournamentStuff.Descriptor, 
          global::com.lorvolin.proto.User.Descriptor, 
          }, assigner);
    }
    #endregion
    
    /// <summary>
    /// The body is empty, so calling this leaves the supplied registry unchanged. Callers can still
    /// invoke it the same way they do for other files, without checking whether this file declares
    /// any extensions.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #region Static variables
    /// <summary>
    /// Reading this property triggers the static constructor if it has not yet run. It therefore
    /// returns the fully built file descriptor assigned in the callback, never the initial null,
    /// unless type initialization failed.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
  }
}

#endregion Designer generated code
