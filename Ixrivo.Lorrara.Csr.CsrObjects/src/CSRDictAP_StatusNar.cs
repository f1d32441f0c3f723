/*
 * Binds CSRDictBase to RecordAP_StatusNar: DescDictAP_StatusNar.Description goes to the base
 * constructor, and GetNewRec returns a new RecordAP_StatusNar on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник статусов нарушения
    /// </summary>
    [Serializable]
    public class CSRDictAP_StatusNar : CSRDictBase<RecordAP_StatusNar>
    {
        public CSRDictAP_StatusNar() : base(
            DescDictAP_StatusNar.Description)
        {
        }

        public override RecordAP_StatusNar GetNewRec()
        {
            return new RecordAP_StatusNar();
        }
    }
}
