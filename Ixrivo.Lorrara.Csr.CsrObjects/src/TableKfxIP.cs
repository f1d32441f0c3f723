/*
 * Defines a history table whose GetNewRec creates RecordKfxIP instances from its inherited
 * Description and its root object.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableKfxIP : TableHist<RecordKfxIP>
    {
        public TableKfxIP(DescTable table) : base(table) { }

        public override RecordKfxIP GetNewRec()
        {
            return new RecordKfxIP(Description, RootCSRObject);
        }
    }
}
