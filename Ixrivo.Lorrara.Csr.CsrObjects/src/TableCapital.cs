/*
 * History table of RecordCapital rows. After a correction is brought in, the corrected record's
 * IdVidKap is copied onto later-starting records from other entries.
 */
using Ixrivo.Lorrara.Csr.CsrGetDataLib;
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]

    public class TableCapital : TableHist<RecordCapital>
    {
        public TableCapital(DescTable table) : base(table)
        {
        }
        public override RecordCapital GetNewRec()
        {
            return new RecordCapital(RootCSRObject);
        }
        public override void InbringTableKorr(long idZap, long idReg, ITable table)
        {
            base.InbringTableKorr(idZap, idReg, table);
            // LastOrDefault takes the last record in list order that matches both idReg and idZap.
            // If there is none, nothing is copied.
            var rec = this.LastOrDefault(c => c.IdReg.Value == idReg && c.IdZap.Value == idZap);
            if (rec != null)
            {
                // Records with the same idZap are skipped. Only records whose DtStart is strictly
                // later than the corrected record's get its IdVidKap.
                foreach(var r in this.Where(c => c.IdZap.Value != idZap && c.DtStart.AsDate > rec.DtStart.AsDate))
                {
                    r.IdVidKap.Value = rec.IdVidKap.Value;
                }
            }
        }
    }
}
