/*
 * Defines the dictionary of organisation kinds as a record keyed by the integer IdVidOrg with Name
 * as its value, and a dictionary class that supplies new records through GetNewRec.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК видов организаций".
	/// </summary>
	[Serializable] 
	public class RecordSpAdmVidOrg : CSRDictRecordSpr
	{
		public readonly IntField IdVidOrg = new IntField(DescDictSpAdmVidOrg.IdVidOrg);
		public readonly StringField Name = new StringField(DescDictSpAdmVidOrg.Name);
		public RecordSpAdmVidOrg() : base(DescDictSpAdmVidOrg.Description)
		{
			// Key and value are set before both fields are added.
			KeyField = IdVidOrg;
			ValueField = Name;
			AddField(IdVidOrg);
			AddField(Name);
		}
	}
	
	[Serializable]
	public class CSRDictSpAdmVidOrg : CSRDictBase<RecordSpAdmVidOrg>
	{
		public CSRDictSpAdmVidOrg() : base(DescDictSpAdmVidOrg.Description)
		{
		}

		public override RecordSpAdmVidOrg GetNewRec()
		{
			return new RecordSpAdmVidOrg();
		}
	}
}
