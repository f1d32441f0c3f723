/*
 * Defines the dictionary of administrative offence kinds as a record keyed by the integer IdVidAdm
 * with Name as its value, plus a dictionary type whose GetNewRec builds a new record for each
 * call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК Видов Административных правонарушений".
	/// </summary>
	[Serializable] 
	public class RecordSpAdmVid : CSRDictRecordSpr
	{
		public readonly IntField IdVidAdm = new IntField(DescDictSpAdmVid.IdVidAdm);
		public readonly StringField Name = new StringField(DescDictSpAdmVid.Name);
		public RecordSpAdmVid() : base(DescDictSpAdmVid.Description)
		{
			// Both fields take a role and are registered in declaration order.
			KeyField = IdVidAdm;
			ValueField = Name;
			AddField(IdVidAdm);
			AddField(Name);
		}
	}
	
	[Serializable]
	public class CSRDictSpAdmVid : CSRDictBase<RecordSpAdmVid>
	{
		public CSRDictSpAdmVid() : base(DescDictSpAdmVid.Description)
		{
		}

		public override RecordSpAdmVid GetNewRec()
		{
			return new RecordSpAdmVid();
		}
	}
}
