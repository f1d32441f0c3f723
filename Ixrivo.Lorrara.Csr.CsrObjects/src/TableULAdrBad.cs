/*
 * History table of RecordULAdrBad rows. After the base pass, a record stays only if it is not a
 * correction and its IdVidBadAdr is 1 to 3. Its linked address must also be current, and a GosReg
 * entry with IdVidReg 99907 or 160061 must exist for its IdReg.
 */
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableULAdrBad : TableHist<RecordULAdrBad>
    {
        public TableULAdrBad(DescTable table)
            : base(table)
        { }

        public override RecordULAdrBad GetNewRec()
        {
            return new RecordULAdrBad(DescTableULAdrBad.Description, RootCSRObject);
        }
        public override void DropNotActualRecords(DateTime date)
        {
            base.DropNotActualRecords(date);
            for (int i = 0; i < Count; i++)
            {
                var csr = this[i].RootCSRObject as CSRObjectUL;
                // Finds the first address whose IdReg or IdZap equals the record's IdRegAdr.
                var eledrZap = csr.Adr.FirstOrDefault(r => r.IdReg.Value == this[i].IdRegAdr.Value
                 || r.IdZap.Value == this[i].IdRegAdr.Value);
                // dtstart becomes the latest start, before the date, of a non-correction address
                // that has a GosReg entry with IdVidReg other than 154011. This value does not
                // depend on the current record.
                DateTime dtstart = DateTime.MinValue;
                foreach (var adrr in csr.Adr.Where(r => r.IdKorr.Value == 0 && r.DtStart.AsDate < date)
                .OrderBy(r => r.DtStart.AsDate))
                {
                    var regGos = csr.GosReg.FirstOrDefault(r => r.IdReg.Value == adrr.IdZap.Value
                     && r.IdVidReg.Value != 154011);
                    if (regGos != null && dtstart < adrr.DtStart.AsDate)
                        dtstart = adrr.DtStart.AsDate;

                }
                RecordULAdr eledr = null;
                // eledr needs a non-correction address with the same IdZap that started between
                // dtstart and the date. Without eledrZap it stays null, and the record is dropped.
                if (eledrZap != null)
                    eledr = csr.Adr.FirstOrDefault(r => r.DtStart.AsDate >= dtstart && r.DtStart.AsDate < date && r.IdKorr.Value == 0
                   && r.IdZap.Value == eledrZap.IdZap.Value);
                var rfr = false;
                rfr = csr.GosReg.Any(r => r.IdReg.Value ==
                this[i].IdReg.Value
                    && (r.IdVidReg.Value ==
                    99907 || r.IdVidReg.Value == 160061));
                // Example: IdVidBadAdr 2 with eledr found and rfr true is kept. IdVidBadAdr 0 or 4
                // is removed whatever else holds.
                if (this[i].IdKorr.Value != 0 || this[i].IdVidBadAdr.AsInt<1 || this[i].IdVidBadAdr.AsInt>3 || eledr==null || !rfr)
                {
                    RemoveAt(i);
                    i--;
                }
            }
        }                       
    }

}
