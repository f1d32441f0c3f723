/*
 * Defines one RecordAP_VidPost entry with two string fields from DescDictAP_VidPost; KOD is the
 * key field, NAME the value field, added in that order.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordAP_VidPost : CSRDictRecordSpr
    {
        public readonly StringField KOD = new StringField(DescDictAP_VidPost.KOD);
        public readonly StringField NAME = new StringField(DescDictAP_VidPost.NAME);

        public RecordAP_VidPost() : base(DescDictAP_VidPost.Description)
        {
            KeyField = KOD;
            ValueField = NAME;

            AddField(KOD);
            AddField(NAME);
        }
    }
}
