/*
 * Binds CSRDictBase to RecordSpRDLSpPredost via DescDictSpRDLSpPredost.Description; GetNewRec
 * returns a new RecordSpRDLSpPredost on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictRDL_SPPREDOST : CSRDictBase<RecordSpRDLSpPredost>
    {
        public CSRDictRDL_SPPREDOST() : base(
            DescDictSpRDLSpPredost.Description)
        {
        }

        public override RecordSpRDLSpPredost GetNewRec()
        {
            return new RecordSpRDLSpPredost();
        }
    }
}
