/// <summary>
/// Holds the assembly and file version as internal compile-time string constants, both set to the
/// same value.
/// </summary>
internal class AssemblyInfoHelper
{
    internal const string AssemblyVersion = "7.0.0.0";
    internal const string AssemblyFileVersion = "7.0.0.0";
}
