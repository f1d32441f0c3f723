/*
 * Binds CSRDictBase to RecordSpRDLSpVidDok via DescDictSpRDLSpVidDok.Description; GetNewRec
 * returns a new RecordSpRDLSpVidDok on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictRDL_SPVIDDOK : CSRDictBase<RecordSpRDLSpVidDok>
    {
        public CSRDictRDL_SPVIDDOK() : base(
            DescDictSpRDLSpVidDok.Description)
        {
        }

        public override RecordSpRDLSpVidDok GetNewRec()
        {
            return new RecordSpRDLSpVidDok();
        }
    }
}
