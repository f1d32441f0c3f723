/*
 * History table of RecordULCapitalClear rows. New records are built from the fixed
 * DescTableULCapitalClear description and the root object.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableULCapitalClear : TableHist<RecordULCapitalClear>
    {
        public TableULCapitalClear(DescTable table)
            : base(table)
        { }

        public override RecordULCapitalClear GetNewRec()
        {
            return new RecordULCapitalClear(DescTableULCapitalClear.Description, RootCSRObject);
        }
    }

}
