/*
 * Holds the assembly and file version strings as internal constants.
 */
#pragma warning disable

internal class AssemblyInfoHelper
{
    internal const string AssemblyVersion = "7.0.0.0";
    internal const string AssemblyFileVersion = "7.0.8.0";
}
