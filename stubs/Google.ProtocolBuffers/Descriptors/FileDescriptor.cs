// Replacement for the protobuf runtime's descriptors (own code): reads the serialized schema that
// each generated file embeds, far enough to give its messages, nested messages and enums.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Google.ProtocolBuffers.Descriptors {
  public sealed class FileDescriptor {
    public delegate ExtensionRegistry InternalDescriptorAssigner(FileDescriptor descriptor);

    private FileDescriptor() { }

    public string Name { get; private set; }
    public IList<MessageDescriptor> MessageTypes { get; private set; }
    public IList<EnumDescriptor> EnumTypes { get; private set; }

    /// <summary>Builds the file from its serialized schema, checks that the given dependencies
    /// are the schema's imports, in count and order, then hands the file to the assigner.</summary>
    public static FileDescriptor InternalBuildGeneratedFileFrom(byte[] descriptorData, FileDescriptor[] dependencies, InternalDescriptorAssigner descriptorAssigner) {
      var file = new FileDescriptor();
      var imports = new List<string>();
      var messages = new List<MessageDescriptor>();
      var enums = new List<EnumDescriptor>();
      foreach (var field in Fields(descriptorData)) {
        switch (field.Key) {
          case 1: file.Name = Text(field.Value); break;
          case 3: imports.Add(Text(field.Value)); break;
          case 4: messages.Add(MessageDescriptor.Read(field.Value)); break;
          case 5: enums.Add(new EnumDescriptor(NameOf(field.Value))); break;
        }
      }
      if (!imports.SequenceEqual(dependencies.Select(dependency => dependency.Name))) {
        throw new ArgumentException("Dependencies passed to " + file.Name + " don't match those listed in its schema.");
      }
      file.MessageTypes = messages.AsReadOnly();
      file.EnumTypes = enums.AsReadOnly();
      descriptorAssigner(file);
      return file;
    }

    /// <summary>The length-delimited fields of a serialized schema part, by field number.</summary>
    internal static IEnumerable<KeyValuePair<int, byte[]>> Fields(byte[] data) {
      var input = new CodedInputStream(data);
      var fields = new List<KeyValuePair<int, byte[]>>();
      uint tag;
      string name;
      while (input.ReadTag(out tag, out name)) {
        if (WireFormat.GetTagWireType(tag) == WireFormat.LengthDelimited) {
          fields.Add(new KeyValuePair<int, byte[]>(WireFormat.GetTagFieldNumber(tag), input.ReadRawBytes((int) input.ReadRawVarint32())));
        } else {
          input.ReadRawField(tag);
        }
      }
      return fields;
    }

    internal static string Text(byte[] data) { return System.Text.Encoding.UTF8.GetString(data); }
    internal static string NameOf(byte[] data) { return Text(Fields(data).First(field => field.Key == 1).Value); }
  }

  public sealed class MessageDescriptor {
    private MessageDescriptor() { }

    public string Name { get; private set; }
    public IList<MessageDescriptor> NestedTypes { get; private set; }
    public IList<EnumDescriptor> EnumTypes { get; private set; }

    internal static MessageDescriptor Read(byte[] data) {
      var fields = FileDescriptor.Fields(data).ToList();
      return new MessageDescriptor {
        Name = FileDescriptor.NameOf(data),
        NestedTypes = fields.Where(field => field.Key == 3).Select(field => Read(field.Value)).ToList().AsReadOnly(),
        EnumTypes = fields.Where(field => field.Key == 4).Select(field => new EnumDescriptor(FileDescriptor.NameOf(field.Value))).ToList().AsReadOnly(),
      };
    }
  }

  public sealed class EnumDescriptor {
    internal EnumDescriptor(string name) { Name = name; }
    public string Name { get; }
  }
}

namespace Google.ProtocolBuffers.DescriptorProtos {
  /// <summary>A generated file imports this namespace and uses nothing from it; the namespace
  /// exists only so that the import compiles.</summary>
  internal static class NamespaceOnly { }
}
