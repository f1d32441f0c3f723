/*
 * Binds CSRDictBase to RecordSpTextReshOtkaz: the constructor passes
 * DescDictSpTextReshOtkaz.Description to the base, and the GetNewRec override returns a new
 * RecordSpTextReshOtkaz on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник типовых текстов решений об отказе
    /// </summary>
    [Serializable]
    public class CSRDictSP_TEXTRESH_OTKAZ : CSRDictBase<RecordSpTextReshOtkaz>
    {
        public CSRDictSP_TEXTRESH_OTKAZ() : base(
            DescDictSpTextReshOtkaz.Description)
        {
        }

        public override RecordSpTextReshOtkaz GetNewRec()
        {
            return new RecordSpTextReshOtkaz();
        }
    }
}
