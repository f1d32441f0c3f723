/*
 * History table of RecordULAdrMN rows. After the base pass, records flagged PrzMNCh 1 are removed
 * when they start before the latest matching registration date found through the root object's
 * address history.
 */
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableULADRMN : TableHist<RecordULAdrMN>
    {
        public override void DropNotActualRecords(DateTime date)
        {
            base.DropNotActualRecords(date);
            CSRObjectUL csr = RootCSRObject as CSRObjectUL;
            // Stays DateTime.MinValue when no address has a matching GosReg entry, so nothing
            // extra is removed.
            DateTime dtstart = DateTime.MinValue;
            // Walks non-correction addresses that started by the date. Each is joined to the first
            // GosReg record whose IdReg equals the address IdZap and whose IdVidReg is in the
            // listed set.
            foreach (var adrr in csr.Adr.Where(r => r.IdKorr.Value == 0 && r.DtStart.Value <= date).OrderBy(r => r.DtStart.AsDate))
            {
                var regGos = csr.GosReg.FirstOrDefault(r => r.IdReg.Value == adrr.IdZap.Value && (r.IdVidReg.Value == 100007
                   || r.IdVidReg.Value == 121015 || r.IdVidReg.Value == 121031 || r.IdVidReg.Value == 121032 || r.IdVidReg.Value == 122015
                    || r.IdVidReg.Value == 122045 || r.IdVidReg.Value == 100054 || r.IdVidReg.Value == 100008 || r.IdVidReg.Value == 100026 || r.IdVidReg.Value == 121041
                    || r.IdVidReg.Value == 122011 || r.IdVidReg.Value == 121071 || r.IdVidReg.Value == 121081 || r.IdVidReg.Value == 122040 || r.IdVidReg.Value == 121011));
                // Keeps the latest DtReg seen, so only the maximum matters and the ascending order
                // does not change the result.
                if (regGos != null && dtstart < regGos.DtReg.AsDate)
                    dtstart = regGos.DtReg.AsDate;

            }
            // Example: if the latest matching DtReg is D, records with PrzMNCh 1 that start before
            // D go, while records with any other PrzMNCh stay.
            RemoveAll(r => r.DtStart.AsDate < dtstart && r.PrzMNCh.AsInt == 1);

        }
        public TableULADRMN(DescTable table)
            : base(table)
        {
        }

        public override RecordULAdrMN GetNewRec()
        {
            return new RecordULAdrMN(RootCSRObject);
        }
    }
}
