/*
 * Registration table of RecordOldRegUL rows. Dropping ignores the date and keeps only
 * non-correction records that carry the highest IdReg.
 */
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableOldRegUL : TableReg<RecordOldRegUL>
    {
        public TableOldRegUL(DescTable table) : base(table)
        {
        }

        public override void DropNotActualRecords(DateTime date)
        {
            RemoveAll(r => r.IdKorr.Value != 0);
            // Example: IdReg values 5, 9 and 9 leave both 9 records, so duplicates of the maximum
            // survive.
            if (Count > 1)
            {
                var maxid = this.Max(r => r.IdReg.Value);
                RemoveAll(r => r.IdReg.Value != maxid);
            }
        }

        public override RecordOldRegUL GetNewRec()
        {
            return new RecordOldRegUL(this.Description, RootCSRObject);
        }
    }
}
