/*
 * Defines a RecordReg record with ten fields bound to DescTableSvidFP columns; it derives from
 * RecordReg directly rather than from RecordSvid, so the two share no field objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSvidFP : RecordReg
    {
        /// <summary>
        /// The field names match RecordSvid's, minus IdSounRO, IdRegOrg2 and IdDl2, but each field
        /// is bound to a DescTableSvidFP descriptor, and the type is not assignable to RecordSvid.
        /// </summary>
        public readonly StringField SerSvid = new StringField(DescTableSvidFP.SerSvid);
        public readonly StringField NumSvid = new StringField(DescTableSvidFP.NumSvid);
        public readonly DateField DtSvid = new DateField(DescTableSvidFP.DtSvid);
        public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescTableSvidFP.IdRegOrg);
        public readonly IntField IdDL = new IntField(DescTableSvidFP.IdDL);
        public readonly IntFieldSpr IdSostSvid = new IntFieldSpr(DescTableSvidFP.IdSostSvid);
        public readonly DateField DtNed = new DateField(DescTableSvidFP.DtNed);
        public readonly DateField DtKorr = new DateField(DescTableSvidFP.DtKorr);
        public readonly IntField IdVidSv = new IntField(DescTableSvidFP.IdVidSv);
        public readonly IntFieldSpr IdVidDok = new IntFieldSpr(DescTableSvidFP.IdVidDok);

        /// <summary>
        /// Uses DescTableSvidFP.Description as the default table description.
        /// </summary>
        public RecordSvidFP(CSRObject rootCSRObject) : this(DescTableSvidFP.Description, rootCSRObject) { }

        public RecordSvidFP(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(SerSvid);
            AddField(NumSvid);
            AddField(DtSvid);
            AddField(IdRegOrg);
            AddField(IdDL);
            AddField(IdSostSvid);
            AddField(DtNed);
            AddField(DtKorr);
            AddField(IdVidSv);
            AddField(IdVidDok);
        }
    }
}
