using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПЗУНО Справочник ЗУ ЮЛ".
	/// </summary>
	[Serializable]
	public class RecordSPSUNO : CSRDictRecordSpr
	{
		/// <summary>
		/// ID is the numeric key, while Kod holds the separate string code, so lookups by key and
		/// by code use different fields.
		/// </summary>
		public readonly IntField ID = new IntField(DescDictSPSUNO.ID);//код ЗУ
		public readonly StringField Kod = new StringField(DescDictSPSUNO.Kod);//код по ОКОГУ
		public readonly StringField Name = new StringField(DescDictSPSUNO.Name);//наименование записи
		public readonly StringField NameK = new StringField(DescDictSPSUNO.NameK);//краткое наименование

		/// <summary>
		/// Key, code and value are three distinct fields here, unlike records that reuse one field.
		/// </summary>
		public RecordSPSUNO() : base(DescDictSPSUNO.Description)
		{
			KeyField = ID;
			KodeField = Kod;
			ValueField = Name;

			AddField(ID);
			AddField(Kod);
			AddField(Name);
			AddField(NameK);
		}
	}
	
	[Serializable]
	public class CSRDictSPSUNO : CSRDictBase<RecordSPSUNO>
	{
		public CSRDictSPSUNO() : base(DescDictSPSUNO.Description)
		{
		}

		/// <summary>
		/// This returns a new empty record on every call, so callers never share one instance.
		/// </summary>
		public override RecordSPSUNO GetNewRec()
		{
			return new RecordSPSUNO();
		}
	}
}
