/*
 * Binds CSRDictBase to RecordAP_SpSap by passing DescDictAP_SpSap.Description to the base;
 * GetNewRec returns a new RecordAP_SpSap on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник кодов и наименований СА
    /// </summary>
    [Serializable]
    public class CSRDictAP_SpSap : CSRDictBase<RecordAP_SpSap>
    {
        public CSRDictAP_SpSap() : base(
            DescDictAP_SpSap.Description)
        {
        }

        public override RecordAP_SpSap GetNewRec()
        {
            return new RecordAP_SpSap();
        }
    }
}
