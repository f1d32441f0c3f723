/*
 * Serializable record linking an object id to a change id and date, plus the IsNeedChild flag.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	[Serializable]
	public class FIASChangeData
	{
		public long ObjectId { get; set; }
		public DateTime ChangeDate { get; set; }
		public long ChangeId { get; set; }
		public bool IsNeedChild { get; set; }
	}
}
