/*
 * Binds CSRDictBase to RecordAP_Istochnik: the constructor passes DescDictAP_Istochnik.Description
 * to the base, and GetNewRec returns a freshly constructed record.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов источников
    /// </summary>
    [Serializable]
    public class CSRDictAP_Istochnik : CSRDictBase<RecordAP_Istochnik>
    {
        public CSRDictAP_Istochnik() : base(
            DescDictAP_Istochnik.Description)
        {
        }

        public override RecordAP_Istochnik GetNewRec()
        {
            return new RecordAP_Istochnik();
        }
    }
}
