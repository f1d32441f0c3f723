/*
 * Defines one RecordRDL_SPVIDPOST entry with two string fields from DescDictRDL_SPVIDPOST, using
 * KOD as the key field and NAME as the value field.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordRDL_SPVIDPOST : CSRDictRecordSpr
    {
        public readonly StringField KOD = new StringField(DescDictRDL_SPVIDPOST.KOD);
        public readonly StringField NAME = new StringField(DescDictRDL_SPVIDPOST.NAME);

        public RecordRDL_SPVIDPOST() : base(DescDictRDL_SPVIDPOST.Description)
        {
            KeyField = KOD;
            ValueField = NAME;

            AddField(KOD);
            AddField(NAME);
        }
    }
}
