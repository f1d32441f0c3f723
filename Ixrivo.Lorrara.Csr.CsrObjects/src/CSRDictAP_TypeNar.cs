/*
 * Binds CSRDictBase to RecordAP_TypeNar, passing DescDictAP_TypeNar.Description to the base;
 * GetNewRec returns a freshly constructed RecordAP_TypeNar.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов нарушений
    /// </summary>
    [Serializable]
    public class CSRDictAP_TypeNar : CSRDictBase<RecordAP_TypeNar>
    {
        public CSRDictAP_TypeNar() : base(
            DescDictAP_TypeNar.Description)
        {
        }

        public override RecordAP_TypeNar GetNewRec()
        {
            return new RecordAP_TypeNar();
        }
    }
}
