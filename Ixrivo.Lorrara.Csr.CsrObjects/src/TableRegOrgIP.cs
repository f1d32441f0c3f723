/*
 * Defines a history table holding RecordRegOrg records, each created in GetNewRec from its
 * inherited Description and root object.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableRegOrgIP : TableHist<RecordRegOrg>
    {
        public TableRegOrgIP(DescTable table) : base(table) { }

        public override RecordRegOrg GetNewRec()
        {
            return new RecordRegOrg(Description, RootCSRObject);
        }
    }
}
