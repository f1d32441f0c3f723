/*
 * Defines the check-status dictionary as a record keyed by the integer ResProv with ResProvName as
 * its value, and a dictionary container that shares its description.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "Справочник статусов проверки".
	/// </summary>
	[Serializable] 
	public class RecordSpProvRes_Apn : CSRDictRecordSpr
	{
		public readonly IntField ResProv = new IntField(DescDictSpProvRes_Apn.ResProv);
		public readonly StringField ResProvName = new StringField(DescDictSpProvRes_Apn.ResProvName);
		public RecordSpProvRes_Apn() : base(DescDictSpProvRes_Apn.Description)
		{
			// Both fields have roles and are registered in declaration order, with no code field.
			KeyField = ResProv;
			ValueField = ResProvName;
			AddField(ResProv);
			AddField(ResProvName);
		}
	}
	
	[Serializable]
	public class CSRDictSpProvRes_Apn : CSRDictBase<RecordSpProvRes_Apn>
	{
		public CSRDictSpProvRes_Apn() : base(DescDictSpProvRes_Apn.Description)
		{
		}

		public override RecordSpProvRes_Apn GetNewRec()
		{
			return new RecordSpProvRes_Apn();
		}
	}
}
