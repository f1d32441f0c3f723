/*
 * Defines a RecordReg record with five fields, all from DescTableGosReg, and a ToString that joins
 * three of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordGosReg : RecordReg
    {
        public readonly IntFieldSpr IdVidReg = new IntFieldSpr(DescTableGosReg.IdVidReg);
        public readonly StringField RegNum = new StringField(DescTableGosReg.RegNum);
        public readonly DateField DtReg = new DateField(DescTableGosReg.DtReg);
        public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescTableGosReg.IdRegOrg);
        public readonly LongFieldSpr IdSostZap = new LongFieldSpr(DescTableGosReg.IdSostZap);
        /// <summary>
        /// Joins RegNum, DtReg and IdVidReg with single spaces and no trimming, using each field's
        /// own ToString, so an empty RegNum leaves a leading space. IdRegOrg and IdSostZap do not
        /// appear in the text.
        /// </summary>
        public override string ToString() { return RegNum.ToString() + " " + DtReg.ToString() + " " + IdVidReg.ToString(); }

        /// <summary>
        /// Defaults to DescTableGosReg.DescriptionUL.
        /// </summary>
        public RecordGosReg(CSRObject rootCSRObject) : this(DescTableGosReg.DescriptionUL, rootCSRObject) { }

        public RecordGosReg(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdVidReg);
            AddField(RegNum);
            AddField(DtReg);
            AddField(IdRegOrg);
            AddField(IdSostZap);
        }
    }
}
