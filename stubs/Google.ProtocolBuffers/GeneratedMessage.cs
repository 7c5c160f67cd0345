// Replacement for the protobuf runtime's message and builder base classes (own code): what the
// generated message classes inherit (serializing, parsing, unknown fields, equality, text).
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;

namespace Google.ProtocolBuffers {
  public interface IMessage {
    int SerializedSize { get; }
    void WriteTo(ICodedOutputStream output);
    IBuilderLite WeakCreateBuilderForType();
  }

  public interface IBuilderLite {
    IBuilderLite WeakMergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);
    IMessage WeakBuildPartial();
  }

  public abstract class AbstractMessageLite<TMessage, TBuilder> : IMessage where TBuilder : IBuilderLite {
    public abstract TMessage DefaultInstanceForType { get; }
    public abstract bool IsInitialized { get; }
    public abstract int SerializedSize { get; }
    public abstract void WriteTo(ICodedOutputStream output);
    public abstract TBuilder ToBuilder();
    public abstract TBuilder CreateBuilderForType();

    public byte[] ToByteArray() { return CodedOutputStream.Serialize(this); }
    public ByteString ToByteString() { return new ByteString(ToByteArray()); }
    IBuilderLite IMessage.WeakCreateBuilderForType() { return CreateBuilderForType(); }
  }

  public abstract class AbstractMessage<TMessage, TBuilder> : AbstractMessageLite<TMessage, TBuilder> where TBuilder : IBuilderLite {
    public abstract UnknownFieldSet UnknownFields { get; }

    /// <summary>Two messages are equal when they are of one type and hold the same fields,
    /// unknown ones included: that is, when they serialize to the same bytes.</summary>
    public override bool Equals(object other) {
      return other != null && other.GetType() == GetType() && ToByteArray().SequenceEqual(((AbstractMessageLite<TMessage, TBuilder>) other).ToByteArray());
    }

    public override int GetHashCode() { return ToByteString().GetHashCode(); }
  }

  public abstract class GeneratedMessage<TMessage, TBuilder> : AbstractMessage<TMessage, TBuilder>
      where TMessage : GeneratedMessage<TMessage, TBuilder> where TBuilder : GeneratedBuilder<TMessage, TBuilder> {
    private UnknownFieldSet unknownFields = UnknownFieldSet.DefaultInstance;

    protected abstract TMessage ThisMessage { get; }
    protected abstract FieldAccessorTable<TMessage, TBuilder> InternalFieldAccessors { get; }
    public override UnknownFieldSet UnknownFields { get { return unknownFields; } }
    internal void SetUnknownFields(UnknownFieldSet fields) { unknownFields = fields; }

    /// <summary>The set fields, one a line, named by their C# properties; messages nested in
    /// braces.</summary>
    public override string ToString() {
      var text = new StringBuilder();
      foreach (string name in InternalFieldAccessors.PropertyNames) {
        PropertyInfo list = GetType().GetProperty(name + "List");
        if (list != null) {
          foreach (object element in (IEnumerable) list.GetValue(this)) Print(text, name, element);
        } else if ((bool) GetType().GetProperty("Has" + name).GetValue(this)) {
          Print(text, name, GetType().GetProperty(name).GetValue(this));
        }
      }
      return text.ToString();
    }

    private static void Print(StringBuilder text, string name, object value) {
      if (value is IMessage) {
        text.Append(name).Append(" {\n").Append(string.Join("", value.ToString().Split('\n').Where(line => line != "").Select(line => "  " + line + "\n"))).Append("}\n");
      } else if (value is string || value is ByteString) {
        string s = value as string ?? Encoding.UTF8.GetString(((ByteString) value).Bytes);
        text.Append(name).Append(": \"").Append(s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n")).Append("\"\n");
      } else {
        text.Append(name).Append(": ").Append(value is bool ? value.ToString().ToLowerInvariant() : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)).Append('\n');
      }
    }
  }

  public abstract class GeneratedBuilder<TMessage, TBuilder> : IBuilderLite
      where TMessage : GeneratedMessage<TMessage, TBuilder> where TBuilder : GeneratedBuilder<TMessage, TBuilder> {
    protected abstract TBuilder ThisBuilder { get; }
    protected abstract TMessage MessageBeingBuilt { get; }
    public abstract bool IsInitialized { get; }
    public abstract TBuilder Clear();
    public abstract TBuilder Clone();
    public abstract MessageDescriptor DescriptorForType { get; }
    public abstract TMessage DefaultInstanceForType { get; }
    public abstract TMessage BuildPartial();
    public abstract TBuilder MergeFrom(TMessage other);
    public abstract TBuilder MergeFrom(ICodedInputStream input);
    public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

    /// <summary>Reached only for a message of another type, which cannot be merged.</summary>
    public virtual TBuilder MergeFrom(IMessage other) {
      throw new ArgumentException("MergeFrom(IMessage) can only merge messages of the same type.");
    }

    /// <summary>
    /// Returns the message even when IsInitialized is false; the protobuf runtime's Build throws an
    /// UninitializedMessageException when required fields are missing.
    /// </summary>
    public TMessage Build() { return BuildPartial(); }
    /// <summary>
    /// The IsInitialized check is skipped here too, unlike the protobuf runtime, where BuildParsed
    /// throws an InvalidProtocolBufferException for an uninitialized message.
    /// </summary>
    public TMessage BuildParsed() { return BuildPartial(); }

    public TBuilder MergeFrom(byte[] data) { return MergeFrom(data, ExtensionRegistry.Empty); }
    public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry) { return MergeFrom(new CodedInputStream(data), extensionRegistry); }
    public TBuilder MergeFrom(ByteString data) { return MergeFrom(data.Bytes); }
    public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry) { return MergeFrom(data.Bytes, extensionRegistry); }
    public TBuilder MergeFrom(Stream input) { return MergeFrom(CodedInputStream.ReadAll(input)); }
    public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry) { return MergeFrom(CodedInputStream.ReadAll(input), extensionRegistry); }
    public TBuilder MergeDelimitedFrom(Stream input) { return MergeFrom(CodedInputStream.ReadDelimited(input)); }
    public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry) { return MergeFrom(CodedInputStream.ReadDelimited(input), extensionRegistry); }

    public UnknownFieldSet UnknownFields {
      get { return MessageBeingBuilt.UnknownFields; }
      set { MessageBeingBuilt.SetUnknownFields(value); }
    }

    public TBuilder MergeUnknownFields(UnknownFieldSet unknownFields) {
      if (unknownFields != UnknownFieldSet.DefaultInstance) {
        UnknownFields = UnknownFieldSet.CreateBuilder(UnknownFields).MergeFrom(unknownFields).Build();
      }
      return ThisBuilder;
    }

    protected virtual bool ParseUnknownField(ICodedInputStream input, UnknownFieldSet.Builder unknownFields, ExtensionRegistry extensionRegistry, uint tag, string fieldName) {
      return unknownFields.MergeFieldFrom(tag, input);
    }

    IBuilderLite IBuilderLite.WeakMergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry) { return MergeFrom(input, extensionRegistry); }
    IMessage IBuilderLite.WeakBuildPartial() { return BuildPartial(); }
  }
}
