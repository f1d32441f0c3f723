using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК:Виды отправителей по видам реестров и видам отправителей регионального ГИС ЗАГС".
	/// </summary>
	[Serializable] 
	public class RecordSvVxodOtprVidDok : CSRDictRecordDateSpr
	{
		/// <summary>
		/// код ведомства
		/// </summary>
		public IntField IdOtpr = new IntField(DescTableSvVxodOtprVidDok.IdOtpr);
		/// <summary>
		/// These fields are not readonly, unlike the other records, so they can be reassigned after
		/// AddField has registered the original instances.
		/// </summary>
		public IntField VidReestr = new IntField(DescTableSvVxodOtprVidDok.VidReestr);
		/// <summary>
		/// код вида документа
		/// </summary>
		public IntField IdVidDok = new IntField(DescTableSvVxodOtprVidDok.IdVidDok);
		public IntField SortOrder = new IntField(DescTableSvVxodOtprVidDok.SortOrder);
		public IntField Id1 = new IntField(DescTableSvVxodOtprVidDok.Id1);
		/// <summary>
		/// This record derives from the date-aware record base, and its dictionary from the
		/// date-aware dictionary base.
		/// </summary>
		public RecordSvVxodOtprVidDok() : base(DescTableSvVxodOtprVidDok.Description)
		{
			KeyField = IdOtpr;
			// The value is the integer IdVidDok rather than a name, so a value lookup returns a
			// document kind code.
			ValueField = IdVidDok;
			AddField(IdOtpr);
			AddField(VidReestr);
			AddField(IdVidDok);
			AddField(SortOrder);
			AddField(Id1);
		}
	}
	
	[Serializable]
	public class CSRDictSvVxodOtprVidDok : CSRDictDateBase<RecordSvVxodOtprVidDok>
	{
		public CSRDictSvVxodOtprVidDok() : base(DescTableSvVxodOtprVidDok.Description)
		{
		}

		/// <summary>
		/// Creates an empty record for the base dictionary to populate.
		/// </summary>
		public override RecordSvVxodOtprVidDok GetNewRec()
		{
			return new RecordSvVxodOtprVidDok();
		}
	}
}
