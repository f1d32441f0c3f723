/*
 * Dictionary of RecordSP_VIDPROV_INVALIDITY records. GetNewRec returns new empty instances keyed
 * by the integer Code, with Name as ValueField.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSP_VIDPROV_INVALIDITY : CSRDictBase<RecordSP_VIDPROV_INVALIDITY>
    {
        public CSRDictSP_VIDPROV_INVALIDITY()
            : base(DescDictSP_VIDPROV_INVALIDITY.Description)
        { }

        public override RecordSP_VIDPROV_INVALIDITY GetNewRec()
        {
            return new RecordSP_VIDPROV_INVALIDITY();
        }
    }
}
