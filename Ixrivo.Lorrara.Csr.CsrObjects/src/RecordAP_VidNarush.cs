/*
 * Defines one RecordAP_VidNarush entry with two string fields from DescDictAP_VidNarush, using KOD
 * as the key field and NAME as the value field.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordAP_VidNarush : CSRDictRecordSpr
    {
        public readonly StringField KOD = new StringField(DescDictAP_VidNarush.KOD);
        public readonly StringField NAME = new StringField(DescDictAP_VidNarush.NAME);

        public RecordAP_VidNarush() : base(DescDictAP_VidNarush.Description)
        {
            KeyField = KOD;
            ValueField = NAME;

            AddField(KOD);
            AddField(NAME);
        }
    }
}
