/*
 * Miner history table whose new rows get its root object. Trimming for a date keeps rows with
 * IdKorr 0 and IdStatus at most 2 that started by the date and end no earlier.
 */
using System;
namespace Ixrivo.Lorrara.Csr.CsrObjects 
{
	/// <summary>
	/// Таблица добывающих ресурсов
	/// </summary>
	[Serializable]
	public class TableMiner : TableHist<RecordMiner>
	{
		public TableMiner(DescTable table)
			:base(table)
		{
			
		}
		public override RecordMiner GetNewRec()
		{
			return new RecordMiner(RootCSRObject);
		}
		public override void DropNotActualRecords(DateTime date)
		{
			RemoveAll(
				r =>
					!(r.IdKorr.Value == 0
					&& r.GetDtEnd() >= date
					&& !(r.DtStart.Value > date)
					&& r.IdStatus.Value <= 2));
		}
	}
}
