using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	/// <summary>
	/// Информация об отмене сообщения ЕФРСБ
	/// </summary>
	[Serializable]
	public class MessageEFRSBCancel
	{
		/// <summary>
		/// Lower-case id as it stands; renaming it would change the serialized name.
		/// </summary>
		public long id { get; set; }
		public int Status { get; set; }
	}
}
