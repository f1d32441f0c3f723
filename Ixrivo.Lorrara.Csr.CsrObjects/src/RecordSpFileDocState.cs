/*
 * Defines the dictionary of document processing statuses as a three-field record keyed by Id, and
 * a dictionary class built on the same description.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "Статусы обработки документов".
	/// </summary>
	[Serializable] 
	public class RecordSpFileDocState : CSRDictRecordSpr
	{
		public readonly IntField Id = new IntField(DescDictSpFileDocState.Id);
		public readonly StringField Name = new StringField(DescDictSpFileDocState.Name);
		public readonly StringField Namefull = new StringField(DescDictSpFileDocState.Namefull);
		public RecordSpFileDocState() : base(DescDictSpFileDocState.Description)
		{
			KeyField = Id;
			// Name, not Namefull, is the value field; Namefull is registered only as an extra
			// column.
			ValueField = Name;
			AddField(Id);
			AddField(Name);
			AddField(Namefull);
		}
	}
	
	[Serializable]
	public class CSRDictSpFileDocState : CSRDictBase<RecordSpFileDocState>
	{
		public CSRDictSpFileDocState() : base(DescDictSpFileDocState.Description)
		{
		}

		public override RecordSpFileDocState GetNewRec()
		{
			return new RecordSpFileDocState();
		}
	}
}
