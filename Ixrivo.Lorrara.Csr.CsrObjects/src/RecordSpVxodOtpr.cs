/*
 * Defines the dictionary of senders by register kind as a five-field record keyed by IdOtpr with
 * Name as its value, and the matching dictionary class.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// A class representing a dictionary record for "СПРАВОЧНИК отправителей по видам реестров".
	/// </summary>
	[Serializable] 
	public class RecordSpVxodOtpr : CSRDictRecordSpr
	{
		public readonly IntField IdOtpr = new IntField(DescDictSpVxodOtpr.IdOtpr);
		/// <summary>
		/// VID is a string column, and VidReestr and IdVidInf are integer columns; none of them
		/// takes a role.
		/// </summary>
		public readonly StringField VID = new StringField(DescDictSpVxodOtpr.VID);
		public readonly StringField Name = new StringField(DescDictSpVxodOtpr.Name);
		public readonly IntField VidReestr = new IntField(DescDictSpVxodOtpr.VidReestr);
		public readonly IntField IdVidInf = new IntField(DescDictSpVxodOtpr.IdVidInf);
		public RecordSpVxodOtpr() : base(DescDictSpVxodOtpr.Description)
		{
			// Name is the value field, and no code field is assigned.
			KeyField = IdOtpr;
			ValueField = Name;
			AddField(IdOtpr);
			AddField(VID);
			AddField(Name);
			AddField(VidReestr);
			AddField(IdVidInf);
		}
	}
	
	[Serializable]
	public class CSRDictSpVxodOtpr : CSRDictBase<RecordSpVxodOtpr>
	{
		public CSRDictSpVxodOtpr() : base(DescDictSpVxodOtpr.Description)
		{
		}

		public override RecordSpVxodOtpr GetNewRec()
		{
			return new RecordSpVxodOtpr();
		}
	}
}
