/*
 * Each property reads one embedded XSD as text on every access, with no caching.
 */
using System.IO;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Properties
{
    /// <summary>XSD-схемы файлов электронной регистрации (встроенные ресурсы src/Properties/*.xsd, в кодировке windows-1251).</summary>
    internal static class Resources
    {
        internal static string OP_REGUL_2_702_01_09_02_01 => Read("OP_REGUL_2_702_01_09_02_01");
        internal static string OP_REGIP_2_702_02_09_03_01 => Read("OP_REGIP_2_702_02_09_03_01");
        internal static string MI_UPGOSPSH_2_256_01_04_02_01 => Read("MI_UPGOSPSH_2_256_01_04_02_01");

        private static string Read(string name)
        {
            // The manifest name is the class namespace, a dot, the name and ".xsd", decoded as
            // code page 1251. A missing resource yields a null stream, which StreamReader rejects
            // with ArgumentNullException.
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + "." + name + ".xsd"))
            using (var reader = new StreamReader(stream, System.Text.Encoding.GetEncoding(1251)))
                return reader.ReadToEnd();
        }
    }
}
