using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
	/// <summary>
	/// Класс содержит данные, необходимые для заполнения полей бланка V552
	/// </summary>
	[Serializable]
	public class InfoStatusNarushitel
	{
		public string DtStatus;
		public string UserStatus;
		public string NameStatus;

		/// <summary>
		/// Sets every field to an empty string, so a blank status prints as empty text rather than
		/// null.
		/// </summary>
		public InfoStatusNarushitel() 
		{
			DtStatus = "";
			UserStatus = "";
			NameStatus = "";
		}

		/// <summary>
		/// Stores the arguments unchanged. A null argument stays null.
		/// </summary>
		public InfoStatusNarushitel(string DtSt, string UserSt, string NameSt) 
		{
			DtStatus	 = DtSt;
			UserStatus  = UserSt;
			NameStatus   = NameSt;
		}
	}
}
