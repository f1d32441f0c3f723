/*
 * Defines the dictionary of sender kinds as a five-field record and its dictionary container, both
 * built from DescDictSpVidOtpr.Description.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "Справочник видов отправителей регионального ГИС ЗАГС".
	/// </summary>
	[Serializable] 
	public class RecordSpVidOtpr : CSRDictRecordSpr
	{
		public readonly IntField IdVidOtpr = new IntField(DescDictSpVidOtpr.IdVidOtpr);
		/// <summary>
		/// Kod here is an IntField and is not the code field.
		/// </summary>
		public readonly IntField Kod = new IntField(DescDictSpVidOtpr.Kod);
		public readonly StringField Name = new StringField(DescDictSpVidOtpr.Name);
		public readonly StringField SZOUL = new StringField(DescDictSpVidOtpr.SZOUL);
		public readonly StringField NameP = new StringField(DescDictSpVidOtpr.NameP);
		public RecordSpVidOtpr() : base(DescDictSpVidOtpr.Description)
		{
			// IdVidOtpr is the key, Name is the value, and the code role goes to the string SZOUL,
			// not to Kod; all five fields are then added in declaration order.
			KeyField = IdVidOtpr;
			ValueField = Name;
			KodeField = SZOUL;
			AddField(IdVidOtpr);
			AddField(Kod);
			AddField(Name);
			AddField(SZOUL);
			AddField(NameP);
		}
	}
	
	[Serializable]
	public class CSRDictSpVidOtpr : CSRDictBase<RecordSpVidOtpr>
	{
		public CSRDictSpVidOtpr() : base(DescDictSpVidOtpr.Description)
		{
		}

		public override RecordSpVidOtpr GetNewRec()
		{
			return new RecordSpVidOtpr();
		}
	}
}
