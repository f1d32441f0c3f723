/*
 * Defines a dictionary whose records are keyed by the integer ID, coded by the string Kod and
 * valued by Name; the dictionary class changes code lookup and then hands it to the base.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	[Serializable]
	public class RecordSPPUNO : CSRDictRecordSpr
	{
		public readonly IntField ID = new IntField(DescDictSPPUNO.ID);//код ЗУ
		public readonly StringField Kod = new StringField(DescDictSPPUNO.Kod);//код по ОКОГУ
		public readonly StringField Name = new StringField(DescDictSPPUNO.Name);//наименование записи
		public readonly StringField NameK = new StringField(DescDictSPPUNO.NameK);//краткое наименование

		public RecordSPPUNO() : base(DescDictSPPUNO.Description)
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
	public class CSRDictSPPUNO : CSRDictBase<RecordSPPUNO>
	{
		public CSRDictSPPUNO() : base(DescDictSPPUNO.Description)
		{
		}

		/// <summary>
		/// Получить запись справочника по коду
		/// </summary>
		public override CSRDictRecordSpr GetRecordByKode(string kode)
		{
			// A one-character code gets a leading zero, so "5" is looked up as "05"; empty or
			// longer codes pass unchanged, and a null code throws on Length.
			if (kode.Length == 1) kode = "0" + kode;
			
			return base.GetRecordByKode(kode);
		}

		public override RecordSPPUNO GetNewRec()
		{
			return new RecordSPPUNO();
		}
	}
}
