using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

internal class AssemblyInfoHelper
{
    internal const string AssemblyVersion = "7.0.0.0";
    internal const string AssemblyFileVersion = "7.0.9.0";
}
