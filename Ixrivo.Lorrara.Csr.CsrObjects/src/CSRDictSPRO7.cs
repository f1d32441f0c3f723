/*
 * Dictionary of RecordSPRO7 records under DescDictSPRO7.Description. GetNewRec creates new empty
 * instances keyed by the string Kod.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSPRO7 : CSRDictBase<RecordSPRO7>
    {
        public CSRDictSPRO7()
            : base(DescDictSPRO7.Description)
        { }

        public override RecordSPRO7 GetNewRec()
        {
            return new RecordSPRO7();
        }
    }
}
