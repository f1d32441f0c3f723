/*
 * Describes one parameter of a profiling event: its index, the indexed names of its group, unit,
 * event and parameter, and its CLR type. It writes itself as a Parameter XML element.
 */
using System;
using System.Diagnostics;
using System.Xml;

namespace Zenmeza.Diagnostics.Simple
{
  [DebuggerDisplay("{Index}: {GroupName}-{UnitName}-{EventName}({ParameterName})  [{ParameterType}]")]
  internal sealed class ProfilingEventParameterMetadata : IProfilingEventParameterMetadata
  {
    public readonly int Index;

    public readonly IndexedString GroupName;
    public readonly IndexedString UnitName;
    public readonly IndexedString EventName;
    public readonly IndexedString ParameterName;
    public readonly Type ParameterType;

    public ProfilingEventParameterMetadata(int index, IndexedString groupName, IndexedString unitName,
                                           IndexedString eventName, IndexedString parameterName, Type parameterType)
    {
      Index = index;
      GroupName = groupName;
      UnitName = unitName;
      EventName = eventName;
      ParameterName = parameterName;
      ParameterType = parameterType;
    }

    /// <summary>
    /// Only Index, the parameter name's id and its text are written. The group, unit and event
    /// names and the type are left out.
    /// </summary>
    public void WriteToXml(XmlWriter writer)
    {
      writer.WriteStartElement("Parameter");

      writer.WriteAttributeString("Index", Index.ToString());
      // NameKey is the name's decimal index, for example "33554437" for 0x02000005. The next line
      // gets the text through IndexedString's implicit conversion to string.
      writer.WriteAttributeString("NameId", ParameterName.NameKey);
      writer.WriteAttributeString("Name", ParameterName);

      writer.WriteEndElement();
    }
  }
}
