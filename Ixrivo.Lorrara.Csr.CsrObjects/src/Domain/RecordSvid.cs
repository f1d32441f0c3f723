/*
 * Defines a RecordReg record of thirteen fields bound to DescTableSvid columns; RecordSvidUL
 * derives from it without adding any fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSvid : RecordReg
    {
        public readonly StringField SerSvid = new StringField(DescTableSvid.SerSvid);
        public readonly StringField NumSvid = new StringField(DescTableSvid.NumSvid);
        public readonly DateField DtSvid = new DateField(DescTableSvid.DtSvid);
        /// <summary>
        /// IdRegOrg is a LongFieldSpr, while IdRegOrg2 below is a plain IntField, so the two are
        /// read and set through different field types.
        /// </summary>
        public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescTableSvid.IdRegOrg);
        public readonly LongFieldSpr IdSounRO = new LongFieldSpr(DescTableSvid.IdSounRO);
        public readonly IntField IdDL = new IntField(DescTableSvid.IdDL);
        public readonly IntFieldSpr IdSostSvid = new IntFieldSpr(DescTableSvid.IdSostSvid);
        public readonly DateField DtNed = new DateField(DescTableSvid.DtNed);
        public readonly DateField DtKorr = new DateField(DescTableSvid.DtKorr);
        public readonly IntField IdRegOrg2 = new IntField(DescTableSvid.IdRegOrg2);
        public readonly IntField IdDl2 = new IntField(DescTableSvid.IdDl2);
        public readonly IntField IdVidSv = new IntField(DescTableSvid.IdVidSv);
        public readonly IntFieldSpr IdVidDok = new IntFieldSpr(DescTableSvid.IdVidDok);

        /// <summary>
        /// The default descriptor is DescTableSvid.DescriptionUL, the same one RecordSvidUL passes,
        /// so a RecordSvid built this way and a RecordSvidUL differ only in class.
        /// </summary>
        public RecordSvid(CSRObject rootCSRObject) : this(DescTableSvid.DescriptionUL, rootCSRObject) { }

        /// <summary>
        /// Passing another DescTable reuses the same thirteen fields under a different table
        /// description; each field's column binding still comes from DescTableSvid.
        /// </summary>
        public RecordSvid(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(SerSvid);
            AddField(NumSvid);
            AddField(DtSvid);
            AddField(IdRegOrg);
            AddField(IdSounRO);
            AddField(IdDL);
            AddField(IdSostSvid);
            AddField(DtNed);
            AddField(DtKorr);
            AddField(IdRegOrg2);
            AddField(IdDl2);
            AddField(IdVidSv);
            AddField(IdVidDok);
        }
    }
}
