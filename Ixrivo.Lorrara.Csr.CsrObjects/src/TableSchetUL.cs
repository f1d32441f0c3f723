/*
 * History table of RecordSchet rows. New records use DescTableSchet.DescriptionUL rather than this
 * table's own Description.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableSchetUL : TableHist<RecordSchet>
    {
        public TableSchetUL(DescTable table) : base(table)
        { }

        public override RecordSchet GetNewRec()
        {
            return new RecordSchet(DescTableSchet.DescriptionUL, RootCSRObject);
        }
    }
}
