/*
 * Three-field record for CSRDictSPRO3, keyed by SONO with NOMR as value. OKATO is its one extra
 * field.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSPRO3 : CSRDictRecordSpr
    {
        public readonly StringField SONO = new StringField(DescDictSPRO3.SONO);
        public readonly StringField NOMR = new StringField(DescDictSPRO3.NOMR);
        public readonly StringField OKATO = new StringField(DescDictSPRO3.OKATO);

        public RecordSPRO3()
            : base(DescDictSPRO3.Description)
        {
            // The key and value choice matches RecordSPRO2; only the third field differs.
            KeyField = SONO;
            ValueField = NOMR;
            AddField(SONO);
            AddField(NOMR);
            AddField(OKATO);
        }
    }
}
