/*
 * Has the same shape as FIASChangeData without IsNeedChild, and its date and change id are
 * nullable.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	[Serializable]
	public class FIASChangeDataEx
	{
		public long ObjectId { get; set; }
		public DateTime? ChangeDate { get; set; }
		public long? ChangeId { get; set; }
	}
}
