/*
 * Two-field record pairing the string key VIDDOK with NAIM as its value, registered in that order.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSPRO5 : CSRDictRecordSpr
    {
        public readonly StringField VIDDOK = new StringField(DescDictSPRO5.VIDDOK);
        public readonly StringField NAIM = new StringField(DescDictSPRO5.NAIM);

        public RecordSPRO5()
            : base(DescDictSPRO5.Description)
        {
            KeyField = VIDDOK;
            ValueField = NAIM;
            AddField(VIDDOK);
            AddField(NAIM);
        }
    }
}
