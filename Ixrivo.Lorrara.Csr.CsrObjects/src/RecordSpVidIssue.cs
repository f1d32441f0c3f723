/*
 * Defines the dictionary of document issue kinds as a record keyed by the integer Id and valued by
 * Name, and a dictionary class that makes new records through GetNewRec.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК видов выдачи документов".
	/// </summary>
	[Serializable] 
	public class RecordSpVidIssue : CSRDictRecordSpr
	{
		public readonly IntField Id = new IntField(DescDictSpVidIssue.Id);
		public readonly StringField Name = new StringField(DescDictSpVidIssue.Name);
		public RecordSpVidIssue() : base(DescDictSpVidIssue.Description)
		{
			// No code field is set for this record.
			KeyField = Id;
			ValueField = Name;
			AddField(Id);
			AddField(Name);
		}
	}
	
	[Serializable]
	public class CSRDictSpVidIssue : CSRDictBase<RecordSpVidIssue>
	{
		public CSRDictSpVidIssue() : base(DescDictSpVidIssue.Description)
		{
		}

		public override RecordSpVidIssue GetNewRec()
		{
			return new RecordSpVidIssue();
		}
	}
}
