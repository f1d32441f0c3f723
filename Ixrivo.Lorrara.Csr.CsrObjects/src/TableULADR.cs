/*
 * History table of RecordULAdr rows whose only addition is GetNewRec, which builds from the root
 * object.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableULADR : TableHist<RecordULAdr>
    {
        public TableULADR(DescTable table)
            : base(table)
        {
        }

        public override RecordULAdr GetNewRec()
        {
            return new RecordULAdr(RootCSRObject);
        }
    }
}
