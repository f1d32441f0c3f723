using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Record of typical reference kinds. The string KOD is the key and NAME is the display text.
    /// </summary>
    [Serializable]
    public class RecordAP_Spskoppd : CSRDictRecordSpr
    {
        public readonly StringField KOD = new StringField(DescDictAP_Spskoppd.KOD);
        public readonly StringField NAME = new StringField(DescDictAP_Spskoppd.NAME);

        public RecordAP_Spskoppd() : base(DescDictAP_Spskoppd.Description)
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
