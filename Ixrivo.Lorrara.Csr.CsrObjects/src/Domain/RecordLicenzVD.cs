/*
 * RecordRegHist record with IdLic, reused from DescTableLicenz, plus the LongFieldSpr IdVidLic and
 * the string NameVD from DescTableLicenz_VD. The one-argument constructor defaults to
 * DescTableLicenz_VD.DescriptionUl, and both constructors end by registering the three fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordLicenzVD : RecordRegHist
    {
        public readonly LongField IdLic = new LongField(DescTableLicenz.IdLic);
        public readonly LongFieldSpr IdVidLic = new LongFieldSpr(DescTableLicenz_VD.IdVidLic);
        public readonly StringField NameVD = new StringField(DescTableLicenz_VD.NameVD);

        public RecordLicenzVD(CSRObject rootCSRObject) : this(DescTableLicenz_VD.DescriptionUl, rootCSRObject) { }

        public RecordLicenzVD(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdLic);
            AddField(IdVidLic);
            AddField(NameVD);
        }
    }
}
