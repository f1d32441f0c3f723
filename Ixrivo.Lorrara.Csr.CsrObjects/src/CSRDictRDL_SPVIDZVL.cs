/*
 * Binds CSRDictBase to RecordSpRDLSpVidZvl via DescDictSpRDLSpVidZvl.Description; GetNewRec
 * returns a new RecordSpRDLSpVidZvl on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictRDL_SPVIDZVL : CSRDictBase<RecordSpRDLSpVidZvl>
    {
        public CSRDictRDL_SPVIDZVL() : base(
            DescDictSpRDLSpVidZvl.Description)
        {
        }

        public override RecordSpRDLSpVidZvl GetNewRec()
        {
            return new RecordSpRDLSpVidZvl();
        }
    }
}
