/*
 * History table of RecordNameCE rows on the fixed DescTableNameCE description. A record is actual
 * at a date when the date lies within its start and end and it is not a correction. Incoming
 * records are matched by IdType.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableNameCE : TableHist<RecordNameCE>
    {
        public TableNameCE()
            : base(DescTableNameCE.Description)
        { }
        public override TableReg<RecordNameCE> GetActual(DateTime date)
        {
            // Builds a new TableHist from the matches; this table keeps all of its records.
            var cTable = new TableHist<RecordNameCE>(this.Description);
            cTable.AddRange(this.Where(r => r.DtStart.Value <= date && r.GetDtEnd() >= date
                    && r.IdKorr.Value == 0));

            return cTable;
        }

        public override void DropNotActualRecords(DateTime date)
        {

            // Removes in place the complement of GetActual's rule. The i-- after RemoveAt keeps
            // the shifted element from being skipped.
            for (int i = 0; i < Count; i++)
            {
                if(this[i].IdKorr.Value != 0 || this[i].GetDtEnd() < date
                    || this[i].DtStart.Value > date)
                {
                    RemoveAt(i);
                    i--;
                }
            }
        }

        public override ITable GetInbringTable(Record rec)
        {
            var recnI = rec as RecordNameCE;
            if (recnI == null)
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + ObjName());
            // The filter key is the incoming record's IdType field name and value, with the
            // remaining slots empty.
            ITable tmpTable = new FilteredTable(this, recnI.IdType.ObjName, "", recnI.IdType.Value,"","");
            return tmpTable;
        }

        public override RecordNameCE GetNewRec()
        {
            return new RecordNameCE(DescTableNameCE.Description,RootCSRObject);
        }
    }

}
