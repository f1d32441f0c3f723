using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "Справочник ОКАТО 014".
	/// </summary>
	[Serializable] 
	public class RecordOKATO : CSRDictRecordSpr
	{
		/// <summary>
		/// Код территории
		/// </summary>
		public readonly StringField Kod = new StringField(DescDictOKATO.Kod);
		/// <summary>
		/// KodR, not NAIM, is the value field, so a value lookup returns KodR rather than the
		/// territory name.
		/// </summary>
		public readonly StringField KodR = new StringField(DescDictOKATO.KodR);
		/// <summary>
		/// Наименование территории
		/// </summary>
		public readonly StringField NAIM = new StringField(DescDictOKATO.NAIM);
		public readonly StringField CENTR = new StringField(DescDictOKATO.CENTR);
		public RecordOKATO() : base(DescDictOKATO.Description)
		{
			// Kod is the key; with no KodeField assigned, code lookups rely on the base default.
			KeyField = Kod;
			ValueField = KodR;
			AddField(Kod);
			AddField(KodR);
			AddField(NAIM);
			AddField(CENTR);
		}
	}
	
	[Serializable]
	public class CSRDictOKATO : CSRDictBase<RecordOKATO>
	{
		public CSRDictOKATO() : base(DescDictOKATO.Description)
		{
		}

		/// <summary>
		/// Creates an empty record for the base dictionary to populate.
		/// </summary>
		public override RecordOKATO GetNewRec()
		{
			return new RecordOKATO();
		}
	}
}
