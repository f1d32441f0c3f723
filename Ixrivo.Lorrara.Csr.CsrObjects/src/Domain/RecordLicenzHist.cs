/*
 * RecordReg record with six fields. IdStatus, DtStatus and DtResh come from DescTableLicenz_Hist,
 * while IdLic, Dt_Nach and Dt_End reuse DescTableLicenz descriptors. It derives from RecordReg,
 * not from RecordRegHist as RecordLicenz does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordLicenzHist : RecordReg
    {
        public readonly LongField IdLic = new LongField(DescTableLicenz.IdLic);
        public readonly IntField IdStatus = new IntField(DescTableLicenz_Hist.IdStatus);
        public readonly DateField DtStatus = new DateField(DescTableLicenz_Hist.DtStatus);
        public readonly DateField Dt_Nach = new DateField(DescTableLicenz.Dt_Nach);
        public readonly DateField Dt_End = new DateField(DescTableLicenz.Dt_End);
        public readonly DateField DtResh = new DateField(DescTableLicenz_Hist.DtResh);

        /// <summary>
        /// Defaults to DescTableLicenz_Hist.DescriptionUl, the same table RecordLicenzHistUL
        /// passes.
        /// </summary>
        public RecordLicenzHist(CSRObject rootCSRObject) : this(DescTableLicenz_Hist.DescriptionUl, rootCSRObject) { }

        public RecordLicenzHist(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdLic);
            AddField(IdStatus);
            AddField(DtStatus);
            AddField(Dt_Nach);
            AddField(Dt_End);
            AddField(DtResh);
        }
    }
}
