/*
 * Defines one RecordAP_Istochnik entry with two string fields built from DescDictAP_Istochnik
 * column descriptions, using KOD as the key field and NAME as the value field.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordAP_Istochnik : CSRDictRecordSpr
    {
        public readonly StringField KOD = new StringField(DescDictAP_Istochnik.KOD);
        public readonly StringField NAME = new StringField(DescDictAP_Istochnik.NAME);

        public RecordAP_Istochnik() : base(DescDictAP_Istochnik.Description)
        {
            KeyField = KOD;
            ValueField = NAME;

            AddField(KOD);
            AddField(NAME);
        }
    }
}
