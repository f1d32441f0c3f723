/*
 * Record of the dictionary held by CSRDictSPRO1, derived from the date-aware CSRDictRecordDateSpr.
 * It declares 31 fields and registers each of them once in the constructor. It assigns three
 * roles: IdSPRO as key, NAIM as value and Code as KodeField. Most descriptors come from
 * DescDictSPRO1, but DATAN and DATAK take theirs from DescDictSOUN1.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSPRO1 : CSRDictRecordDateSpr
    {
        /// <summary>
        /// The key is a LongField. The separate Record_Id, Version_Id and System_Id below are
        /// IntFields and play no key role here.
        /// </summary>
        public readonly LongField IdSPRO = new LongField(DescDictSPRO1.IdSPRO);
        public readonly StringField SONO = new StringField(DescDictSPRO1.SONO);
        public readonly StringField NOMR = new StringField(DescDictSPRO1.NOMR);
        public readonly StringField Kod = new StringField(DescDictSPRO1.Kod);
        public readonly IntField REG = new IntField(DescDictSPRO1.REG);
        public readonly StringField VID = new StringField(DescDictSPRO1.VID);
        public readonly StringField FUNK = new StringField(DescDictSPRO1.FUNK);
        public readonly StringField SOUN = new StringField(DescDictSPRO1.SOUN);
        public readonly StringField NAIM = new StringField(DescDictSPRO1.NAIM);
        public readonly StringField NAIMK = new StringField(DescDictSPRO1.NAIMK);
        public readonly StringField ADRES = new StringField(DescDictSPRO1.ADRES);
        public readonly StringField KLADR = new StringField(DescDictSPRO1.KLADR);
        public readonly StringField TEL = new StringField(DescDictSPRO1.TEL);
        public readonly StringField EMAIL = new StringField(DescDictSPRO1.EMAIL);
        public readonly StringField CITE = new StringField(DescDictSPRO1.CITE);
        public readonly StringField KodV = new StringField(DescDictSPRO1.KodV);
        public readonly StringField NAIMV = new StringField(DescDictSPRO1.NAIMV);
        public readonly StringField ADRESV = new StringField(DescDictSPRO1.ADRESV);
        public readonly StringField VIDDOK = new StringField(DescDictSPRO1.VIDDOK);
        public readonly StringField ORGAN = new StringField(DescDictSPRO1.ORGAN);
        public readonly StringField NOMDOK = new StringField(DescDictSPRO1.NOMDOK);
        public readonly DateField DATADOK = new DateField(DescDictSPRO1.DATADOK);
        public readonly StringField COMENT = new StringField(DescDictSPRO1.COMENT);
        /// <summary>
        /// These two dates are described by DescDictSOUN1, so changes to the DescDictSPRO1
        /// descriptors do not reach them.
        /// </summary>
        public readonly DateField DATAN = new DateField(DescDictSOUN1.DATAN);
        public readonly DateField DATAK = new DateField(DescDictSOUN1.DATAK);
        /// <summary>
        /// The integer Code becomes KodeField, a third role alongside key and value.
        /// </summary>
        public readonly IntField Code = new IntField(DescDictSPRO1.Code);
        public readonly IntField Kv = new IntField(DescDictSPRO1.Kv);
        public readonly IntField IdTabl = new IntField(DescDictSPRO1.IdTabl);
        public readonly IntField System_Id = new IntField(DescDictSPRO1.System_Id);
        public readonly IntField Version_Id = new IntField(DescDictSPRO1.Version_Id);
        public readonly IntField Record_Id = new IntField(DescDictSPRO1.Record_Id);

        public RecordSPRO1()
            : base(DescDictSPRO1.Description)
        {
            KeyField = IdSPRO;
            ValueField = NAIM;
            KodeField = Code;
            // Registration follows declaration order, except that Code, Kv and IdTabl come before
            // DATAN and DATAK.
            AddField(IdSPRO);
            AddField(SONO);
            AddField(NOMR);
            AddField(Kod);
            AddField(REG);
            AddField(VID);
            AddField(FUNK);
            AddField(SOUN);
            AddField(NAIM);
            AddField(NAIMK);
            AddField(ADRES);
            AddField(KLADR);
            AddField(TEL);
            AddField(EMAIL);
            AddField(CITE);
            AddField(KodV);
            AddField(NAIMV);
            AddField(ADRESV);
            AddField(VIDDOK);
            AddField(ORGAN);
            AddField(NOMDOK);
            AddField(DATADOK);
            AddField(COMENT);
            AddField(Code);
            AddField(Kv);
            AddField(IdTabl);
            AddField(DATAN);
            AddField(DATAK);
            AddField(System_Id);
            AddField(Version_Id);
            AddField(Record_Id);
        }
    }
}
