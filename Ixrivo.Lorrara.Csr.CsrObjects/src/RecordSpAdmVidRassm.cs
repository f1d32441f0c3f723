/*
 * Defines the dictionary of review kinds as a two-field record keyed by IdVidRasm and valued by
 * Name, and a dictionary class tied to it through the generic parameter.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК видов рассмотрения".
	/// </summary>
	[Serializable] 
	public class RecordSpAdmVidRassm : CSRDictRecordSpr
	{
		public readonly IntField IdVidRasm = new IntField(DescDictSpAdmVidRassm.IdVidRasm);
		public readonly StringField Name = new StringField(DescDictSpAdmVidRassm.Name);
		public RecordSpAdmVidRassm() : base(DescDictSpAdmVidRassm.Description)
		{
			// The key field is named IdVidRasm, while the description member it comes from is
			// named the same way.
			KeyField = IdVidRasm;
			ValueField = Name;
			AddField(IdVidRasm);
			AddField(Name);
		}
	}
	
	[Serializable]
	public class CSRDictSpAdmVidRassm : CSRDictBase<RecordSpAdmVidRassm>
	{
		public CSRDictSpAdmVidRassm() : base(DescDictSpAdmVidRassm.Description)
		{
		}

		public override RecordSpAdmVidRassm GetNewRec()
		{
			return new RecordSpAdmVidRassm();
		}
	}
}
