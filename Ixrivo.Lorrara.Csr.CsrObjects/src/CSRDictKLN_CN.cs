/*
 * Dictionary of RecordKLN_CN records under DescDictKLN_RG.DescriptionCN, the same description the
 * record's own constructor sets. GetNewRec returns new empty instances.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictKLN_CN : CSRDictBase<RecordKLN_CN>
    {
        public CSRDictKLN_CN()
            : base(DescDictKLN_RG.DescriptionCN)
        { }

        public override RecordKLN_CN GetNewRec()
        {
            return new RecordKLN_CN();
        }
    }
}
