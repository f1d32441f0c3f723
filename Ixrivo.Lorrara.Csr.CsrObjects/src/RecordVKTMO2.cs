using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "Файл описаний ВКТМО 2_112_v2017_16".
	/// </summary>
	[Serializable] 
	public class RecordVKTMO2 : CSRDictRecordSpr
	{
		/// <summary>
		/// КТМО
		/// </summary>
		public readonly StringField Kod = new StringField(DescDictVKTMO2.Kod);
		/// <summary>
		/// Код ОКАТО
		/// </summary>
		public readonly StringField OKATO = new StringField(DescDictVKTMO2.OKATO);
		/// <summary>
		/// Код НО
		/// </summary>
		public readonly StringField KodNO = new StringField(DescDictVKTMO2.KodNO);
		/// <summary>
		/// The KTMO code is the key and OKATO the value, so this dictionary maps one code to the
		/// other.
		/// </summary>
		public RecordVKTMO2() : base(DescDictVKTMO2.Description)
		{
			KeyField = Kod;
			ValueField = OKATO;
			AddField(Kod);
			AddField(OKATO);
			// KodNO is stored but is neither the key nor the value.
			AddField(KodNO);
		}
	}
	
	[Serializable]
	public class CSRDictVKTMO2 : CSRDictBase<RecordVKTMO2>
	{
		public CSRDictVKTMO2() : base(DescDictVKTMO2.Description)
		{
		}

		/// <summary>
		/// Creates an empty record for the base dictionary to populate.
		/// </summary>
		public override RecordVKTMO2 GetNewRec()
		{
			return new RecordVKTMO2();
		}
	}
}
