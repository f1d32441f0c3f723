/*
 * Records a module taking part in profiling: its index, indexed name, assembly name, the module
 * itself and its version id. It writes these as a Module XML element.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Xml;

namespace Zenmeza.Diagnostics.Simple
{
  [DebuggerDisplay("{Index}: {ModuleName}")]
  internal class ProfilingModuleMetadata : IProfilingModuleMetadata
  {
    public readonly int Index;
    public readonly IndexedString ModuleName;
    public readonly AssemblyName AssemblyName;
    public readonly Module Module;
    public readonly Guid ModuleVersionId;

    public ProfilingModuleMetadata(int index, IndexedString moduleKey, AssemblyName assemblyName, Module module)
    {
      Index = index;
      ModuleName = moduleKey;
      AssemblyName = assemblyName;
      Module = module;
      // Read once at construction, so module must not be null; a null throws here.
      ModuleVersionId = module.ModuleVersionId;
    }

    public void WriteToXml(XmlWriter writer)
    {
      writer.WriteStartElement("Module");

      writer.WriteAttributeString("ModuleId", ModuleName.NameKey);
      writer.WriteAttributeString("ModuleName", ModuleName);
      // Guid.ToString() gives the default hyphenated form of 32 hex digits.
      writer.WriteAttributeString("ModuleVersionId", ModuleVersionId.ToString());
      writer.WriteAttributeString("AssemblyName", AssemblyName.ToString());

      writer.WriteEndElement();
    }
  }
}
