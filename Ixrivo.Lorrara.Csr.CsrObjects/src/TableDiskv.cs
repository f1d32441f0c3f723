/*
 * History table of RecordDiskv rows whose only addition is GetNewRec, which builds a record from
 * the root object.
 */
using Ixrivo.Lorrara.Csr.CsrGetDataLib;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableDiskv : TableHist<RecordDiskv>
    {
        public TableDiskv(DescTable table)
            : base(table)
        {
        }

        public override RecordDiskv GetNewRec()
        {
            return new RecordDiskv(RootCSRObject);
        }
    }
}
