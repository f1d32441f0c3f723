/*
 * Declares the SpDokReg dictionary record, with eleven columns keyed by the integer IdVidDok and
 * valued by the short name NameK, and the dictionary class over it. Nine of the columns are
 * strings; only IdVidDok and IdVidReg are integers. The record and the dictionary both take
 * DescDictSpDokReg.Description, so both are built from one description object.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpDokReg : CSRDictRecordSpr
    {
        /// <summary>
        /// In C#, field initializers run before the base constructor, so every column object exists
        /// when the constructor body sets KeyField and calls AddField.
        /// </summary>
        public readonly IntField IdVidDok = new IntField(DescDictSpDokReg.IdVidDok);
        public readonly IntField IdVidReg = new IntField(DescDictSpDokReg.IdVidReg);
        public readonly StringField NameK = new StringField(DescDictSpDokReg.NameK);
        public readonly StringField Name = new StringField(DescDictSpDokReg.Name);
        public readonly StringField Kod = new StringField(DescDictSpDokReg.Kod);
        public readonly StringField Rasp_Kol = new StringField(DescDictSpDokReg.Rasp_Kol);
        public readonly StringField Rasp_File = new StringField(DescDictSpDokReg.Rasp_File);
        public readonly StringField Shbl = new StringField(DescDictSpDokReg.Shbl);
        public readonly StringField SVDR = new StringField(DescDictSpDokReg.SVDR);
        public readonly StringField SVDR_IN = new StringField(DescDictSpDokReg.SVDR_IN);
        public readonly StringField KndKode = new StringField(DescDictSpDokReg.KndKode);
        
        public RecordSpDokReg() : base(DescDictSpDokReg.Description)
        {
            KeyField = IdVidDok;
            // NameK is the value column, not the longer Name.
            ValueField = NameK;
            
            AddField(IdVidDok);
            AddField(IdVidReg);
            AddField(NameK);
            AddField(Name);
            AddField(Kod);
            AddField(Rasp_Kol);
            AddField(Rasp_File);
            AddField(Shbl);
            AddField(SVDR);
            AddField(SVDR_IN);
            AddField(KndKode);
        }
    }

    [Serializable]
    public class CSRDictSpDokReg : CSRDictBase<RecordSpDokReg>
    {
        public CSRDictSpDokReg()
            : base(DescDictSpDokReg.Description)
        {
        }

        /// <summary>
        /// Returns a new empty record each time it is called.
        /// </summary>
        public override RecordSpDokReg GetNewRec()
        {
            return new RecordSpDokReg();
        }
    }
}
