/*
 * Defines a history table that creates RecordDRez instances from its inherited Description and
 * root object.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableDRez : TableHist<RecordDRez>
    {
        public TableDRez(DescTable table) : base(table) { }

        public override RecordDRez GetNewRec()
        {
            return new RecordDRez(Description, RootCSRObject);
        }
    }
}
