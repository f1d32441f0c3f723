/*
 * Record with three date fields and one integer field, all described by DescTableTaby.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public class RecordTaby : RecordRegHist
	{
		public DateField DtTaby = new DateField(DescTableTaby.DtTaby);
		public IntField IdVidTaby = new IntField(DescTableTaby.IdVidTaby);
		public DateField DtStartTaby = new DateField(DescTableTaby.DtStartTaby);
		public DateField DtOsn = new DateField(DescTableTaby.DtOsn);
		
		/// <summary>
		/// Fields are registered in declaration order. The table and root object pass unchanged to
		/// the base.
		/// </summary>
		public RecordTaby(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
		{
			AddField(DtTaby);
			AddField(IdVidTaby);
			AddField(DtStartTaby);
			AddField(DtOsn);
		}
	}
}
