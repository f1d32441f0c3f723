/*
 * Two-field record with the string Kod as key and NAIM as value, registered in that order.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSPRO7 : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSPRO7.Kod);
        public readonly StringField NAIM = new StringField(DescDictSPRO7.NAIM);

        public RecordSPRO7()
            : base(DescDictSPRO7.Description)
        {
            KeyField = Kod;
            ValueField = NAIM;
            AddField(Kod);
            AddField(NAIM);
        }
    }
}
