// Replacement for the protobuf runtime's coded output stream (own code): writes the binary wire
// format into a byte array sized by the message's SerializedSize, and computes those sizes.
using System;
using System.Collections.Generic;
using System.Text;

namespace Google.ProtocolBuffers {
  /// <summary>The field names are those of the text formats; the binary format ignores them.</summary>
  public interface ICodedOutputStream {
    void WriteDouble(int fieldNumber, string fieldName, double value);
    void WriteFloat(int fieldNumber, string fieldName, float value);
    void WriteUInt64(int fieldNumber, string fieldName, ulong value);
    void WriteInt64(int fieldNumber, string fieldName, long value);
    void WriteInt32(int fieldNumber, string fieldName, int value);
    void WriteSInt32(int fieldNumber, string fieldName, int value);
    void WriteBool(int fieldNumber, string fieldName, bool value);
    void WriteString(int fieldNumber, string fieldName, string value);
    void WriteBytes(int fieldNumber, string fieldName, ByteString value);
    void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
    void WriteMessage(int fieldNumber, string fieldName, IMessage value);
    void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessage;
    void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list);
    void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list);
    void WriteEnumArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : struct, Enum;
  }

  public sealed class CodedOutputStream : ICodedOutputStream {
    private readonly byte[] buffer;
    private int pos;

    private CodedOutputStream(byte[] buffer) { this.buffer = buffer; }

    /// <summary>Serializes a message into exactly SerializedSize bytes; a size that does not
    /// match what WriteTo writes fails here rather than producing a corrupt frame.</summary>
    internal static byte[] Serialize(IMessage message) {
      var output = new CodedOutputStream(new byte[message.SerializedSize]);
      message.WriteTo(output);
      if (output.pos != output.buffer.Length) {
        throw new InvalidOperationException("SerializedSize did not match the bytes written.");
      }
      return output.buffer;
    }

    internal void WriteRawBytes(byte[] bytes) {
      // Running out of room throws InvalidOperationException here, while the protobuf runtime's
      // output stream throws its OutOfSpaceException.
      if (bytes.Length > buffer.Length - pos) {
        throw new InvalidOperationException("SerializedSize did not match the bytes written.");
      }
      Buffer.BlockCopy(bytes, 0, buffer, pos, bytes.Length);
      pos += bytes.Length;
    }

    private void WriteRawByte(int b) {
      if (pos >= buffer.Length) throw new InvalidOperationException("SerializedSize did not match the bytes written.");
      buffer[pos++] = (byte) b;
    }

    internal void WriteRawVarint64(ulong value) {
      while (value >= 0x80) {
        WriteRawByte((int) (value & 0x7f) | 0x80);
        value >>= 7;
      }
      WriteRawByte((int) value);
    }

    private void WriteTag(int fieldNumber, int wireType) { WriteRawVarint64(WireFormat.MakeTag(fieldNumber, wireType)); }
    private void WriteFixed32(uint value) { WriteRawBytes(BitConverter.IsLittleEndian ? BitConverter.GetBytes(value) : Reverse(BitConverter.GetBytes(value))); }
    private void WriteFixed64(ulong value) { WriteFixed32((uint) value); WriteFixed32((uint) (value >> 32)); }
    private static byte[] Reverse(byte[] bytes) { Array.Reverse(bytes); return bytes; }
    private void WriteLengthDelimited(byte[] bytes) { WriteRawVarint64((uint) bytes.Length); WriteRawBytes(bytes); }

    private void WriteDoubleNoTag(double value) { WriteFixed64((ulong) BitConverter.DoubleToInt64Bits(value)); }
    private void WriteFloatNoTag(float value) { WriteFixed32((uint) BitConverter.SingleToInt32Bits(value)); }
    private void WriteInt32NoTag(int value) { WriteRawVarint64((ulong) (long) value); }
    private void WriteSInt32NoTag(int value) { WriteRawVarint64((uint) ((value << 1) ^ (value >> 31))); }
    private void WriteBoolNoTag(bool value) { WriteRawByte(value ? 1 : 0); }
    private void WriteStringNoTag(string value) { WriteLengthDelimited(Encoding.UTF8.GetBytes(value)); }
    private void WriteBytesNoTag(ByteString value) { WriteLengthDelimited(value.Bytes); }
    private void WriteMessageNoTag(IMessage value) { WriteRawVarint64((uint) value.SerializedSize); value.WriteTo(this); }

    public void WriteDouble(int fieldNumber, string fieldName, double value) { WriteTag(fieldNumber, WireFormat.Fixed64); WriteDoubleNoTag(value); }
    public void WriteFloat(int fieldNumber, string fieldName, float value) { WriteTag(fieldNumber, WireFormat.Fixed32); WriteFloatNoTag(value); }
    public void WriteUInt64(int fieldNumber, string fieldName, ulong value) { WriteTag(fieldNumber, WireFormat.Varint); WriteRawVarint64(value); }
    public void WriteInt64(int fieldNumber, string fieldName, long value) { WriteTag(fieldNumber, WireFormat.Varint); WriteRawVarint64((ulong) value); }
    public void WriteInt32(int fieldNumber, string fieldName, int value) { WriteTag(fieldNumber, WireFormat.Varint); WriteInt32NoTag(value); }
    public void WriteSInt32(int fieldNumber, string fieldName, int value) { WriteTag(fieldNumber, WireFormat.Varint); WriteSInt32NoTag(value); }
    public void WriteBool(int fieldNumber, string fieldName, bool value) { WriteTag(fieldNumber, WireFormat.Varint); WriteBoolNoTag(value); }
    public void WriteString(int fieldNumber, string fieldName, string value) { WriteTag(fieldNumber, WireFormat.LengthDelimited); WriteStringNoTag(value); }
    public void WriteBytes(int fieldNumber, string fieldName, ByteString value) { WriteTag(fieldNumber, WireFormat.LengthDelimited); WriteBytesNoTag(value); }
    public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue) { WriteInt32(fieldNumber, fieldName, value); }
    public void WriteMessage(int fieldNumber, string fieldName, IMessage value) { WriteTag(fieldNumber, WireFormat.LengthDelimited); WriteMessageNoTag(value); }

    public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessage {
      foreach (T value in list) WriteMessage(fieldNumber, fieldName, value);
    }
    public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list) {
      foreach (string value in list) WriteString(fieldNumber, fieldName, value);
    }
    public void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list) {
      foreach (int value in list) WriteInt32(fieldNumber, fieldName, value);
    }
    public void WriteEnumArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : struct, Enum {
      foreach (T value in list) WriteInt32(fieldNumber, fieldName, Convert.ToInt32(value));
    }

    internal static int ComputeRawVarint64Size(ulong value) {
      int size = 1;
      while (value >= 0x80) { value >>= 7; size++; }
      return size;
    }
    private static int ComputeTagSize(int fieldNumber) { return ComputeRawVarint64Size(WireFormat.MakeTag(fieldNumber, 0)); }
    private static int ComputeLengthDelimitedSize(int length) { return ComputeRawVarint64Size((uint) length) + length; }

    private static int ComputeSInt32SizeNoTag(int value) { return ComputeRawVarint64Size((uint) ((value << 1) ^ (value >> 31))); }
    private static int ComputeMessageSizeNoTag(IMessage value) { return ComputeLengthDelimitedSize(value.SerializedSize); }
    public static int ComputeInt32SizeNoTag(int value) { return ComputeRawVarint64Size((ulong) (long) value); }
    public static int ComputeStringSizeNoTag(string value) { return ComputeLengthDelimitedSize(Encoding.UTF8.GetByteCount(value)); }
    public static int ComputeEnumSizeNoTag(int value) { return ComputeInt32SizeNoTag(value); }

    public static int ComputeDoubleSize(int fieldNumber, double value) { return ComputeTagSize(fieldNumber) + 8; }
    public static int ComputeFloatSize(int fieldNumber, float value) { return ComputeTagSize(fieldNumber) + 4; }
    public static int ComputeUInt64Size(int fieldNumber, ulong value) { return ComputeTagSize(fieldNumber) + ComputeRawVarint64Size(value); }
    public static int ComputeInt64Size(int fieldNumber, long value) { return ComputeTagSize(fieldNumber) + ComputeRawVarint64Size((ulong) value); }
    public static int ComputeInt32Size(int fieldNumber, int value) { return ComputeTagSize(fieldNumber) + ComputeInt32SizeNoTag(value); }
    public static int ComputeSInt32Size(int fieldNumber, int value) { return ComputeTagSize(fieldNumber) + ComputeSInt32SizeNoTag(value); }
    public static int ComputeBoolSize(int fieldNumber, bool value) { return ComputeTagSize(fieldNumber) + 1; }
    public static int ComputeStringSize(int fieldNumber, string value) { return ComputeTagSize(fieldNumber) + ComputeStringSizeNoTag(value); }
    public static int ComputeBytesSize(int fieldNumber, ByteString value) { return ComputeTagSize(fieldNumber) + ComputeLengthDelimitedSize(value.Length); }
    public static int ComputeEnumSize(int fieldNumber, int value) { return ComputeTagSize(fieldNumber) + ComputeEnumSizeNoTag(value); }
    public static int ComputeMessageSize(int fieldNumber, IMessage value) { return ComputeTagSize(fieldNumber) + ComputeMessageSizeNoTag(value); }
  }
}
