// Replacement for the protobuf runtime's field accessor table (own code): binds a message's
// descriptor to the C# property names of its fields, in field order.
using System.Collections.Generic;
using Google.ProtocolBuffers.Descriptors;

namespace Google.ProtocolBuffers.FieldAccess {
  public sealed class FieldAccessorTable<TMessage, TBuilder> {
    public FieldAccessorTable(MessageDescriptor descriptor, string[] propertyNames) {
      Descriptor = descriptor;
      PropertyNames = propertyNames;
    }

    public MessageDescriptor Descriptor { get; }
    internal IList<string> PropertyNames { get; }
  }
}
