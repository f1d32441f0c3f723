/*
 * Record for CSRDictSPRO6 with twelve string fields, keyed by SONO with NOMR as value, the same
 * pair that RecordSPRO2 and RecordSPRO3 use. The other ten fields hold no key or value role.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSPRO6 : CSRDictRecordSpr
    {
        public readonly StringField SONO = new StringField(DescDictSPRO6.SONO);
        public readonly StringField NOMR = new StringField(DescDictSPRO6.NOMR);
        public readonly StringField NOMI = new StringField(DescDictSPRO6.NOMI);
        public readonly StringField NAIMPL = new StringField(DescDictSPRO6.NAIMPL);
        public readonly StringField INN = new StringField(DescDictSPRO6.INN);
        public readonly StringField KPP = new StringField(DescDictSPRO6.KPP);
        public readonly StringField KBK = new StringField(DescDictSPRO6.KBK);
        public readonly StringField NSchet = new StringField(DescDictSPRO6.NSchet);
        public readonly StringField BANK = new StringField(DescDictSPRO6.BANK);
        public readonly StringField BIC = new StringField(DescDictSPRO6.BIC);
        public readonly StringField KSchet = new StringField(DescDictSPRO6.KSchet);
        public readonly StringField COMENT = new StringField(DescDictSPRO6.COMENT);

        public RecordSPRO6()
            : base(DescDictSPRO6.Description)
        {
            KeyField = SONO;
            ValueField = NOMR;
            // Fields are registered in the order they are declared, from SONO through COMENT.
            AddField(SONO);
            AddField(NOMR);
            AddField(NOMI);
            AddField(NAIMPL);
            AddField(INN);
            AddField(KPP);
            AddField(KBK);
            AddField(NSchet);
            AddField(BANK);
            AddField(BIC);
            AddField(KSchet);
            AddField(COMENT);
        }
    }
}
