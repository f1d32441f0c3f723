/*
 * TableUchetNO specialisation for RecordUchetNOUL rows. New records are built from this table's
 * Description and the root object.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableUchetNOUL : TableUchetNO<RecordUchetNOUL>
    {
        public TableUchetNOUL(DescTable table)
            : base(table)
        {
        }
        public override RecordUchetNOUL GetNewRec()
        {
            return new RecordUchetNOUL(this.Description,RootCSRObject);
        }
    }
}
