/*
 * History table of RecordAdrObj rows; GetNewRec builds each new record from this table's
 * Description and its RootCSRObject.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableAdrObj : TableHist<RecordAdrObj>
    {
        public TableAdrObj(DescTable table) : base(table)
        {
        }
        public override RecordAdrObj GetNewRec()
        {
            return new RecordAdrObj(this.Description,RootCSRObject);
        }
    }
}
