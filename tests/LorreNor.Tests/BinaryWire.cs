using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace LorreNor.Tests
{
	static class BinaryWire
	{
		/// <summary>The value as it comes back from a binary round trip (as it travels between hosts).</summary>
		internal static T Wire<T>(T value)
		{
			var f = new BinaryFormatter(); var ms = new MemoryStream();
			f.Serialize(ms, value); ms.Position = 0; return (T)f.Deserialize(ms);
		}
	}
}
