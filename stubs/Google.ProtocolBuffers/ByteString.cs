// Replacement for the protobuf runtime's ByteString (own code): an immutable run of bytes.
using System;
using System.Linq;

namespace Google.ProtocolBuffers {
  public sealed class ByteString : IEquatable<ByteString> {
    private readonly byte[] bytes;
    public static readonly ByteString Empty = new ByteString(new byte[0]);

    internal ByteString(byte[] bytes) { this.bytes = bytes; }

    public static ByteString CopyFrom(byte[] bytes) { return new ByteString((byte[]) bytes.Clone()); }

    public int Length { get { return bytes.Length; } }
    public byte[] ToByteArray() { return (byte[]) bytes.Clone(); }
    internal byte[] Bytes { get { return bytes; } }

    public bool Equals(ByteString other) { return other != null && bytes.SequenceEqual(other.bytes); }
    public override bool Equals(object obj) { return Equals(obj as ByteString); }
    public override int GetHashCode() {
      int hash = bytes.Length;
      foreach (byte b in bytes) hash = hash * 31 + b;
      return hash;
    }
  }
}
