/*
 * RecordRegHist record that adds only the LongFieldSpr IdRegOrg, taken from DescTableStatusUL. By
 * default it uses DescTableStatusUL.DescriptionRegorg as its table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordRegOrg : RecordRegHist
    {
        public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescTableStatusUL.IdRegOrg);

        public RecordRegOrg(CSRObject rootCSRObject) : this(DescTableStatusUL.DescriptionRegorg, rootCSRObject) { }

        public RecordRegOrg(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdRegOrg);
        }
    }
}
