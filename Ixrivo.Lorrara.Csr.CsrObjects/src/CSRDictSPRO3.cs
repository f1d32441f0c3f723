/*
 * Dictionary of RecordSPRO3 records under DescDictSPRO3.Description. GetNewRec creates new empty
 * instances keyed by SONO.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSPRO3 : CSRDictBase<RecordSPRO3>
    {
        public CSRDictSPRO3()
            : base(DescDictSPRO3.Description)
        { }

        public override RecordSPRO3 GetNewRec()
        {
            return new RecordSPRO3();
        }
    }
}
