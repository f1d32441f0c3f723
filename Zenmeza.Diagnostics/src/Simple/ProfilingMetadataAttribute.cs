/*
 * Holds one name/value pair of indexed strings attached to profiling metadata and writes it as an
 * Attribute XML element.
 */
using System.Diagnostics;
using System.Xml;

namespace Zenmeza.Diagnostics.Simple
{
  /// <summary>
  ///   Represents profiling events attribute
  /// </summary>
  [DebuggerDisplay("{Name.Hash64}: {Name}={Value} ({Value.Hash64})")]
  internal sealed class ProfilingMetadataAttribute : IProfilingMetadataAttribute
  {
    public readonly IndexedString Name;
    public readonly IndexedString Value;

    public ProfilingMetadataAttribute(IndexedString name, IndexedString value)
    {
      Name = name;
      Value = value;
    }

    /// <inheritdoc />
    public void WriteToXml(XmlWriter writer)
    {
      writer.WriteStartElement("Attribute");

      // The ids come from NameKey and the texts from the implicit string conversion. A null Name
      // or Value therefore throws.
      writer.WriteAttributeString("NameId", Name.NameKey);
      writer.WriteAttributeString("ValueId", Value.NameKey);
      writer.WriteAttributeString("Name", Name);
      writer.WriteAttributeString("Value", Value);

      writer.WriteEndElement();
    }
  }
}
