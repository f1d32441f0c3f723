/*
 * Three-field record for CSRDictSPRO2, keyed by the SONO string with NOMR as value. KodI is
 * carried as an extra field.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSPRO2 : CSRDictRecordSpr
    {
        public readonly StringField SONO = new StringField(DescDictSPRO2.SONO);
        public readonly StringField NOMR = new StringField(DescDictSPRO2.NOMR);
        public readonly StringField KodI = new StringField(DescDictSPRO2.KodI);

        public RecordSPRO2()
            : base(DescDictSPRO2.Description)
        {
            // RecordSPRO3 and RecordSPRO6 use the same SONO key and NOMR value pair.
            KeyField = SONO;
            ValueField = NOMR;
            AddField(SONO);
            AddField(NOMR);
            AddField(KodI);
        }
    }
}
