using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК причин оставления заявления (иска) о дисквалификации БЕЗ удовлетворения".
	/// </summary>
	[Serializable] 
	public class RecordSpDiskvResh : CSRDictRecordSpr
	{
		/// <summary>
		/// This is an integer-keyed record; Name is the display value and no code field is set.
		/// </summary>
		public readonly IntField Id = new IntField(DescDictSpDiskvResh.Id);
		public readonly StringField Name = new StringField(DescDictSpDiskvResh.Name);
		public RecordSpDiskvResh() : base(DescDictSpDiskvResh.Description)
		{
			KeyField = Id;
			ValueField = Name;
			AddField(Id);
			AddField(Name);
		}
	}
	
	[Serializable]
	public class CSRDictSpDiskvResh : CSRDictBase<RecordSpDiskvResh>
	{
		public CSRDictSpDiskvResh() : base(DescDictSpDiskvResh.Description)
		{
		}

		/// <summary>
		/// Creates an empty record for the base dictionary to populate.
		/// </summary>
		public override RecordSpDiskvResh GetNewRec()
		{
			return new RecordSpDiskvResh();
		}
	}
}
