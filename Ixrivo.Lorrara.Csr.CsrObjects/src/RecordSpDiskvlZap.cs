using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК видов ДИСКВАЛИФИКАЦИОННЫХ ЗАПРЕТОВ для заполнения (указания для формы заполнения)".
	/// </summary>
	[Serializable] 
	public class RecordSpDiskvlZap : CSRDictRecordSpr
	{
		/// <summary>
		/// Id is the key and Name is the value. No KodeField is assigned, so a code lookup depends
		/// on the base default.
		/// </summary>
		public readonly IntField Id = new IntField(DescDictSpDiskvlZap.Id);
		public readonly StringField Name = new StringField(DescDictSpDiskvlZap.Name);
		public RecordSpDiskvlZap() : base(DescDictSpDiskvlZap.Description)
		{
			KeyField = Id;
			ValueField = Name;
			AddField(Id);
			AddField(Name);
		}
	}
	
	[Serializable]
	public class CSRDictSpDiskvlZap : CSRDictBase<RecordSpDiskvlZap>
	{
		public CSRDictSpDiskvlZap() : base(DescDictSpDiskvlZap.Description)
		{
		}

		/// <summary>
		/// Creates an empty record for the base dictionary to populate.
		/// </summary>
		public override RecordSpDiskvlZap GetNewRec()
		{
			return new RecordSpDiskvlZap();
		}
	}
}
