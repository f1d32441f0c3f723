/*
 * Holds the readonly description of one profiling event (method index, name strings, category,
 * type, parameters and attributes) and a per-event counter that callers advance with
 * GetNextEventIndex. WriteToXml turns that description into one "Event" element, and each
 * attribute and parameter entry writes its own XML into that element.
 */
using System.Diagnostics;
using System.Threading;
using System.Xml;

namespace Zenmeza.Diagnostics.Simple
{
  [DebuggerDisplay("{MethodIndex}: {GroupName}-{UnitName}-{EventName}  [{EventType}]:[{Description}]")]
  internal sealed class ProfilingEventMetadata : IProfilingEventMetadata
  {
    /// <summary>
    /// Written as the "Index" attribute of the Event element.
    /// </summary>
    public readonly short MethodIndex;
    /// <summary>
    /// Per-event counter, separate from the unit-level counter.
    /// </summary>
    long eventIndex;

    public readonly IndexedString ModuleName;
    public readonly IndexedString GroupName;
    public readonly IndexedString UnitName;
    public readonly IndexedString EventName;
    public readonly IndexedString EventPath;
    public readonly IndexedString Description;
    public readonly ProfilingEventType EventType;
    public readonly ProfilingEventCategory EventCategory;

    public readonly ProfilingEventParameterMetadata[] Parameters;

    public readonly ProfilingMetadataAttribute[] Attributes;

    public ProfilingEventMetadata(
      short methodIndex,
      IndexedString moduleName,
      IndexedString groupName,
      IndexedString unitName,
      IndexedString eventName,
      IndexedString eventPath,
      ProfilingEventCategory eventCategory,
      ProfilingEventType eventType,
      IndexedString description,
      ProfilingEventParameterMetadata[] parameters,
      ProfilingMetadataAttribute[] attributes)
    {
      MethodIndex = methodIndex;
      ModuleName = moduleName;
      GroupName = groupName;
      UnitName = unitName;
      Description = description;
      EventName = eventName;
      EventPath = eventPath;
      EventCategory = eventCategory;
      EventType = eventType;
      Parameters = parameters;
      Attributes = attributes;
      eventIndex = 0;
    }

    /// <summary>
    /// Thread-safe; the first call returns 1 because the counter starts at 0.
    /// </summary>
    public long GetNextEventIndex()
    {
      // Interlocked.Increment returns the incremented value, so concurrent callers each get a
      // distinct index: starting from 0, two calls yield 1 and 2 in some order.
      return Interlocked.Increment(ref eventIndex);
    }

    public override string ToString()
    {
      // The IndexedString operands are concatenated through ToString, which returns their Value
      // text; the enums print as their member names.
      return MethodIndex + ": " + GroupName + "-" + UnitName + "-" + EventName + "  [" + EventCategory + ", "
             + EventType + "]:" + Description;
    }

    /// <summary>
    /// Writes Attributes before Parameters; both arrays must be non-null or the loops throw.
    /// </summary>
    public void WriteToXml(XmlWriter writer)
    {
      writer.WriteStartElement("Event");

      // All XML attributes of Event must be written here before the loops below, because XmlWriter
      // cannot add attributes to an element once child content has been written.
      writer.WriteAttributeString("Index", MethodIndex.ToString());
      // Each string is written twice, as its index and as its text, so a reader can map NameId and
      // PathId values back to names.
      writer.WriteAttributeString("NameId", EventName.NameKey);
      // IndexedString converts implicitly to its text here.
      writer.WriteAttributeString("Name", EventName);
      writer.WriteAttributeString("PathId", EventPath.NameKey);
      writer.WriteAttributeString("Path", EventPath);

      foreach (ProfilingMetadataAttribute eventAttribute in Attributes)
      {
        eventAttribute.WriteToXml(writer);
      }

      foreach (ProfilingEventParameterMetadata ProfilingtingEventParameter in Parameters)
      {
        ProfilingtingEventParameter.WriteToXml(writer);
      }

      // Closes the Event element opened above; every nested element written in the loops must
      // already be closed at this point.
      writer.WriteEndElement();
    }
  }
}
