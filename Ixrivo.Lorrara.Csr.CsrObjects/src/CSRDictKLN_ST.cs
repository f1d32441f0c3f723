/*
 * Dictionary of RecordKLN_ST records under DescDictKLN_RG.DescriptionST. Its GetNewRec creates
 * records whose Kod_kl23 uses the ST form of the code layout.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictKLN_ST : CSRDictBase<RecordKLN_ST>
    {
        public CSRDictKLN_ST()
            : base(DescDictKLN_RG.DescriptionST)
        { }

        public override RecordKLN_ST GetNewRec()
        {
            return new RecordKLN_ST();
        }
    }
}
