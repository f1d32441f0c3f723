/*
 * Dictionary of RecordSpVidCapitalDegrade records under their DescDict description. GetNewRec
 * supplies new empty records keyed by the integer Id, with Name as value.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSpVidCapitalDegrade : CSRDictBase<RecordSpVidCapitalDegrade>
    {
        public CSRDictSpVidCapitalDegrade()
            : base(DescDictSpVidCapitalDegrade.Description)
        { }

        public override RecordSpVidCapitalDegrade GetNewRec()
        {
            return new RecordSpVidCapitalDegrade();
        }
    }
}
