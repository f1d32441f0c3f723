/*
 * Defines a history table whose GetNewRec creates RecordIPSTREG instances from its inherited
 * Description and its root object.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableIPSTREG : TableHist<RecordIPSTREG>
    {
        public TableIPSTREG(DescTable table) : base(table) { }

        public override RecordIPSTREG GetNewRec()
        {
            return new RecordIPSTREG(Description, RootCSRObject);
        }
    }
}
