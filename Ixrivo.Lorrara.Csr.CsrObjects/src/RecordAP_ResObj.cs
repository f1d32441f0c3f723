/*
 * Defines one RecordAP_ResObj entry with two string fields from DescDictAP_ResObj; KOD is the key
 * field, NAME the value field, and both are added in that order.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordAP_ResObj : CSRDictRecordSpr
    {
        public readonly StringField KOD = new StringField(DescDictAP_ResObj.KOD);
        public readonly StringField NAME = new StringField(DescDictAP_ResObj.NAME);

        public RecordAP_ResObj() : base(DescDictAP_ResObj.Description)
        {
            KeyField = KOD;
            ValueField = NAME;

            AddField(KOD);
            AddField(NAME);
        }
    }
}
