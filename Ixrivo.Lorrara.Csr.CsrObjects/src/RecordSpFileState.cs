/*
 * Defines the document-state dictionary as a record keyed by the integer File_State with
 * NAME_STATE as its value, and a dictionary class that creates such records through GetNewRec.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "Справочник состояний документов".
	/// </summary>
	[Serializable] 
	public class RecordSpFileState : CSRDictRecordSpr
	{
		public readonly IntField File_State = new IntField(DescDictSpFileState.File_State);
		public readonly StringField NAME_STATE = new StringField(DescDictSpFileState.NAME_STATE);
		public RecordSpFileState() : base(DescDictSpFileState.Description)
		{
			// Both fields have roles, and no code field is set.
			KeyField = File_State;
			ValueField = NAME_STATE;
			AddField(File_State);
			AddField(NAME_STATE);
		}
	}
	
	[Serializable]
	public class CSRDictSpFileState : CSRDictBase<RecordSpFileState>
	{
		public CSRDictSpFileState() : base(DescDictSpFileState.Description)
		{
		}

		public override RecordSpFileState GetNewRec()
		{
			return new RecordSpFileState();
		}
	}
}
