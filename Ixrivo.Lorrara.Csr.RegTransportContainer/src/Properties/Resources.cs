/*
 * Reads XSD schemas embedded in the assembly. Each property passes one schema name to Read, which
 * builds the resource name from the namespace, the name and ".xsd" and returns the full text.
 */
using System.IO;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.Properties
{
    /// <summary>Схемы XSD, встроенные в сборку (Properties/*.xsd); схемы, которых нет в сборке, дают null.</summary>
    internal static class Resources
    {
        internal static string TR_TRKON_2_700_01_09_02_02 { get { return Read("TR_TRKON_2_700_01_09_02_02"); } }
        internal static string OP_REGUL_2_702_01_09_04_01 { get { return Read("OP_REGUL_2_702_01_09_04_01"); } }
        internal static string OP_REGIP_2_702_02_09_05_01 { get { return Read("OP_REGIP_2_702_02_09_05_01"); } }
        internal static string OP_RM_2_702_03_09_01_01 { get { return Read("OP_RM_2_702_03_09_01_01"); } }
        internal static string TR_TRANKON_2_700_17_09_01_01 { get { return Read("TR_TRANKON_2_700_17_09_01_01"); } }
        internal static string MI_UPGOSPSH_2_256_01_04_02_01 { get { return Read("MI_UPGOSPSH_2_256_01_04_02_01"); } }

        private static string Read(string name)
        {
            // Example: OP_RM_2_702_03_09_01_01 becomes
            // Ixrivo.Lorrara.Csr.RegTransportContainer.Properties.OP_RM_2_702_03_09_01_01.xsd.
            // Nothing is cached, so each property read opens the stream again.
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + "." + name + ".xsd"))
            {
                // A schema that is not embedded yields null instead of an exception, so callers
                // must expect null.
                if (stream == null) return null;
                using (var reader = new StreamReader(stream)) return reader.ReadToEnd();
            }
        }
    }
}
