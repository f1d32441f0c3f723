/*
 * Defines a TableReg-based table whose GetNewRec creates RecordSvid instances from its inherited
 * Description and its root object.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableSvid : TableReg<RecordSvid>
    {
        public TableSvid(DescTable table) : base(table) { }

        public override RecordSvid GetNewRec()
        {
            return new RecordSvid(Description, RootCSRObject);
        }
    }
}
