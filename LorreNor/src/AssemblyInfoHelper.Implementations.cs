/*
 * Internal constants hold the assembly version and a separate, more specific file version.
 */
using System.Resources;
using System.Diagnostics.CodeAnalysis;

internal class AssemblyInfoHelper
{
    internal const string AssemblyVersion = "7.0.0.0";
    internal const string AssemblyFileVersion = "7.0.8.0";

}
