/*
 * Defines the dictionary of incoming file types as a nine-field record and its dictionary
 * container, both built from DescDictSpFileType.Description.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "Справочник типов входящих файлов".
	/// </summary>
	[Serializable] 
	public class RecordSpFileType : CSRDictRecordSpr
	{
		/// <summary>
		/// S_TYPE holds the record's key, while TYPE_FILE is a separate integer column with no
		/// role.
		/// </summary>
		public readonly IntField S_TYPE = new IntField(DescDictSpFileType.S_TYPE);
		public readonly IntField TYPE_FILE = new IntField(DescDictSpFileType.TYPE_FILE);
		public readonly StringField TYPE_NAME = new StringField(DescDictSpFileType.TYPE_NAME);
		/// <summary>
		/// SPR_IN and SPR_OUT are integer columns, and FILE_NAME, PROT_NAME and RECEIPT_NAME are
		/// string columns; none of them is key, value or code.
		/// </summary>
		public readonly IntField SPR_IN = new IntField(DescDictSpFileType.SPR_IN);
		public readonly IntField SPR_OUT = new IntField(DescDictSpFileType.SPR_OUT);
		public readonly StringField FILE_NAME = new StringField(DescDictSpFileType.FILE_NAME);
		public readonly StringField PROT_NAME = new StringField(DescDictSpFileType.PROT_NAME);
		public readonly StringField RECEIPT_NAME = new StringField(DescDictSpFileType.RECEIPT_NAME);
		public readonly StringField Typeinf = new StringField(DescDictSpFileType.Typeinf);
		public RecordSpFileType() : base(DescDictSpFileType.Description)
		{
			// The key is S_TYPE and the value is TYPE_NAME; all nine fields are then added in
			// declaration order.
			KeyField = S_TYPE;
			ValueField = TYPE_NAME;
			AddField(S_TYPE);
			AddField(TYPE_FILE);
			AddField(TYPE_NAME);
			AddField(SPR_IN);
			AddField(SPR_OUT);
			AddField(FILE_NAME);
			AddField(PROT_NAME);
			AddField(RECEIPT_NAME);
			AddField(Typeinf);
		}
	}
	
	[Serializable]
	public class CSRDictSpFileType : CSRDictBase<RecordSpFileType>
	{
		public CSRDictSpFileType() : base(DescDictSpFileType.Description)
		{
		}

		public override RecordSpFileType GetNewRec()
		{
			return new RecordSpFileType();
		}
	}
}
