using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПЗУФЛ Справочник ЗУ ФЛ".
	/// </summary>
	[Serializable]
	public class RecordSPSUFL : CSRDictRecordSpr
	{
		/// <summary>
		/// Kod serves as both the lookup key and the code, so a record is found by the same string
		/// under either lookup.
		/// </summary>
		public readonly StringField Kod = new StringField(DescDictSPSUFL.Kod);//код записи
		public readonly StringField Naim = new StringField(DescDictSPSUFL.Naim);//наименование записи
		public readonly StringField Naimk = new StringField(DescDictSPSUFL.Naimk);//краткое наименование записи

		/// <summary>
		/// The field set is fixed here; the base receives only the description, and fields are
		/// registered below.
		/// </summary>
		public RecordSPSUFL() : base(DescDictSPSUFL.Description)
		{
			KeyField = Kod;
			ValueField = Naim;

			AddField(Kod);
			AddField(Naim);
			AddField(Naimk);

			// KodeField is assigned after the fields are added, but it still points to the same
			// Kod instance used as the key.
			KodeField = Kod;
		}
	}
	
	[Serializable]
	public class CSRDictSPSUFL : CSRDictBase<RecordSPSUFL>
	{
		public CSRDictSPSUFL() : base(DescDictSPSUFL.Description)
		{
		}

		/// <summary>
		/// The base dictionary calls this to get a fresh empty record that it then fills.
		/// </summary>
		public override RecordSPSUFL GetNewRec()
		{
			return new RecordSPSUFL();
		}
	}
}
