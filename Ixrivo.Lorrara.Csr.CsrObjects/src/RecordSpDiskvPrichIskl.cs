/*
 * Defines the dictionary of reasons for removal from the disqualified-persons register as a record
 * keyed by the integer Id with Name as its value, and a dictionary class whose GetNewRec produces
 * fresh records.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК причин исключения из реестра ДИСКВАЛИФИЦИРОВАННЫХ ЛИЦ".
	/// </summary>
	[Serializable] 
	public class RecordSpDiskvPrichIskl : CSRDictRecordSpr
	{
		public readonly IntField Id = new IntField(DescDictSpDiskvPrichIskl.Id);
		public readonly StringField Name = new StringField(DescDictSpDiskvPrichIskl.Name);
		public RecordSpDiskvPrichIskl() : base(DescDictSpDiskvPrichIskl.Description)
		{
			// Only key and value roles are set; no code field is assigned.
			KeyField = Id;
			ValueField = Name;
			AddField(Id);
			AddField(Name);
		}
	}
	
	[Serializable]
	public class CSRDictSpDiskvPrichIskl : CSRDictBase<RecordSpDiskvPrichIskl>
	{
		public CSRDictSpDiskvPrichIskl() : base(DescDictSpDiskvPrichIskl.Description)
		{
		}

		public override RecordSpDiskvPrichIskl GetNewRec()
		{
			return new RecordSpDiskvPrichIskl();
		}
	}
}
