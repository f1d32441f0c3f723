/*
 * Returns the two inventory XSD schemas embedded in the assembly as text, reading the resource
 * again on each access.
 */
using System.IO;

namespace RegistrationPacketService.Properties
{
    /// <summary>Схемы описей, встроенные в сборку (Properties/*.xsd).</summary>
    internal static class Resources
    {
        internal static string OP_REGUL_2_702_01_09_02_01 { get { return Read("OP_REGUL_2_702_01_09_02_01"); } }
        internal static string OP_REGIP_2_702_02_09_03_01 { get { return Read("OP_REGIP_2_702_02_09_03_01"); } }

        private static string Read(string name)
        {
            // The resource name is the namespace, the name and ".xsd"; a missing resource gives a
            // null stream, and StreamReader then throws.
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + "." + name + ".xsd"))
            using (var reader = new StreamReader(stream)) return reader.ReadToEnd();
        }
    }
}
