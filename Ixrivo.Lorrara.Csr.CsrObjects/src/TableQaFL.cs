/*
 * Table of RecordQaFL rows created with its root object. For a date it removes every row except
 * those with IdKorr 0, IdStatus at most 2 and a period covering that date.
 */
using System;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{

	/// <summary>
	/// Таблица 
	/// </summary>
	[Serializable]
	public class TableQaFL : Table<RecordQaFL>
	{
		public TableQaFL(DescTable table)
			:base(table)
		{

		}

		public override RecordQaFL GetNewRec()
		{
			return new RecordQaFL(RootCSRObject);
		}

		public override void DropNotActualRecords(DateTime date)
		{
			RemoveAll(r =>
						!(r.IdKorr.Value == 0
						&& r.GetDtEnd() >= date
						&& !(r.DtStart.Value > date)
						&& r.IdStatus.Value <= 2));
		}
	}
}
