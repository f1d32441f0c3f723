/*
 * Dictionary of RecordSPRO6 records under DescDictSPRO6.Description. GetNewRec creates new empty
 * instances keyed by SONO.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSPRO6 : CSRDictBase<RecordSPRO6>
    {
        public CSRDictSPRO6()
            : base(DescDictSPRO6.Description)
        { }

        public override RecordSPRO6 GetNewRec()
        {
            return new RecordSPRO6();
        }
    }
}
