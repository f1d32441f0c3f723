/*
 * Defines the document-destination dictionary as a record keyed by the integer S_STATE with
 * NAME_STATE as its value, and a container sharing DescDictSpFileDest.Description.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "Справочник назначения документов".
	/// </summary>
	[Serializable] 
	public class RecordSpFileDest : CSRDictRecordSpr
	{
		public readonly IntField S_STATE = new IntField(DescDictSpFileDest.S_STATE);
		public readonly StringField NAME_STATE = new StringField(DescDictSpFileDest.NAME_STATE);
		public RecordSpFileDest() : base(DescDictSpFileDest.Description)
		{
			// S_STATE is the key field and NAME_STATE the value field; both are added in
			// declaration order.
			KeyField = S_STATE;
			ValueField = NAME_STATE;
			AddField(S_STATE);
			AddField(NAME_STATE);
		}
	}
	
	[Serializable]
	public class CSRDictSpFileDest : CSRDictBase<RecordSpFileDest>
	{
		public CSRDictSpFileDest() : base(DescDictSpFileDest.Description)
		{
		}

		public override RecordSpFileDest GetNewRec()
		{
			return new RecordSpFileDest();
		}
	}
}
