// The schemas ProtoGen works from: read from the descriptor bytes that the first commit's holder
// classes embed, or parsed from the .proto files in src/com/lorvolin/proto, which it also encodes
// as descriptor bytes for their holder classes.
using System.Text;
using System.Text.RegularExpressions;

namespace ProtoGen;

/// <summary>
/// Builds a small model of protobuf schemas (files, messages, enums, fields) and moves it between
/// three forms. Descriptor decodes and encodes the FileDescriptorProto wire format for the fields
/// the model keeps. ProtoParser builds the same model from .proto text, marks it FromProto and
/// takes Holder from the file name, so that Write can turn it into descriptor bytes. None of the
/// code here sets CsName, Property, Resolved, DescriptorVar or TableVar.
/// </summary>
class FileDef {
  public string Name, Package, Holder;
  public List<string> Imports = new();
  public List<MessageDef> Messages = new();
  public List<EnumDef> Enums = new();
  public byte[] Data;
  public bool FromProto;
}

abstract class TypeDef {
  public string Name, CsName;
  public MessageDef Parent;
  public FileDef File;
  /// <summary>
  /// Path joins the names of enclosing messages with dots, so Inner declared inside Outer gives
  /// "Outer.Inner". The package is not included.
  /// </summary>
  public string Path => Parent == null ? Name : Parent.Path + "." + Name;
  public string Simple => CsName.Split('.').Last();
  public string Full => "global::com.lorvolin.proto." + CsName;
}

class MessageDef : TypeDef {
  public List<FieldDef> Fields = new();
  public List<MessageDef> Nested = new();
  public List<EnumDef> Enums = new();
  public string DescriptorVar, TableVar;
}

class EnumDef : TypeDef {
  public List<(string Name, int Number)> Values = new();
}

class FieldDef {
  public string Name, TypeName, Default, Property;
  public int Number, Label, Type;
  public TypeDef Resolved;
  /// <summary>
  /// Label uses the descriptor.proto numbers: 1 for optional, 2 for required and 3 for repeated,
  /// which is how ProtoParser assigns them.
  /// </summary>
  public bool Repeated => Label == 3;
}

static class Descriptor {
  // Field types of descriptor.proto, by number.
  public static readonly Dictionary<string, int> Scalars = new() {
    ["double"] = 1, ["float"] = 2, ["int64"] = 3, ["uint64"] = 4, ["int32"] = 5, ["bool"] = 8, ["string"] = 9, ["bytes"] = 12, ["sint32"] = 17,
  };
  /// <summary>
  /// Message and enum fields have no entry in Scalars, so they are identified by these type numbers
  /// instead.
  /// </summary>
  public const int MessageType = 11, EnumType = 14;

  /// <summary>
  /// Yields each top-level field as its number plus either a varint value or a copy of its bytes.
  /// Fixed 64-bit and 32-bit fields are skipped without being yielded, and group wire types throw.
  /// </summary>
  static IEnumerable<(int Field, ulong Varint, byte[] Bytes)> Read(byte[] b) {
    int i = 0;
    // Takes the low seven bits first, so bytes 0x96 0x01 give 0x16 | 1 << 7 = 150. Truncated input
    // throws IndexOutOfRangeException.
    ulong Varint() { ulong r = 0; for (int s = 0; ; s += 7) { byte c = b[i++]; r |= (ulong) (c & 0x7f) << s; if (c < 0x80) return r; } }
    while (i < b.Length) {
      ulong tag = Varint();
      // The low three bits of the tag are the wire type and the rest is the field number, so tag
      // 0x22 is field 4 with wire type 2.
      switch (tag & 7) {
        case 0: yield return ((int) (tag >> 3), Varint(), null); break;
        case 2: int n = (int) Varint(); yield return ((int) (tag >> 3), 0, b[i..(i + n)]); i += n; break;
        case 1: i += 8; break;
        case 5: i += 4; break;
        default: throw new InvalidDataException("unsupported wire type in a descriptor");
      }
    }
  }

  static string S(byte[] b) => Encoding.UTF8.GetString(b);

  public static FileDef ReadFile(byte[] data) {
    var file = new FileDef { Data = data };
    // Field numbers follow FileDescriptorProto: 1 name, 2 package, 3 dependency, 4 message_type, 5
    // enum_type. Other fields are ignored, and a repeated name or package overwrites the earlier
    // one.
    foreach (var f in Read(data)) {
      if (f.Field == 1) file.Name = S(f.Bytes);
      if (f.Field == 2) file.Package = S(f.Bytes);
      if (f.Field == 3) file.Imports.Add(S(f.Bytes));
      if (f.Field == 4) file.Messages.Add(ReadMessage(f.Bytes, null, file));
      if (f.Field == 5) file.Enums.Add(ReadEnum(f.Bytes, null, file));
    }
    return file;
  }

  static MessageDef ReadMessage(byte[] data, MessageDef parent, FileDef file) {
    var m = new MessageDef { Parent = parent, File = file };
    foreach (var f in Read(data)) {
      if (f.Field == 1) m.Name = S(f.Bytes);
      if (f.Field == 2) m.Fields.Add(ReadField(f.Bytes));
      // Nested messages and enums get m as their Parent, so their Path includes m's name.
      if (f.Field == 3) m.Nested.Add(ReadMessage(f.Bytes, m, file));
      if (f.Field == 4) m.Enums.Add(ReadEnum(f.Bytes, m, file));
    }
    return m;
  }

  static FieldDef ReadField(byte[] data) {
    var field = new FieldDef();
    foreach (var f in Read(data)) {
      if (f.Field == 1) field.Name = S(f.Bytes);
      if (f.Field == 3) field.Number = (int) f.Varint;
      if (f.Field == 4) field.Label = (int) f.Varint;
      if (f.Field == 5) field.Type = (int) f.Varint;
      if (f.Field == 6) field.TypeName = S(f.Bytes);
      if (f.Field == 7) field.Default = S(f.Bytes);
    }
    return field;
  }

  static EnumDef ReadEnum(byte[] data, MessageDef parent, FileDef file) {
    var e = new EnumDef { Parent = parent, File = file };
    foreach (var f in Read(data)) {
      if (f.Field == 1) e.Name = S(f.Bytes);
      if (f.Field == 2) {
        // Each enum value is its own message. First throws if the name or the number is missing.
        var value = Read(f.Bytes).ToList();
        e.Values.Add((S(value.First(v => v.Field == 1).Bytes), (int) value.First(v => v.Field == 2).Varint));
      }
    }
    return e;
  }

  // Writing: the same subset, for the files parsed from .proto text.
  static void Varint(List<byte> o, ulong v) { for (; v >= 0x80; v >>= 7) o.Add((byte) (v | 0x80)); o.Add((byte) v); }
  static void Put(List<byte> o, int field, ulong v) { Varint(o, (ulong) field << 3); Varint(o, v); }
  static void Put(List<byte> o, int field, byte[] b) { Varint(o, (ulong) field << 3 | 2); Varint(o, (ulong) b.Length); o.AddRange(b); }
  /// <summary>
  /// Null strings are skipped, so an unset Package or Default is left out entirely rather than
  /// written as an empty string.
  /// </summary>
  static void Put(List<byte> o, int field, string s) { if (s != null) Put(o, field, Encoding.UTF8.GetBytes(s)); }

  public static byte[] Write(FileDef file) {
    var o = new List<byte>();
    Put(o, 1, file.Name);
    Put(o, 2, file.Package);
    file.Imports.ForEach(i => Put(o, 3, i));
    file.Messages.ForEach(m => Put(o, 4, Write(m)));
    file.Enums.ForEach(e => Put(o, 5, Write(e)));
    return o.ToArray();
  }

  static byte[] Write(MessageDef m) {
    var o = new List<byte>();
    Put(o, 1, m.Name);
    foreach (var f in m.Fields) {
      var fo = new List<byte>();
      Put(fo, 1, f.Name);
      Put(fo, 3, (ulong) f.Number);
      // Label and Type are always written, even when they are zero, as Type is for parsed fields.
      Put(fo, 4, (ulong) f.Label);
      Put(fo, 5, (ulong) f.Type);
      Put(fo, 6, f.TypeName);
      Put(fo, 7, f.Default);
      Put(o, 2, fo.ToArray());
    }
    m.Nested.ForEach(n => Put(o, 3, Write(n)));
    m.Enums.ForEach(e => Put(o, 4, Write(e)));
    return o.ToArray();
  }

  static byte[] Write(EnumDef e) {
    var o = new List<byte>();
    Put(o, 1, e.Name);
    foreach (var (name, number) in e.Values) {
      var vo = new List<byte>();
      Put(vo, 1, name);
      // Casting through long sign-extends the value, so -1 becomes a ten-byte varint. The (int)
      // cast in ReadEnum keeps the low 32 bits and restores -1.
      Put(vo, 2, (ulong) (long) number);
      Put(o, 2, vo.ToArray());
    }
    return o.ToArray();
  }
}

/// <summary>The plain proto2 subset: package, import, message (nested), enum, optional /
/// required / repeated fields of scalar, enum or message type, [default = ...].</summary>
static class ProtoParser {
  public static FileDef Parse(string path) {
    // Strips line comments first. Each token is then a quoted string, a run of word characters,
    // dots and hyphens (so "a.b.C" and "-1" stay whole), or any single other non-space character.
    var tokens = Regex.Matches(Regex.Replace(File.ReadAllText(path), @"//[^\n]*", ""), @"""[^""]*""|[\w.\-]+|\S")
        .Select(m => m.Value).ToList();
    int i = 0;
    string Next() => tokens[i++];
    void Expect(string t) { if (Next() != t) throw new InvalidDataException($"{path}: expected '{t}' before token {i}"); }
    var file = new FileDef { Name = System.IO.Path.GetFileName(path), FromProto = true };
    // For example, foo.proto gives the holder name foo.
    file.Holder = System.IO.Path.GetFileNameWithoutExtension(path);

    EnumDef Enum(MessageDef parent) {
      var e = new EnumDef { Name = Next(), Parent = parent, File = file };
      Expect("{");
      while (tokens[i] != "}") {
        string name = Next(); Expect("="); e.Values.Add((name, int.Parse(Next()))); Expect(";");
      }
      // Steps past the closing brace that ended the loop.
      i++;
      return e;
    }

    MessageDef Message(MessageDef parent) {
      var m = new MessageDef { Name = Next(), Parent = parent, File = file };
      Expect("{");
      while (tokens[i] != "}") {
        string word = Next();
        if (word == "message") { m.Nested.Add(Message(m)); continue; }
        if (word == "enum") { m.Enums.Add(Enum(m)); continue; }
        // Any word other than message or enum is read as a label, and anything other than repeated
        // or required becomes optional. TypeName keeps the raw text, and Type stays 0.
        var f = new FieldDef { Label = word == "repeated" ? 3 : word == "required" ? 2 : 1, TypeName = Next(), Name = Next() };
        Expect("=");
        f.Number = int.Parse(Next());
        // Quotes are trimmed from the default, so [default = "x"] stores x and [default = 5]
        // stores 5.
        if (tokens[i] == "[") { i++; Expect("default"); Expect("="); f.Default = Next().Trim('"'); Expect("]"); }
        Expect(";");
        m.Fields.Add(f);
      }
      i++;
      return m;
    }

    while (i < tokens.Count) {
      string word = Next();
      // The syntax statement is skipped up to its semicolon.
      if (word == "syntax") { while (Next() != ";") { } }
      else if (word == "package") { file.Package = Next(); Expect(";"); }
      else if (word == "import") { file.Imports.Add(Next().Trim('"')); Expect(";"); }
      else if (word == "message") file.Messages.Add(Message(null));
      else if (word == "enum") file.Enums.Add(Enum(null));
      else throw new InvalidDataException($"{path}: unexpected '{word}'");
    }
    return file;
  }
}
