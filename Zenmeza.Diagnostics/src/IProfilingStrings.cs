/*
 * Declares byte codes that tag profiling strings, and a registration contract that pairs a code
 * with a string passed by reference. Register returns either the base ProfilingStringContainer or
 * a subtype of it chosen by the caller.
 */
using System.Reflection;

namespace Zenmeza.Diagnostics {
  /// <summary>
  /// MinCode and MaxCode share the values 1 and 22 with named codes, so a range check from MinCode
  /// to MaxCode also admits the unnamed values 11 to 21.
  /// </summary>
  internal enum ProfilingStringCode : byte {
    MinCode = 1,
    ProfilingModuleName = 1,
    ProfilingGroupName = 2,
    ProfilingUnitName = 3,
    ProfilingEventName = 4,
    ProfilingEventPath = 5,
    ProfilingEventParameterName = 6,
    ProfilingAttributeName = 7,
    ProfilingDescriptionAttribute = 8,
    ProfilingEventTypeAttribute = 9,
    ProfilingEventCategoryAttribute = 10,
    ProfilingEventAttributeValue = 22,
    MaxCode = 22,

    DirectoryDomainName = 131,
    CircuitName = 132,
    CircuitVersion = 133,
    CircuitApplicationTitle = 134,
    RoleName = 135,
    RoleVersion = 136,
    AssemblyName = 137,
    AssemblyVersion = 138,
    AssemblyToken = 139,
    ModuleVersionGuid = 140,
    ModuleFileName = 141,
    ModuleFileVersion = 142,
    AppDomainName = 143,
    NamespaceName = 144,
    TypeName = 145,
    ProcessName = 146,
    OSVersionName = 147,
    PlatformName = 148,
    ClrVersion = 149,

    InvalidStorageId = 254,
    Error = 255,
  }

  internal interface IProfilingStrings {
    ProfilingStringContainer Register(ProfilingStringCode code, ref string value);
    TContainer Register<TContainer>(ProfilingStringCode code, ref string value)
      where TContainer : ProfilingStringContainer;
  }
}
