/*
 * History table of RecordRDA rows; GetNewRec builds a record from the root object.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableRDA : TableHist<RecordRDA>
    {
        public TableRDA(DescTable table) : base(table)
        { }

        public override RecordRDA GetNewRec()
        {
            return new RecordRDA(RootCSRObject);
        }
    }
}
