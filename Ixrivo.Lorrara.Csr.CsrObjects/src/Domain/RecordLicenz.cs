/*
 * RecordRegHist record with eight fields: a LongField IdLic, string fields NumLic, LicOrg and
 * idDok, and date fields DtLic, Dt_Start, Dt_End and Dt_Nach, all described by DescTableLicenz.
 * The one-argument constructor defaults to DescTableLicenz.DescriptionUl, so this class and
 * RecordLicenzUL start from the same table unless another is passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordLicenz : RecordRegHist
    {
        /// <summary>
        /// IdLic uses the same DescTableLicenz.IdLic descriptor as the IdLic fields of
        /// RecordLicenzHist, RecordLicenzMD and RecordLicenzVD.
        /// </summary>
        public readonly LongField IdLic = new LongField(DescTableLicenz.IdLic);
        public readonly StringField NumLic = new StringField(DescTableLicenz.NumLic);
        public readonly DateField DtLic = new DateField(DescTableLicenz.DtLic);
        public readonly DateField Dt_Start = new DateField(DescTableLicenz.Dt_Start);
        public readonly DateField Dt_End = new DateField(DescTableLicenz.Dt_End);
        public readonly StringField LicOrg = new StringField(DescTableLicenz.LicOrg);
        public readonly DateField Dt_Nach = new DateField(DescTableLicenz.Dt_Nach);
        public readonly StringField idDok = new StringField(DescTableLicenz.idDok);

        public RecordLicenz(CSRObject rootCSRObject) : this(DescTableLicenz.DescriptionUl, rootCSRObject) { }

        public RecordLicenz(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdLic);
            AddField(NumLic);
            AddField(DtLic);
            AddField(Dt_Start);
            AddField(Dt_End);
            AddField(LicOrg);
            AddField(Dt_Nach);
            AddField(idDok);
        }
    }
}
