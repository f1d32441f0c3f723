/*
 * History table of RecordCharter rows with its own actuality rule. A record counts at a date only
 * if the date falls within its start and end, it is not a correction, and its IdStatus is below 3.
 */
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableCharter : TableHist<RecordCharter>
    {
        public TableCharter()
            : base(DescTableCharter.Description)
        {
        }

        public override RecordCharter GetNewRec()
        {
            return new RecordCharter(DescTableCharter.Description, RootCSRObject);
        }

        public override TableReg<RecordCharter> GetActual(DateTime date)
        {
            // The result is a new TableHist over the same description, so this table keeps all of
            // its records.
            var cTable = new TableHist<RecordCharter>(this.Description);
            cTable.AddRange(this.Where(r => r.DtStart.Value <= date && r.GetDtEnd() >= date
                    && r.IdKorr.Value == 0 && r.IdStatus.Value<3));
            return cTable;
        }

        public override void DropNotActualRecords(DateTime date)
        {

            // Removal is in place. The index steps back after RemoveAt so the element shifted into
            // slot i is not skipped. The IdStatus > 2 test is the complement of GetActual's < 3.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].IdKorr.Value != 0 || this[i].GetDtEnd() < date
                    || this[i].DtStart.Value > date || this[i].IdStatus.Value>2)
                {
                    RemoveAt(i);
                    i--;
                }
            }
        }
    }
}
