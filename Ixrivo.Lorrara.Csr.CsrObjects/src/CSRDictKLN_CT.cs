/*
 * Dictionary of RecordKLN_CT records tied to DescDictKLN_RG.DescriptionCT. Its GetNewRec override
 * creates each new empty RecordKLN_CT.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictKLN_CT : CSRDictBase<RecordKLN_CT>
    {
        public CSRDictKLN_CT()
            : base(DescDictKLN_RG.DescriptionCT)
        { }

        public override RecordKLN_CT GetNewRec()
        {
            return new RecordKLN_CT();
        }
    }
}
