/*
 * Dictionary of RecordSPRO2 records under DescDictSPRO2.Description. GetNewRec creates new empty
 * instances keyed by SONO.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSPRO2 : CSRDictBase<RecordSPRO2>
    {
        public CSRDictSPRO2()
            : base(DescDictSPRO2.Description)
        { }

        public override RecordSPRO2 GetNewRec()
        {
            return new RecordSPRO2();
        }
    }
}
