// Replacement for small parts of the protobuf runtime (own code): extension registry, null checks,
// wire-format helpers and the parse error.
using System;
using System.IO;

namespace Google.ProtocolBuffers {
  /// <summary>The schemas declare no extensions, so the registry holds nothing.</summary>
  public sealed class ExtensionRegistry {
    public static readonly ExtensionRegistry Empty = new ExtensionRegistry();
    private ExtensionRegistry() { }
  }

  public static class ThrowHelper {
    public static void ThrowIfNull(object value, string name) {
      if (value == null) throw new ArgumentNullException(name);
    }
  }

  public static class WireFormat {
    internal const int Varint = 0, Fixed64 = 1, LengthDelimited = 2, StartGroup = 3, EndGroup = 4, Fixed32 = 5;
    internal static int GetTagWireType(uint tag) { return (int) (tag & 7); }
    internal static int GetTagFieldNumber(uint tag) { return (int) (tag >> 3); }
    internal static uint MakeTag(int fieldNumber, int wireType) { return (uint) (fieldNumber << 3 | wireType); }
    public static bool IsEndGroupTag(uint tag) { return GetTagWireType(tag) == EndGroup; }
  }

  public class InvalidProtocolBufferException : IOException {
    internal InvalidProtocolBufferException(string message) : base(message) { }
    public static InvalidProtocolBufferException InvalidTag() {
      return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
    }
    internal static InvalidProtocolBufferException TruncatedMessage() {
      return new InvalidProtocolBufferException("The input ended in the middle of a field or a length-delimited part.");
    }
    internal static InvalidProtocolBufferException MalformedVarint() {
      return new InvalidProtocolBufferException("The input contained a malformed varint.");
    }
    internal static InvalidProtocolBufferException NegativeSize() {
      return new InvalidProtocolBufferException("The input contained a negative length.");
    }
    internal static InvalidProtocolBufferException InvalidWireType() {
      return new InvalidProtocolBufferException("The input contained a field of an unsupported wire type.");
    }
  }
}
