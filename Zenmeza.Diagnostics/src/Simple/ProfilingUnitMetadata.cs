/*
 * Describes one profiling unit, made up of its module, base type, group and unit names,
 * description, attributes and events. It serializes them into a Unit XML element with nested
 * Module, BaseType, Attribute and event elements. It also hands out a sequence of event numbers
 * for the unit that several threads can request at once.
 */
using System.Diagnostics;
using System.Threading;
using System.Xml;

namespace Zenmeza.Diagnostics.Simple
{
  [DebuggerDisplay("{Index}: {GroupName}-{UnitName} [{Description}]")]
  internal class ProfilingUnitMetadata : IProfilingUnitMetadata
  {
    private readonly string builderInfo;
    public readonly int Index;
    public readonly ProfilingModuleMetadata ProfilingModule;
    public readonly System.Type BaseType;
    public readonly IndexedString GroupName;
    public readonly IndexedString UnitName;
    public readonly IndexedString Description;
    public readonly ProfilingEventMetadata[] Events;
    public readonly ProfilingMetadataAttribute[] Attributes;
    /// <summary>
    /// The counter behind GetNextEventIndex, starting at 0.
    /// </summary>
    private long eventIndex;

    public ProfilingUnitMetadata(string builderInfo, int index, ProfilingModuleMetadata profilingModule,
                                 System.Type baseType, IndexedString groupName, IndexedString unitName,
                                 IndexedString description,
                                 ProfilingEventMetadata[] eventMetadatas, ProfilingMetadataAttribute[] eventAttributes)
    {
      this.builderInfo = builderInfo;
      Index = index;
      ProfilingModule = profilingModule;
      BaseType = baseType;
      GroupName = groupName;
      UnitName = unitName;
      Description = description;
      Events = eventMetadatas;
      Attributes = eventAttributes;
      eventIndex = 0;
    }

    public long GetNextEventIndex()
    {
      // Interlocked.Increment returns the new value, so the first call yields 1 and the second
      // yields 2. Concurrent callers never receive the same number.
      return Interlocked.Increment(ref eventIndex);
    }

    public void WriteToXml(XmlWriter writer, int appDomainId)
    {
      writer.WriteStartElement("Unit");

      string s = builderInfo;
      // BuilderInfo is optional and is left out when null.
      if (s != null)
        writer.WriteAttributeString("BuilderInfo", s);

      // The AppDomain id comes from the caller and is not stored on the unit.
      writer.WriteAttributeString("AppDomainId", appDomainId.ToString());
      writer.WriteAttributeString("GroupNameId", GroupName.NameKey);
      writer.WriteAttributeString("UnitNameId", UnitName.NameKey);

      writer.WriteAttributeString("GroupName", GroupName);
      writer.WriteAttributeString("UnitName", UnitName);
      // All of Unit's attributes must be written before this first child element, because
      // XmlWriter rejects attributes once element content has started.
      ProfilingModule.WriteToXml(writer);

      writer.WriteStartElement("BaseType");
      // Namespace is null for types in the global namespace, so an empty string is written
      // instead.
      writer.WriteAttributeString("Namespace", BaseType.Namespace ?? string.Empty);
      writer.WriteAttributeString("TypeName", BaseType.Name);
      writer.WriteEndElement();

      // Attributes and Events must be non-null; empty arrays write nothing.
      foreach (ProfilingMetadataAttribute attribute in Attributes)
      {
        attribute.WriteToXml(writer);
      }

      foreach (ProfilingEventMetadata ProfilingtingEvent in Events)
      {
        ProfilingtingEvent.WriteToXml(writer);
      }

      writer.WriteEndElement();
      // Emitted after the Unit end tag, at the writer's enclosing level, with empty content.
      writer.WriteProcessingInstruction("Part", string.Empty);
    }
  }
}
