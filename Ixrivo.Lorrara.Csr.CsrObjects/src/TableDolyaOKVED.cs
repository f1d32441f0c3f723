/*
 * History table of RecordDolyaOKVED rows. Records with IdStatus 20 or IdTYPE above 1 are left out
 * of actual views, and incoming records are matched by OKVED2. After a correction, older open
 * IdTYPE 0 records are demoted to IdTYPE 1.
 */
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableDolyaOKVED : TableHist<RecordDolyaOKVED>
    {
        public TableDolyaOKVED(DescTable table)
            : base(table)
        {
        }

        public override RecordDolyaOKVED GetNewRec()
        {
            return new RecordDolyaOKVED(this.Description, RootCSRObject);
        }
        public override TableReg<RecordDolyaOKVED> GetActual(DateTime date)
        {
            // Starts from the base actual set, then removes the same status and type cases that
            // DropNotActualRecords discards.
            var res = base.GetActual(date);
            res.RemoveAll(r => r.IdStatus.Value == 20 || r.IdTYPE.Value > 1);
            return res;
        }
        public override void DropNotActualRecords(DateTime date)
        {
            // The index steps back after RemoveAt, so the element shifted into slot i is still
            // checked.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].IdKorr.Value != 0 || this[i].GetDtEnd() < date
                    || this[i].DtStart.Value > date || this[i].IdStatus.Value == 20
                    || this[i].IdTYPE.Value > 1)
                {
                    RemoveAt(i);
                    i--;
                }
            }
        }
        public override ITable GetInbringTable(Record rec)
        {
            var recDOKVED = rec as RecordDolyaOKVED;
            if (recDOKVED == null)
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + ObjName());
            // Both OR branches get OKVED2's field name and value.
            ITable tmpTable = new FilteredTableOR(this, recDOKVED.OKVED2.ObjName, recDOKVED.OKVED2.ObjName,
                recDOKVED.OKVED2.Value, recDOKVED.OKVED2.Value);
            return tmpTable;
        }
        public override void InbringTableKorr(long idZap, long idReg, ITable table)
        {
            base.InbringTableKorr(idZap, idReg, table);

            // A record is open here when its IdTYPE is 0, its end is after the current clock time
            // and it is not a correction. Changes are made only when more than one open record
            // exists.
            var count = this.Count(r => r.IdTYPE.Value == 0 && r.GetDtEnd() > DateTime.Now && r.IdKorr.Value == 0);
            if (count > 1)
            {

                // Example: open records with starts d1 < d2 < d3 leave the d3 record at IdTYPE 0
                // and set the other two to 1. Records tied at the latest start all stay at 0.
                var d = this.Where(r => r.IdTYPE.Value == 0 && r.GetDtEnd() > DateTime.Now && r.IdKorr.Value == 0).Max(r => r.DtStart.AsDate);
                    foreach (var el in this.Where(r => r.IdTYPE.Value == 0 && r.GetDtEnd() > DateTime.Now && r.IdKorr.Value == 0 && r.DtStart.AsDate < d))
                        el.IdTYPE.Value = 1;
                    
            }


        }
    }
}
