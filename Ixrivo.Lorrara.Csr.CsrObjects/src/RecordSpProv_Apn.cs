/*
 * Defines the check-type dictionary as a record keyed by ProvType with ProvName as its value, and
 * its dictionary container.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "Справочник типов проверки".
	/// </summary>
	[Serializable] 
	public class RecordSpProv_Apn : CSRDictRecordSpr
	{
		public readonly IntField ProvType = new IntField(DescDictSpProv_Apn.ProvType);
		public readonly StringField ProvName = new StringField(DescDictSpProv_Apn.ProvName);
		/// <summary>
		/// ProvRes is an integer column with no key, value or code role; it has the same name as a
		/// field of RecordSpProvRes_Apn.
		/// </summary>
		public readonly IntField ProvRes = new IntField(DescDictSpProv_Apn.ProvRes);
		public RecordSpProv_Apn() : base(DescDictSpProv_Apn.Description)
		{
			// Key and value are set first, then all three fields are added in order.
			KeyField = ProvType;
			ValueField = ProvName;
			AddField(ProvType);
			AddField(ProvName);
			AddField(ProvRes);
		}
	}
	
	[Serializable]
	public class CSRDictSpProv_Apn : CSRDictBase<RecordSpProv_Apn>
	{
		public CSRDictSpProv_Apn() : base(DescDictSpProv_Apn.Description)
		{
		}

		public override RecordSpProv_Apn GetNewRec()
		{
			return new RecordSpProv_Apn();
		}
	}
}
