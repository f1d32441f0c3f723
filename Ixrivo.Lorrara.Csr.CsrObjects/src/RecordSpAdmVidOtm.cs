/*
 * Defines the dictionary of decision-cancellation kinds as a record keyed by the integer IdVidOtm
 * and valued by Name, and a container built from the same DescDictSpAdmVidOtm.Description.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК видов отмены решения".
	/// </summary>
	[Serializable] 
	public class RecordSpAdmVidOtm : CSRDictRecordSpr
	{
		public readonly IntField IdVidOtm = new IntField(DescDictSpAdmVidOtm.IdVidOtm);
		public readonly StringField Name = new StringField(DescDictSpAdmVidOtm.Name);
		public RecordSpAdmVidOtm() : base(DescDictSpAdmVidOtm.Description)
		{
			KeyField = IdVidOtm;
			ValueField = Name;
			AddField(IdVidOtm);
			AddField(Name);
		}
	}
	
	[Serializable]
	public class CSRDictSpAdmVidOtm : CSRDictBase<RecordSpAdmVidOtm>
	{
		public CSRDictSpAdmVidOtm() : base(DescDictSpAdmVidOtm.Description)
		{
		}

		public override RecordSpAdmVidOtm GetNewRec()
		{
			// Each call returns a separate new record instance.
			return new RecordSpAdmVidOtm();
		}
	}
}
