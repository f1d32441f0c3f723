/*
 * Declares the DUL table descriptor, flagged ClosedInformation under the IP prefix, and a history
 * table that creates RecordDUL instances from its inherited Description and root object.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableDUL
    {
        public static readonly DescTable Description = new DescTable("DUL", "IPDUL", "СведУдЛичнФЛ", "", DescrFlags.ClosedInformation, TablePrefix.IP);
    }

    [Serializable]
    public class TableDUL : TableHist<RecordDUL>
    {
        public TableDUL(DescTable table) : base(table) { }

        public override RecordDUL GetNewRec()
        {
            return new RecordDUL(Description, RootCSRObject);
        }
    }
}
