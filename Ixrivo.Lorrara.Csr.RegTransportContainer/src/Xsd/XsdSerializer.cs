using System.IO;
using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>Чтение классов форматов (ТрансИнф, описи, госпошлина) из текста XML.</summary>
    internal static class XsdSerializer
    {
        public static T Deserialize<T>(string xml)
        {
            using (var reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }
    }
}
