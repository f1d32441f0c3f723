/*
 * Defines a history table whose GetNewRec binds new RecordSchet instances to
 * DescTableSchet.DescriptionIP, whatever description the constructor received.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableSchet : TableHist<RecordSchet>
    {
        public TableSchet(DescTable table) : base(table) { }

        public override RecordSchet GetNewRec()
        {
            return new RecordSchet(DescTableSchet.DescriptionIP, RootCSRObject);
        }
    }
}
