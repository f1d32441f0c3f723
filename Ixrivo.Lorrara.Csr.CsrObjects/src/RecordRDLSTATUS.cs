/*
 * Defines one RecordRDLSTATUS entry with two string fields from DescDictRDLSTATUS; KOD is the key
 * field, NAME the value field, added in that order.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordRDLSTATUS : CSRDictRecordSpr
    {
        public readonly StringField KOD = new StringField(DescDictRDLSTATUS.KOD);
        public readonly StringField NAME = new StringField(DescDictRDLSTATUS.NAME);

        public RecordRDLSTATUS() : base(DescDictRDLSTATUS.Description)
        {
            KeyField = KOD;
            ValueField = NAME;

            AddField(KOD);
            AddField(NAME);
        }
    }
}
