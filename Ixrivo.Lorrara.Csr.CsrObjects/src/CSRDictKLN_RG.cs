/*
 * Dictionary of RecordKLN_RG records under DescDictKLN_RG.Description. GetNewRec hands back a
 * fresh, empty RecordKLN_RG to fill.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictKLN_RG : CSRDictBase<RecordKLN_RG>
    {
        public CSRDictKLN_RG()
            : base(DescDictKLN_RG.Description)
        { }

        public override RecordKLN_RG GetNewRec()
        {
            return new RecordKLN_RG();
        }
    }
}
