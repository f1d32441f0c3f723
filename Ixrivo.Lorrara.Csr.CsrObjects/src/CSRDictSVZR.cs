/*
 * Dictionary of RecordSVZR records under DescDictSVZR.Description. GetNewRec creates new empty
 * instances keyed by VIDR.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSVZR : CSRDictBase<RecordSVZR>
    {
        public CSRDictSVZR()
            : base(DescDictSVZR.Description)
        { }

        public override RecordSVZR GetNewRec()
        {
            return new RecordSVZR();
        }
    }
}
