/*
 * Dictionary of RecordKLN_RN records under DescDictKLN_RG.DescriptionRN. GetNewRec returns a new
 * RecordKLN_RN, which has exactly the RecordKLN_RG fields.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictKLN_RN : CSRDictBase<RecordKLN_RN>
    {
        public CSRDictKLN_RN()
            : base(DescDictKLN_RG.DescriptionRN)
        { }

        public override RecordKLN_RN GetNewRec()
        {
            return new RecordKLN_RN();
        }
    }
}
