/*
 * Binds CSRDictBase to RecordAP_StatusInc: DescDictAP_StatusInc.Description goes to the base
 * constructor, and GetNewRec returns a new RecordAP_StatusInc on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник статусов поступлений
    /// </summary>
    [Serializable]
    public class CSRDictAP_StatusInc : CSRDictBase<RecordAP_StatusInc>
    {
        public CSRDictAP_StatusInc() : base(
            DescDictAP_StatusInc.Description)
        {
        }

        public override RecordAP_StatusInc GetNewRec()
        {
            return new RecordAP_StatusInc();
        }
    }
}
