/*
 * History table of RecordRegOrg rows; GetNewRec builds records from this table's Description and
 * its RootCSRObject.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableRegOrgUL : TableHist<RecordRegOrg>
    {
        public TableRegOrgUL(DescTable table) : base(table)
        { }

        public override RecordRegOrg GetNewRec()
        {
            return new RecordRegOrg(this.Description, RootCSRObject);
        }
    }
}
