using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Territory record keyed by the string Kod, which also serves as its code.
	/// </summary>
	[Serializable]
	public class RecordSPPUFL : CSRDictRecordSpr
	{
		public readonly StringField Kod = new StringField(DescDictSPPUFL.Kod);//код субъекта РФ
		public readonly StringField Naim = new StringField(DescDictSPPUFL.Naim);//текст (название) наименование субъекта Российской Федерации
		/// <summary>
		/// PR is a plain string flag; the code does not interpret it.
		/// </summary>
		public readonly StringField PR = new StringField(DescDictSPPUFL.PR);//признак того, что субъекта РФ, входит в состав СЗФО 
		public readonly StringField Naimk = new StringField(DescDictSPPUFL.Naimk);//краткое наименование записи

		public RecordSPPUFL() : base(DescDictSPPUFL.Description)
		{
			// Key and code are the same field, so both lookups take the same string.
			KeyField = Kod;
			KodeField = Kod;
			ValueField = Naim;

			AddField(Kod);
			AddField(Naim);
			AddField(PR);
			AddField(Naimk);
		}
	}
	
	[Serializable]
	public class CSRDictSPPUFL : CSRDictBase<RecordSPPUFL>
	{
		public CSRDictSPPUFL() : base(DescDictSPPUFL.Description)
		{
		}

		/// <summary>
		/// Creates an empty record for the base dictionary to populate.
		/// </summary>
		public override RecordSPPUFL GetNewRec()
		{
			return new RecordSPPUFL();
		}
	}
}
