/*
 * History table of RecordStatusUL rows; GetNewRec builds records from this table's Description and
 * its RootCSRObject.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableStatusUL : TableHist<RecordStatusUL>
    {
        public TableStatusUL(DescTable table) : base(table)
        { }

        public override RecordStatusUL GetNewRec()
        {
            return new RecordStatusUL(this.Description, RootCSRObject);
        }
    }
}
