/*
 * Dictionary of RecordKLN_Plan records described by DescDictKLN_RG.DescriptionPlan. GetNewRec
 * builds each new record, which carries the RG, CN and Plan fields.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictKLN_Plan : CSRDictBase<RecordKLN_Plan>
    {
        public CSRDictKLN_Plan()
            : base(DescDictKLN_RG.DescriptionPlan)
        { }

        public override RecordKLN_Plan GetNewRec()
        {
            return new RecordKLN_Plan();
        }
    }
}
