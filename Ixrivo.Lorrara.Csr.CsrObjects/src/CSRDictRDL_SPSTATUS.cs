/*
 * Binds CSRDictBase to RecordSpRDLSpStatus via DescDictSpRDLSpStatus.Description; GetNewRec
 * returns a new RecordSpRDLSpStatus on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictRDL_SPSTATUS : CSRDictBase<RecordSpRDLSpStatus>
    {
        public CSRDictRDL_SPSTATUS() : base(
            DescDictSpRDLSpStatus.Description)
        {
        }

        public override RecordSpRDLSpStatus GetNewRec()
        {
            return new RecordSpRDLSpStatus();
        }
    }
}
