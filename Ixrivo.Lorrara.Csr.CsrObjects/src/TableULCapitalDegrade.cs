/*
 * History table of RecordULCapitalDegrade rows. New records are built from the fixed
 * DescTableULCapitalDegrade description and the root object.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableULCapitalDegrade : TableHist<RecordULCapitalDegrade>
    {
        public TableULCapitalDegrade(DescTable table)
            : base(table)
        { }

        public override RecordULCapitalDegrade GetNewRec()
        {
            return new RecordULCapitalDegrade(DescTableULCapitalDegrade.Description, RootCSRObject);
        }
    }

}
