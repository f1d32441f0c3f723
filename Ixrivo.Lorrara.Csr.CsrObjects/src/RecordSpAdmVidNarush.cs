/*
 * Defines the dictionary of violation kinds as a two-field record keyed by IdVidNarush with Name
 * as its value, and a container that shares the same description object and creates records in
 * GetNewRec.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК видов нарушения".
	/// </summary>
	[Serializable] 
	public class RecordSpAdmVidNarush : CSRDictRecordSpr
	{
		public readonly IntField IdVidNarush = new IntField(DescDictSpAdmVidNarush.IdVidNarush);
		public readonly StringField Name = new StringField(DescDictSpAdmVidNarush.Name);
		public RecordSpAdmVidNarush() : base(DescDictSpAdmVidNarush.Description)
		{
			// No KodeField is assigned here, unlike the records that set one.
			KeyField = IdVidNarush;
			ValueField = Name;
			AddField(IdVidNarush);
			AddField(Name);
		}
	}
	
	[Serializable]
	public class CSRDictSpAdmVidNarush : CSRDictBase<RecordSpAdmVidNarush>
	{
		public CSRDictSpAdmVidNarush() : base(DescDictSpAdmVidNarush.Description)
		{
		}

		public override RecordSpAdmVidNarush GetNewRec()
		{
			return new RecordSpAdmVidNarush();
		}
	}
}
