// Replacement for the protobuf runtime's coded input stream (own code): reads the binary wire
// format (varints, zig-zag, fixed 32/64-bit, length-delimited) from a byte array.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers {
  public interface ICodedInputStream {
    /// <summary>Reads the next tag; false at the end of the input or of the enclosing message.
    /// The binary format carries no field names, so fieldName is always null.</summary>
    bool ReadTag(out uint fieldTag, out string fieldName);
    bool ReadDouble(ref double value);
    bool ReadFloat(ref float value);
    bool ReadUInt64(ref ulong value);
    bool ReadInt64(ref long value);
    bool ReadInt32(ref int value);
    bool ReadSInt32(ref int value);
    bool ReadBool(ref bool value);
    bool ReadString(ref string value);
    bool ReadBytes(ref ByteString value);
    /// <summary>False, with the number in unknown, when the value names no member of T.</summary>
    bool ReadEnum<T>(ref T value, out object unknown) where T : struct, Enum;
    void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
    void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessage;
    void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
    void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
    void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown) where T : struct, Enum;
  }

  internal sealed class CodedInputStream : ICodedInputStream {
    private readonly byte[] buffer;
    private int pos;
    private int limit;

    internal CodedInputStream(byte[] buffer) {
      this.buffer = buffer;
      limit = buffer.Length;
    }

    internal static byte[] ReadAll(Stream input) {
      var memory = new MemoryStream();
      input.CopyTo(memory);
      return memory.ToArray();
    }

    /// <summary>Reads one varint length prefix, then that many bytes (a delimited message).</summary>
    internal static byte[] ReadDelimited(Stream input) {
      int length = 0;
      for (int shift = 0; ; shift += 7) {
        int b = input.ReadByte();
        if (b < 0) throw InvalidProtocolBufferException.TruncatedMessage();
        if (shift > 28) throw InvalidProtocolBufferException.MalformedVarint();
        length |= (b & 0x7f) << shift;
        if (b < 0x80) break;
      }
      if (length < 0) throw InvalidProtocolBufferException.NegativeSize();
      byte[] data = new byte[length];
      int read = 0;
      while (read < length) {
        int n = input.Read(data, read, length - read);
        if (n <= 0) throw InvalidProtocolBufferException.TruncatedMessage();
        read += n;
      }
      return data;
    }

    internal byte ReadRawByte() {
      if (pos >= limit) throw InvalidProtocolBufferException.TruncatedMessage();
      return buffer[pos++];
    }

    internal ulong ReadRawVarint64() {
      ulong result = 0;
      for (int shift = 0; shift < 64; shift += 7) {
        byte b = ReadRawByte();
        result |= (ulong) (b & 0x7f) << shift;
        if (b < 0x80) return result;
      }
      throw InvalidProtocolBufferException.MalformedVarint();
    }

    internal uint ReadRawVarint32() { return (uint) ReadRawVarint64(); }

    internal byte[] ReadRawBytes(int count) {
      if (count < 0) throw InvalidProtocolBufferException.NegativeSize();
      if (count > limit - pos) throw InvalidProtocolBufferException.TruncatedMessage();
      byte[] bytes = new byte[count];
      Buffer.BlockCopy(buffer, pos, bytes, 0, count);
      pos += count;
      return bytes;
    }

    /// <summary>Reads the value of a field whose tag has just been read and returns its bytes as
    /// they stand in the input, so that an unknown field can be written back unchanged.</summary>
    internal byte[] ReadRawField(uint tag) {
      int start = pos;
      switch (WireFormat.GetTagWireType(tag)) {
        case WireFormat.Varint: ReadRawVarint64(); break;
        case WireFormat.Fixed64: ReadRawBytes(8); break;
        case WireFormat.LengthDelimited: ReadRawBytes((int) ReadRawVarint32()); break;
        case WireFormat.Fixed32: ReadRawBytes(4); break;
        default: throw InvalidProtocolBufferException.InvalidWireType();
      }
      byte[] raw = new byte[pos - start];
      Buffer.BlockCopy(buffer, start, raw, 0, raw.Length);
      return raw;
    }

    public bool ReadTag(out uint fieldTag, out string fieldName) {
      fieldName = null;
      if (pos >= limit) {
        fieldTag = 0;
        return false;
      }
      // A tag of zero is returned here like any other, while the protobuf runtime's ReadTag throws
      // InvalidProtocolBufferException for it.
      fieldTag = ReadRawVarint32();
      return true;
    }

    public bool ReadDouble(ref double value) { value = BitConverter.Int64BitsToDouble((long) ReadFixed64()); return true; }
    public bool ReadFloat(ref float value) { value = BitConverter.Int32BitsToSingle((int) ReadFixed32()); return true; }
    public bool ReadUInt64(ref ulong value) { value = ReadRawVarint64(); return true; }
    public bool ReadInt64(ref long value) { value = (long) ReadRawVarint64(); return true; }
    public bool ReadInt32(ref int value) { value = (int) ReadRawVarint64(); return true; }
    public bool ReadSInt32(ref int value) {
      uint n = ReadRawVarint32();
      value = (int) (n >> 1) ^ -(int) (n & 1);
      return true;
    }
    public bool ReadBool(ref bool value) { value = ReadRawVarint64() != 0; return true; }
    public bool ReadString(ref string value) { value = Encoding.UTF8.GetString(ReadRawBytes((int) ReadRawVarint32())); return true; }
    public bool ReadBytes(ref ByteString value) { value = new ByteString(ReadRawBytes((int) ReadRawVarint32())); return true; }

    public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, Enum {
      int number = (int) ReadRawVarint64();
      if (!Enum.IsDefined(typeof(T), number)) {
        unknown = number;
        return false;
      }
      value = (T) Enum.ToObject(typeof(T), number);
      unknown = null;
      return true;
    }

    private uint ReadFixed32() {
      byte[] b = ReadRawBytes(4);
      return b[0] | (uint) b[1] << 8 | (uint) b[2] << 16 | (uint) b[3] << 24;
    }

    private ulong ReadFixed64() { return ReadFixed32() | (ulong) ReadFixed32() << 32; }

    /// <summary>Runs read with the input narrowed to the next length-delimited part.</summary>
    private void ReadLengthDelimited(Action read) {
      int length = (int) ReadRawVarint32();
      if (length < 0) throw InvalidProtocolBufferException.NegativeSize();
      if (length > limit - pos) throw InvalidProtocolBufferException.TruncatedMessage();
      int oldLimit = limit;
      limit = pos + length;
      read();
      pos = limit;
      limit = oldLimit;
    }

    /// <summary>
    /// No count of nesting depth is kept, so deeply nested messages are read without limit, while
    /// the protobuf runtime's stream throws once its recursion limit is passed.
    /// </summary>
    public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry) {
      ReadLengthDelimited(() => builder.WeakMergeFrom(this, extensionRegistry));
    }

    public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessage {
      IBuilderLite builder = messageType.WeakCreateBuilderForType();
      ReadMessage(builder, registry);
      list.Add((T) builder.WeakBuildPartial());
    }

    public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list) {
      string value = null;
      ReadString(ref value);
      list.Add(value);
    }

    /// <summary>Reads one element, or a packed run of them when the tag is length-delimited.</summary>
    public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list) {
      if (WireFormat.GetTagWireType(fieldTag) == WireFormat.LengthDelimited) {
        ReadLengthDelimited(() => { while (pos < limit) list.Add((int) ReadRawVarint64()); });
      } else {
        list.Add((int) ReadRawVarint64());
      }
    }

    public void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown) where T : struct, Enum {
      var numbers = new List<int>();
      ReadInt32Array(fieldTag, fieldName, numbers);
      unknown = null;
      foreach (int number in numbers) {
        if (Enum.IsDefined(typeof(T), number)) {
          list.Add((T) Enum.ToObject(typeof(T), number));
        } else {
          (unknown = unknown ?? new List<object>()).Add(number);
        }
      }
    }
  }
}
