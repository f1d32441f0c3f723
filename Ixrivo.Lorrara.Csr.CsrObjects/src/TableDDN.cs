/*
 * Defines a history table whose GetNewRec creates RecordDDN instances bound to its inherited
 * Description and root object.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableDDN : TableHist<RecordDDN>
    {
        public TableDDN(DescTable table) : base(table) { }

        public override RecordDDN GetNewRec()
        {
            return new RecordDDN(Description, RootCSRObject);
        }
    }
}
