/*
 * Record of the region dictionary, with nine fields described by DescDictRegion. It keys on the
 * string Kod and takes the integer Code, not NAIM, as its value field.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordRegion : CSRDictRecordSpr
    {
        public readonly StringField GRP = new StringField(DescDictRegion.GRP);
        public readonly IntField Code = new IntField(DescDictRegion.Code);
        public readonly StringField NAIM = new StringField(DescDictRegion.NAIM);
        public readonly IntField REG = new IntField(DescDictRegion.REG);
        public readonly StringField Kod = new StringField(DescDictRegion.Kod);
        public readonly StringField OCATD = new StringField(DescDictRegion.OCATD);
        public readonly LongField IDR = new LongField(DescDictRegion.IDR);
        public readonly StringField regMVD = new StringField(DescDictRegion.regMVD);
        public readonly StringField IVCMVD = new StringField(DescDictRegion.IVCMVD);

        public RecordRegion()
            : base(DescDictRegion.Description)
        {
            // The two similarly named fields play different roles: the string Kod is the key and
            // the IntField Code is the value.
            KeyField = Kod;
            ValueField = Code;

            // There is no ToString override, so the text form comes from CSRDictRecordSpr.
            AddField(GRP);
            AddField(Code);
            AddField(NAIM);
            AddField(REG);
            AddField(Kod);
            AddField(OCATD);
            AddField(IDR);
            AddField(regMVD);
            AddField(IVCMVD);
        }
    }
}
