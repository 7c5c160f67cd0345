// Replacement for the protobuf runtime's UnknownFieldSet (own code): the fields that a parsed
// message did not know, kept as their raw bytes so that they are written back unchanged.
using System.Collections.Generic;
using System.Linq;

namespace Google.ProtocolBuffers {
  public sealed class UnknownFieldSet {
    private static readonly UnknownFieldSet defaultInstance = new UnknownFieldSet(new List<byte[]>());
    private readonly IList<byte[]> fields;

    private UnknownFieldSet(IList<byte[]> fields) { this.fields = fields; }

    public static UnknownFieldSet DefaultInstance { get { return defaultInstance; } }
    public int SerializedSize { get { return fields.Sum(bytes => bytes.Length); } }

    public void WriteTo(ICodedOutputStream output) {
      foreach (byte[] field in fields) ((CodedOutputStream) output).WriteRawBytes(field);
    }

    public static Builder CreateBuilder(UnknownFieldSet original) { return new Builder().MergeFrom(original); }

    public sealed class Builder {
      private readonly List<byte[]> fields = new List<byte[]>();

      internal Builder() { }

      public Builder MergeFrom(UnknownFieldSet other) {
        fields.AddRange(other.fields);
        return this;
      }

      public Builder MergeVarintField(uint number, ulong value) {
        var bytes = new List<byte>();
        foreach (ulong part in new[] { (ulong) WireFormat.MakeTag((int) number, WireFormat.Varint), value }) {
          ulong rest = part;
          for (; rest >= 0x80; rest >>= 7) bytes.Add((byte) (rest | 0x80));
          bytes.Add((byte) rest);
        }
        fields.Add(bytes.ToArray());
        return this;
      }

      /// <summary>Keeps the field whose tag has just been read; false for an end-group tag.</summary>
      internal bool MergeFieldFrom(uint tag, ICodedInputStream input) {
        if (WireFormat.IsEndGroupTag(tag)) return false;
        var tagBytes = new List<byte>();
        for (uint rest = tag; ; rest >>= 7) {
          tagBytes.Add((byte) (rest >= 0x80 ? rest | 0x80 : rest));
          if (rest < 0x80) break;
        }
        fields.Add(tagBytes.Concat(((CodedInputStream) input).ReadRawField(tag)).ToArray());
        return true;
      }

      public UnknownFieldSet Build() { return fields.Count == 0 ? defaultInstance : new UnknownFieldSet(fields.ToList()); }
    }
  }
}
