/*
 * Dictionary of RecordSPRO5 records under DescDictSPRO5.Description. GetNewRec creates new empty
 * instances keyed by VIDDOK.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSPRO5 : CSRDictBase<RecordSPRO5>
    {
        public CSRDictSPRO5()
            : base(DescDictSPRO5.Description)
        { }

        public override RecordSPRO5 GetNewRec()
        {
            return new RecordSPRO5();
        }
    }
}
