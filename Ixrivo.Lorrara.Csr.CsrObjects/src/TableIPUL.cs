/*
 * Defines a TableReg-based, not history, table whose GetNewRec creates RecordIPUL instances from
 * its inherited Description and root object.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableIPUL : TableReg<RecordIPUL>
    {
        public TableIPUL(DescTable table) : base(table) { }

        public override RecordIPUL GetNewRec()
        {
            return new RecordIPUL(Description, RootCSRObject);
        }
    }
}
