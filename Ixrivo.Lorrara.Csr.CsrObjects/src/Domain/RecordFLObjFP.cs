/*
 * Defines a record that embeds a RecordFL as FL and adds seven fields of its own, registering the
 * FL sub-record before them. Its descriptor defaults to DescTableFL.DescriptionObjFP. Unlike
 * RecordFLObj, it builds no linked tables and has no ToString override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordFLObjFP : RecordRegObj
    {
        public RecordFL FL = new RecordFL(DescTableFL.Description);
        /// <summary>
        /// IdSVAFL is a StringFieldSpr and IdDokRes a LongFieldSpr. The remaining five are plain
        /// string and date fields.
        /// </summary>
        public readonly StringFieldSpr IdSVAFL = new StringFieldSpr(DescTableFlObjFP.IdSVAFL);
        public readonly LongFieldSpr IdDokRes = new LongFieldSpr(DescTableFlObjFP.IdDokRes);
        public readonly StringField SerNumDokRes = new StringField(DescTableFlObjFP.SerNumDokRes);
        public readonly DateField DtDokRes = new DateField(DescTableFlObjFP.DtDokRes);
        public readonly StringField NameOrgRes = new StringField(DescTableFlObjFP.NameOrgRes);
        public readonly StringField Telefon = new StringField(DescTableFlObjFP.Telefon);
        public readonly StringField EMail = new StringField(DescTableFlObjFP.EMail);

        public RecordFLObjFP(CSRObject rootCSRObject) : this(DescTableFL.DescriptionObjFP, rootCSRObject) { }

        public RecordFLObjFP(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            // FL is flagged IsSeparate = false before AddRecord, the same order every embedding
            // constructor here follows.
            FL.IsSeparate = false;
            AddRecord(FL);
            AddField(IdSVAFL);
            AddField(IdDokRes);
            AddField(SerNumDokRes);
            AddField(DtDokRes);
            AddField(NameOrgRes);
            AddField(Telefon);
            AddField(EMail);
        }
    }
}
