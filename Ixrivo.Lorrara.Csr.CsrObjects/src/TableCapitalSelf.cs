/*
 * History table of RecordCapitalSelf rows. Stale-record dropping keeps only IDDDUL 90 records, and
 * incoming records are matched by their IDDDUL value.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableCapitalSelf : TableHist<RecordCapitalSelf>
    {
        public TableCapitalSelf(DescTable table) : base(table)
        {
        }

        public override RecordCapitalSelf GetNewRec()
        {
            return new RecordCapitalSelf(RootCSRObject);
        }

        public override void DropNotActualRecords(DateTime date)
        {
            base.DropNotActualRecords(date);
            // This runs after the base pass, so the base date rules apply first. Any remaining
            // record whose IDDDUL is not 90 is then removed.
            RemoveAll(r => r.IDDDUL.Value != 90);
        }

        public override ITable GetInbringTable(Record rec)
        {
            var sred = rec as RecordCapitalSelf;
            if (sred == null)
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + ObjName());
            // The filter key is the incoming record's IDDDUL field name and value; the other slots
            // are empty.
            ITable tmpTable = new FilteredTable(this, sred.IDDDUL.ObjName, "", sred.IDDDUL.Value, "", "");
            return tmpTable;
        }
    }
}
