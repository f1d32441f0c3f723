/*
 * Sets the assembly and file version attributes from constants held in one internal class.
 */
using System.Reflection;



[assembly: AssemblyVersion(AssemblyInfoHelper.AssemblyVersion)]

[assembly: AssemblyFileVersion(AssemblyInfoHelper.AssemblyFileVersion)]


internal class AssemblyInfoHelper
{
	internal const string AssemblyVersion = "7.0.0.0";

	internal const string AssemblyFileVersion = "7.0.9.0";
}
