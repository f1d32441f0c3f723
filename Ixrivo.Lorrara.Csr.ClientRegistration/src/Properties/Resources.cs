/*
 * Returns the text of the embedded RegDocDesc.xml, whose manifest name is built from this class's
 * namespace, and reads it again on every access.
 */
using System.IO;

namespace Ixrivo.Lorrara.Csr.ClientRegistration.Properties
{
    /// <summary>Ресурсы сборки: RegDocDesc — описание документооборотов (Properties/RegDocDesc.xml).</summary>
    internal static class Resources
    {
        internal static string RegDocDesc
        {
            get
            {
                // If no resource has that name, GetManifestResourceStream returns null and the
                // StreamReader constructor throws ArgumentNullException.
                using (var stream = typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + ".RegDocDesc.xml"))
                using (var reader = new StreamReader(stream)) return reader.ReadToEnd();
            }
        }
    }
}
