/*
 * Carries nine string fields for filling the V551 form; the parameterless constructor sets every
 * field to an empty string, so a default instance never holds null.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
	/// <summary>
	/// Класс содержит данные, необходимые для заполнения полей бланка V551
	/// </summary>
	[Serializable]
	public class InfoNarushitel
	{
		public string FamFL;
		public string NameFL;
		public string OtchFL;
		public string Birthday;
		public string Innfl;
		public string Dok;
		public string Adr;
		public string DtIsm;
		public string Dolgn;

		public InfoNarushitel() 
		{
			FamFL = "";
			NameFL = "";
			OtchFL = "";
			Birthday = "";
			Innfl = "";
			Dok = "";
			Adr = "";
			DtIsm = "";
			Dolgn = "";
		}

		/// <summary>
		/// Assigns each argument to its field in parameter order without checks, so a null argument
		/// leaves that field null, unlike the parameterless constructor.
		/// </summary>
		public InfoNarushitel(string fam, string name, string otch, string Bday, string Inn, string dok, string adr, string dtizm, string dolgn) 
		{
			FamFL	 = fam;
			NameFL  = name;
			OtchFL   = otch;
			Birthday = Bday;
			Innfl	 = Inn;
			Dok	 = dok;
			Adr   = adr;
			DtIsm = dtizm;
			Dolgn = dolgn;
		}
	}
}
