/*
 * History table of RecordNameI rows on the fixed DescTableNameI description. GetActual applies
 * only the date range and non-correction tests. DropNotActualRecords also removes any record whose
 * IdStatus is not 3, so it is stricter than GetActual.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableNameI : TableHist<RecordNameI>
    {
        public TableNameI()
            : base(DescTableNameI.Description)
        { }

        public override TableReg<RecordNameI> GetActual(DateTime date)
        {
            // Builds a new table from the matches; this table is not changed.
            var cTable = new TableHist<RecordNameI>(this.Description);
            cTable.AddRange(this.Where(r => r.DtStart.Value <= date && r.GetDtEnd() >= date
                    && r.IdKorr.Value == 0));

            return cTable;
        }

        public override void DropNotActualRecords(DateTime date)
        {

            // Steps back after RemoveAt so the element moved into slot i is checked next.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].IdKorr.Value != 0 || this[i].GetDtEnd() < date
                    || this[i].DtStart.Value > date || this[i].IdStatus.Value !=3)
                {
                    RemoveAt(i);
                    i--;
                }
            }
        }

        public override ITable GetInbringTable(Record rec)
        {
            var recnI = rec as RecordNameI;
            if (recnI == null)
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + ObjName());
            // Incoming records are matched on the OKIN field name and value.
            ITable tmpTable = new FilteredTable(this, recnI.OKIN.ObjName, "", recnI.OKIN.Value, "");
            return tmpTable;
        }

        public override RecordNameI GetNewRec()
        {
            return new RecordNameI(DescTableNameI.Description, RootCSRObject);
        }
    }

}
