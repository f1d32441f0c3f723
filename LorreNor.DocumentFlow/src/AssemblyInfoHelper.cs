/*
 * Holds the assembly version and the file version as string constants.
 */
using System.Reflection;
using System.Resources;

internal class AssemblyInfoHelper {
	internal const string AssemblyVersion = "7.0.0.0";
	internal const string AssemblyFileVersion = "7.0.9.0";
}
