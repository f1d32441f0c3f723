using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Receipt statuses record. The string KOD is the key and NAME is the display text.
    /// </summary>
    [Serializable]
    public class RecordAP_StatusInc : CSRDictRecordSpr
    {
        public readonly StringField KOD = new StringField(DescDictAP_StatusInc.KOD);
        public readonly StringField NAME = new StringField(DescDictAP_StatusInc.NAME);

        public RecordAP_StatusInc() : base(DescDictAP_StatusInc.Description)
        {
            // The key is a string, so codes are compared as text.
            KeyField = KOD;
            ValueField = NAME;

            // Both columns are registered in declaration order.
            AddField(KOD);
            AddField(NAME);
        }
    }
}
