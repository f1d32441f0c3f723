/*
 * History table of RecordUchrUpr rows. Incoming records are matched by Num together with a group
 * of IdVidObj values. Before insertion, an empty DtStartUpr is copied from the matched record in
 * force at the incoming start date. DropNotActualRecords uses its own date, correction and
 * IdStatus rule instead of the base one.
 */
using Ixrivo.Lorrara.Csr.CsrGetDataLib;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableUchrUpr : TableHist<RecordUchrUpr>
    {
        public TableUchrUpr(DescTable table)
            : base(table)
        {
        }
        public override void DropNotActualRecords(DateTime date)
        {
            // Does not call the base. A record is removed if it is a correction, ended before the
            // date, starts after it, or has IdStatus above 2.
            RemoveAll(r => r.IdKorr.Value != 0 || r.GetDtEnd() < date
                    || r.DtStart.Value > date || r.IdStatus.Value > 2);
        }
        public override RecordUchrUpr GetNewRec()
        {
            return new RecordUchrUpr(RootCSRObject);
        }
        public override ITable GetInbringTable(Record rec)
        {
            var recuupr = rec as RecordUchrUpr;
            if (recuupr == null)
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + ObjName());
            ITable tmpTable;
            // IdVidObj 41 and 43 match as one group, and 601, 602 and 603 as another, passed as
            // pipe-joined values. Any other kind matches only its own IdVidObj.
            if (recuupr.IdVidObj.Value == 41 || recuupr.IdVidObj.Value == 43)
                tmpTable = new FilteredTable(this, recuupr.Num.ObjName, recuupr.IdVidObj.ObjName, recuupr.Num.Value, 43 + "|" + 41, "");
            else if (recuupr.IdVidObj.Value == 601 || recuupr.IdVidObj.Value == 602 || recuupr.IdVidObj.Value == 603)
                tmpTable = new FilteredTable(this, recuupr.Num.ObjName, recuupr.IdVidObj.ObjName, recuupr.Num.Value, "601" + "|" + "603" + "|" + "602", "");
            else
                tmpTable = new FilteredTable(this, recuupr.Num.ObjName, recuupr.IdVidObj.ObjName, recuupr.Num.Value, 
                    recuupr.IdVidObj.AsString,"");

            return tmpTable;
        }
        public override void InbringRecord(Record record)
        {
            var recUchrUpr = record as RecordUchrUpr;
            // Empty incoming records are ignored, and nothing is inserted.
            if (recUchrUpr.IsEmpty())
                return;
            // Stores the filtered view in the table's InbrTable field before the base call runs.
            InbrTable = GetInbringTable(recUchrUpr);
            RecordUchrUpr tmp = null;
            // Scans every match. The last one in order wins if it started on or before the
            // incoming start, ends after it and is not a correction.
            for (int i = 0; i < InbrTable.RecordCount(); i++)
            {
                var rec = (RecordUchrUpr)InbrTable.GetRecord(i);
                if (rec.GetDtEnd() > recUchrUpr.DtStart.Value && rec.DtStart.Value <= recUchrUpr.DtStart.Value && rec.IdKorr.Value == 0)
                    tmp = rec;
            }
            // A DtStartUpr already set on the incoming record is kept.
            if (tmp != null && recUchrUpr.DtStartUpr.IsEmpty())
                recUchrUpr.DtStartUpr.Value = tmp.DtStartUpr.Value;
            base.InbringRecord(record);
        }
    }

}
