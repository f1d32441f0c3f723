/*
 * Defines a history table whose GetNewRec creates RecordIPFLZags instances from its inherited
 * Description and root object.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableIPFLZags : TableHist<RecordIPFLZags>
    {
        public TableIPFLZags(DescTable table) : base(table) { }

        public override RecordIPFLZags GetNewRec()
        {
            return new RecordIPFLZags(Description, RootCSRObject);
        }
    }
}
