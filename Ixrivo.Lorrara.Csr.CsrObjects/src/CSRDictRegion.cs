/*
 * Dictionary of RecordRegion records under DescDictRegion.Description. GetNewRec produces new
 * RecordRegion instances keyed by their string Kod.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictRegion : CSRDictBase<RecordRegion>
    {
        public CSRDictRegion()
            : base(DescDictRegion.Description)
        { }

        public override RecordRegion GetNewRec()
        {
            return new RecordRegion();
        }
    }
}
