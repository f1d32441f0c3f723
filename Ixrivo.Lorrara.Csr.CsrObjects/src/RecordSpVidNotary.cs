/*
 * Defines the dictionary of notarial action kinds as a two-field record keyed by IdVidNotary with
 * Name as its value, and a container built from DescDictSpVidNotary.Description.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК видов нотариальных действий".
	/// </summary>
	[Serializable] 
	public class RecordSpVidNotary : CSRDictRecordSpr
	{
		public readonly IntField IdVidNotary = new IntField(DescDictSpVidNotary.IdVidNotary);
		public readonly StringField Name = new StringField(DescDictSpVidNotary.Name);
		public RecordSpVidNotary() : base(DescDictSpVidNotary.Description)
		{
			// Both fields take a role and are added in declaration order.
			KeyField = IdVidNotary;
			ValueField = Name;
			AddField(IdVidNotary);
			AddField(Name);
		}
	}
	
	[Serializable]
	public class CSRDictSpVidNotary : CSRDictBase<RecordSpVidNotary>
	{
		public CSRDictSpVidNotary() : base(DescDictSpVidNotary.Description)
		{
		}

		public override RecordSpVidNotary GetNewRec()
		{
			return new RecordSpVidNotary();
		}
	}
}
