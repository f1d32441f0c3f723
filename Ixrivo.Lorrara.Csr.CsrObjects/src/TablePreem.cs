/*
 * History table of RecordPreem rows. Records with IdVidObj 100002 are skipped on inbringing, and
 * the rest are matched by Num and Grn12003.
 */
using Ixrivo.Lorrara.Csr.CsrGetDataLib;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TablePreem : TableHist<RecordPreem>
    {
        public TablePreem(DescTable table)
            : base(table)
        {
        }
        public override RecordPreem GetNewRec()
        {
            return new RecordPreem(RootCSRObject);
        }
        public override void InbringRecord(Record record)
        {
            // This is a hard cast, so a record of another type throws InvalidCastException here
            // instead of being skipped.
            if (((RecordPreem)record).IdVidObj.Value != 100002)
                base.InbringRecord(record);

        }
        /// <summary>
        /// Возвращает таблицу для загрузки объектов
        /// </summary>
        /// <param name="rec"></param>
        /// <returns></returns>
        public override ITable GetInbringTable(Record rec)
        {
            var recpr = rec as RecordPreem;
            // When rec is not a RecordPreem, the whole table is returned instead of a filtered
            // view.
            if (recpr != null)
                return new FilteredTable(this, recpr.Num.ObjName, recpr.Grn12003.ObjName, recpr.Num.AsString, recpr.Grn12003.Value);
            return this;
        }
    }
}
