/*
 * Defines one RecordAP_SpSap entry with twelve fields built from DescDictAP_SpSap column
 * descriptions: six strings, four dates and two longs. KOD serves as the key field and NAME as the
 * value field, and the constructor passes every field to AddField in declaration order.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordAP_SpSap : CSRDictRecordSpr
    {
        public readonly StringField KOD = new StringField(DescDictAP_SpSap.KOD);
        public readonly StringField NAME = new StringField(DescDictAP_SpSap.NAME);
        public readonly StringField KOD_SAP = new StringField(DescDictAP_SpSap.KOD_SAP);
        public readonly StringField ARTICLE = new StringField(DescDictAP_SpSap.ARTICLE);
        public readonly StringField PART = new StringField(DescDictAP_SpSap.PART);
        public readonly DateField DATAN = new DateField(DescDictAP_SpSap.DATAN);
        public readonly DateField DATAK = new DateField(DescDictAP_SpSap.DATAK);
        public readonly DateField DTSTART = new DateField(DescDictAP_SpSap.DTSTART);
        public readonly DateField DTEND = new DateField(DescDictAP_SpSap.DTEND);
        public readonly LongField IS_CLOSED = new LongField(DescDictAP_SpSap.IS_CLOSED);
        public readonly LongField IS_ANNULED = new LongField(DescDictAP_SpSap.IS_ANNULED);
        public readonly StringField TRS_CANCEL_ID = new StringField(DescDictAP_SpSap.TRS_CANCEL_ID);

        public RecordAP_SpSap() : base(DescDictAP_SpSap.Description)
        {
            // Field initializers run before the base constructor, so KOD and NAME already hold
            // their StringField objects when they are assigned here.
            KeyField = KOD;
            ValueField = NAME;

            // All twelve fields are added here, including the four DateField and two LongField
            // members; a newly declared field needs its own AddField call as well as its
            // declaration.
            AddField(KOD);
            AddField(NAME);
            AddField(KOD_SAP);
            AddField(ARTICLE);
            AddField(PART);
            AddField(DATAN);
            AddField(DATAK);
            AddField(DTSTART);
            AddField(DTEND);
            AddField(IS_CLOSED);
            AddField(IS_ANNULED);
            AddField(TRS_CANCEL_ID);
        }
    }
}
