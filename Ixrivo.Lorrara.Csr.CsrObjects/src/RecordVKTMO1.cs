/*
 * Defines a dictionary read from a ВКТМО description as an eleven-field record of string columns
 * and its dictionary container, both built from DescDictVKTMO1.Description.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "Файл описаний ВКТМО 111_v2017_16".
	/// </summary>
	[Serializable] 
	public class RecordVKTMO1 : CSRDictRecordSpr
	{
		public readonly StringField Kod = new StringField(DescDictVKTMO1.Kod);
		/// <summary>
		/// KTMV2 and KTMO are separate string columns; only KTMV2 takes a role.
		/// </summary>
		public readonly StringField KTMV2 = new StringField(DescDictVKTMO1.KTMV2);
		public readonly StringField KTMO = new StringField(DescDictVKTMO1.KTMO);
		public readonly StringField NAIM = new StringField(DescDictVKTMO1.NAIM);
		/// <summary>
		/// INN, KPP, ADR, EMAIL, OKATOM, OGRN and PR are string columns with no key, value or code
		/// role.
		/// </summary>
		public readonly StringField INN = new StringField(DescDictVKTMO1.INN);
		public readonly StringField KPP = new StringField(DescDictVKTMO1.KPP);
		public readonly StringField ADR = new StringField(DescDictVKTMO1.ADR);
		public readonly StringField EMAIL = new StringField(DescDictVKTMO1.EMAIL);
		public readonly StringField OKATOM = new StringField(DescDictVKTMO1.OKATOM);
		public readonly StringField OGRN = new StringField(DescDictVKTMO1.OGRN);
		public readonly StringField PR = new StringField(DescDictVKTMO1.PR);
		public RecordVKTMO1() : base(DescDictVKTMO1.Description)
		{
			// The key is Kod and the value is KTMV2, not NAIM; all eleven fields are then added in
			// declaration order, with no code field set.
			KeyField = Kod;
			ValueField = KTMV2;
			AddField(Kod);
			AddField(KTMV2);
			AddField(KTMO);
			AddField(NAIM);
			AddField(INN);
			AddField(KPP);
			AddField(ADR);
			AddField(EMAIL);
			AddField(OKATOM);
			AddField(OGRN);
			AddField(PR);
		}
	}
	
	[Serializable]
	public class CSRDictVKTMO1 : CSRDictBase<RecordVKTMO1>
	{
		public CSRDictVKTMO1() : base(DescDictVKTMO1.Description)
		{
		}

		public override RecordVKTMO1 GetNewRec()
		{
			return new RecordVKTMO1();
		}
	}
}
