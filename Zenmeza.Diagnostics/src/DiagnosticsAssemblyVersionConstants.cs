using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

#if !Managed
[assembly: AssemblyTitle("Zenmeza.Diagnostics.Runtime, unit profiling library")]
[assembly: AssemblyDescription("Zenmeza.Diagnostics.Runtime, unit profiling library")]
#endif

[assembly: NeutralResourcesLanguage("en-US")]


[assembly: AssemblyVersion(Zenmeza.Diagnostics.DiagnosticsAssemblyVersionConstants.AssemblyVersion)]
[assembly: AssemblyFileVersion(Zenmeza.Diagnostics.DiagnosticsAssemblyVersionConstants.AssemblyFileVersion)]
[assembly: ComVisible(false)]      

namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Класс - определяющий константы версии сборки.
    /// </summary>
    internal class DiagnosticsAssemblyVersionConstants
    {
        /// <summary>
        /// Версия инвариантной сборки.
        /// </summary>
        public const string AssemblyVersion = "1.0.0.0";

        /// <summary>
        /// Версия файла сборки.
        /// </summary>
        public const string AssemblyFileVersion = "1.0.0.6";
    }
}
