/*
 * Binds CSRDictBase to RecordAP_ResObj: the constructor hands DescDictAP_ResObj.Description to the
 * base, and GetNewRec returns a new RecordAP_ResObj on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник результатов рассмотрения объекта контроля
    /// </summary>
    [Serializable]
    public class CSRDictAP_ResObj : CSRDictBase<RecordAP_ResObj>
    {
        public CSRDictAP_ResObj() : base(
            DescDictAP_ResObj.Description)
        {
        }

        public override RecordAP_ResObj GetNewRec()
        {
            return new RecordAP_ResObj();
        }
    }
}
