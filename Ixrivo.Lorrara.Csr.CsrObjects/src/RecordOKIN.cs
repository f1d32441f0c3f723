/*
 * Defines the OKIN dictionary as two types: a two-field record and a typed dictionary of those
 * records, both built from the same DescDictOKIN.Description.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "Справочник ОКИН".
	/// </summary>
	[Serializable] 
	public class RecordOKIN : CSRDictRecordSpr
	{
		public readonly StringField Kod = new StringField(DescDictOKIN.Kod);
		public readonly StringField Naim = new StringField(DescDictOKIN.Naim);
		/// <summary>
		/// Kod is the key field and Naim the value field; both are registered with AddField in
		/// declaration order.
		/// </summary>
		public RecordOKIN() : base(DescDictOKIN.Description)
		{
			KeyField = Kod;
			ValueField = Naim;
			AddField(Kod);
			AddField(Naim);
		}
	}
	
	[Serializable]
	public class CSRDictOKIN : CSRDictBase<RecordOKIN>
	{
		public CSRDictOKIN() : base(DescDictOKIN.Description)
		{
		}

		public override RecordOKIN GetNewRec()
		{
			return new RecordOKIN();
		}
	}
}
