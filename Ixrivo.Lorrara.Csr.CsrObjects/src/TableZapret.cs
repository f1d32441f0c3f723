/*
 * Registration table of RecordZapret rows. After the base pass, it drops corrections, records
 * whose DtSn is set and on or before the date, records posted after the date, and records with
 * SPVZ "99999". Incoming records are matched by SPVZ.
 */
using Ixrivo.Lorrara.Csr.CsrGetDataLib;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableZapret : TableReg<RecordZapret>
    {
        public TableZapret(DescTable table) : base(table)
        {
        }
        public override RecordZapret GetNewRec()
        {
            return new RecordZapret(RootCSRObject);
        }

        public override void DropNotActualRecords(DateTime date)
        {
            base.DropNotActualRecords(date);
            for (int i = 0; i < Count; i++)
            {
                // An empty DtSn passes that test, so such a record is removed only by the other
                // conditions.
                if (this[i].IdKorr.Value != 0 || (!this[i].DtSn.IsEmpty() && this[i].DtSn.AsDate <= date) || this[i].DtPost.Value > date || this[i].SPVZ.Value =="99999")
                {
                    RemoveAt(i);
                    i--;
                }
            }
        }
        public override ITable GetInbringTable(Record rec)
        {
            var recsars = rec as RecordZapret;
            if (recsars == null)
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + ObjName());
            // The filter key is SPVZ converted with AsInt, with 0 in the second value slot.
            ITable tmpTable = new FilteredTable(this, recsars.SPVZ.ObjName, "", recsars.SPVZ.AsInt, 0, "");
            return tmpTable;
        }
    }
}
