/*
 * Defines one RecordAP_VidForm entry from DescDictAP_VidForm; its key KOD is an IntField rather
 * than a string, and the string NAME is the value field.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordAP_VidForm : CSRDictRecordSpr
    {
        public readonly IntField KOD = new IntField(DescDictAP_VidForm.KOD);
        public readonly StringField NAME = new StringField(DescDictAP_VidForm.NAME);

        public RecordAP_VidForm() : base(DescDictAP_VidForm.Description)
        {
            KeyField = KOD;
            ValueField = NAME;

            AddField(KOD);
            AddField(NAME);
        }
    }
}
