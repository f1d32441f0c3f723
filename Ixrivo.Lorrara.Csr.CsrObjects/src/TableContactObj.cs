/*
 * History table of RecordContactObj rows; GetNewRec builds records from this table's Description
 * and its RootCSRObject.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableContactObj : TableHist<RecordContactObj>
    {
        public TableContactObj(DescTable table) : base(table)
        {
        }
        public override RecordContactObj GetNewRec()
        {
            return new RecordContactObj(this.Description,RootCSRObject);
        }
    }
}
