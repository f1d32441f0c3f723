/*
 * Registration table, not history, of RecordULSvedPublIskl rows. New records use the fixed
 * DescTableULSvedPublIskl description.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableULSvedPublIskl : TableReg<RecordULSvedPublIskl>
    {
        public TableULSvedPublIskl(DescTable table)
            : base(table)
        { }

        public override RecordULSvedPublIskl GetNewRec()
        {
            return new RecordULSvedPublIskl(DescTableULSvedPublIskl.Description, RootCSRObject);
        }
    }

}
