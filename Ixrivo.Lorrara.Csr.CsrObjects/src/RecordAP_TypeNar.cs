/*
 * Defines one RecordAP_TypeNar entry with two string fields from DescDictAP_TypeNar; KOD is the
 * key field, NAME the value field, added in that order.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordAP_TypeNar : CSRDictRecordSpr
    {
        public readonly StringField KOD = new StringField(DescDictAP_TypeNar.KOD);
        public readonly StringField NAME = new StringField(DescDictAP_TypeNar.NAME);

        public RecordAP_TypeNar() : base(DescDictAP_TypeNar.Description)
        {
            KeyField = KOD;
            ValueField = NAME;

            AddField(KOD);
            AddField(NAME);
        }
    }
}
