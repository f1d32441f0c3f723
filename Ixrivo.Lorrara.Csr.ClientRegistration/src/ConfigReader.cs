/*
 * Turns XML into typed objects with XmlSerializer, reading from a string, from a file or from an
 * embedded resource. Each method creates its own serializer and reader and disposes the reader, so
 * calls share no state.
 */
using System.IO;
using System.Xml.Serialization;
using System.Text;
using Ixrivo.Lorrara.Csr.ClientRegistration.Properties;

namespace Ixrivo.Lorrara.Csr.ClientRegistration
{
	public class ConfigReader
	{
		public static T XmlRead<T>(string data)
		{
			using (StringReader sr = new StringReader(data))
			{
				XmlSerializer serializer = new XmlSerializer(typeof (T));
				return (T) serializer.Deserialize(sr);
			}
		}

		public static T Read<T>(string path)
		{
			// The file is decoded as windows-1251 unless StreamReader finds a byte order mark.
			using(StreamReader sr = new StreamReader(path, Encoding.GetEncoding("windows-1251")))
			{
				XmlSerializer serializer = new XmlSerializer(typeof (T));
				return (T) serializer.Deserialize(sr);
			}
		}

		public static REG_TRANS_DOC_DESC_02.Файл LoadDocDesc()
		{
			// The resource text is encoded to windows-1251 bytes and decoded with the same code
			// page.
			using (MemoryStream ms = new MemoryStream(Encoding.GetEncoding("windows-1251").GetBytes(Resources.RegDocDesc)))
			using (StreamReader reader = new StreamReader(ms, Encoding.GetEncoding("windows-1251")))
			{
				XmlSerializer serializer = new XmlSerializer(typeof(REG_TRANS_DOC_DESC_02.Файл));
				return (REG_TRANS_DOC_DESC_02.Файл) serializer.Deserialize(reader);
			}
		}
	} 
}
