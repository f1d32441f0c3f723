/*
 * Defines a RecordRegObj record of eight DescTableUchetNO fields; RecordUchetNOUL inherits it
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Учёт в налоговом органе</summary>
    [Serializable]
    public class RecordUchetNO : RecordRegObj
    {
        /// <summary>
        /// Unlike RecordUchetFond, this derives from RecordRegObj, and it declares its own Id bound
        /// to DescTableUchetNO.Id.
        /// </summary>
        public readonly LongField Id = new LongField(DescTableUchetNO.Id);
        public readonly StringField INN = new StringField(DescTableUchetNO.INN);
        public readonly StringField KPP = new StringField(DescTableUchetNO.KPP);
        /// <summary>
        /// IdSOUN is an IntFieldSpr here, whereas RecordULAdr holds SOUN as a StringFieldSpr; the
        /// two use different field types.
        /// </summary>
        public readonly IntFieldSpr IdSOUN = new IntFieldSpr(DescTableUchetNO.IdSOUN);
        public readonly DateField DtPost = new DateField(DescTableUchetNO.DtPost);
        public readonly StringField KodPrichPost = new StringField(DescTableUchetNO.KodPrichPost);
        public readonly DateField DtSn = new DateField(DescTableUchetNO.DtSn);
        public readonly StringField KodPrichSn = new StringField(DescTableUchetNO.KodPrichSn);

        /// <summary>
        /// Defaults to DescTableUchetNO.DescriptionUL, the same descriptor RecordUchetNOUL passes.
        /// </summary>
        public RecordUchetNO(CSRObject rootCSRObject) : this(DescTableUchetNO.DescriptionUL, rootCSRObject) { }

        public RecordUchetNO(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(Id);
            AddField(INN);
            AddField(KPP);
            AddField(IdSOUN);
            AddField(DtPost);
            AddField(KodPrichPost);
            AddField(DtSn);
            AddField(KodPrichSn);
        }
    }
}
