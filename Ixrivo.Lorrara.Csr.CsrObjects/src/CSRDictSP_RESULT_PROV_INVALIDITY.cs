/*
 * Dictionary of RecordSP_RESULT_PROV_INVALIDITY records under their DescDict description.
 * GetNewRec creates new empty records, which key on the integer Id with Name as value.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSP_RESULT_PROV_INVALIDITY : CSRDictBase<RecordSP_RESULT_PROV_INVALIDITY>
    {
        public CSRDictSP_RESULT_PROV_INVALIDITY()
            : base(DescDictSP_RESULT_PROV_INVALIDITY.Description)
        { }

        public override RecordSP_RESULT_PROV_INVALIDITY GetNewRec()
        {
            return new RecordSP_RESULT_PROV_INVALIDITY();
        }
    }
}
