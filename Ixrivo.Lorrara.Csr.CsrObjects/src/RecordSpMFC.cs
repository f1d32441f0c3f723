/*
 * Defines the dictionary of МФЦ entries as a ten-field record, with a long key, integer, date and
 * string columns, and a dictionary class that creates such records through GetNewRec.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "Справочник МФЦ".
	/// </summary>
	[Serializable] 
	public class RecordSpMFC : CSRDictRecordSpr
	{
		/// <summary>
		/// IdMFC is a LongField, so the key of this dictionary is a 64-bit integer, unlike the
		/// IntField keys of most sibling records.
		/// </summary>
		public readonly LongField IdMFC = new LongField(DescDictSpMFC.IdMFC);
		public readonly StringField SOUN = new StringField(DescDictSpMFC.SOUN);
		public readonly StringField Name = new StringField(DescDictSpMFC.Name);
		public readonly IntField NumWin = new IntField(DescDictSpMFC.NumWin);
		public readonly StringField Distr = new StringField(DescDictSpMFC.Distr);
		public readonly DateField DtStart = new DateField(DescDictSpMFC.DtStart);
		public readonly StringField Adress = new StringField(DescDictSpMFC.Adress);
		public readonly StringField NameF = new StringField(DescDictSpMFC.NameF);
		public readonly IntField PrzInput = new IntField(DescDictSpMFC.PrzInput);
		public readonly StringField KBK = new StringField(DescDictSpMFC.KBK);
		public RecordSpMFC() : base(DescDictSpMFC.Description)
		{
			// Fields are added in declaration order except NameF, which is added before Adress;
			// Name is the value field.
			KeyField = IdMFC;
			ValueField = Name;
			AddField(IdMFC);
			AddField(SOUN);
			AddField(Name);
			AddField(NumWin);
			AddField(Distr);
			AddField(DtStart);
			AddField(NameF);
			AddField(Adress);
			AddField(PrzInput);
			AddField(KBK);
		}
	}
	
	[Serializable]
	public class CSRDictSpMFC : CSRDictBase<RecordSpMFC>
	{
		public CSRDictSpMFC() : base(DescDictSpMFC.Description)
		{
		}

		public override RecordSpMFC GetNewRec()
		{
			return new RecordSpMFC();
		}
	}
}
