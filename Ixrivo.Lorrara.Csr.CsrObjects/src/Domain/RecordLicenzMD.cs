/*
 * RecordRegObj record holding IdLic, reused from DescTableLicenz, plus NameMD and AdrLic from
 * DescTableLicenz_MD. The one-argument constructor uses DescTableLicenz_MD.DescriptionUl, and the
 * two-argument one registers the three fields for whatever table it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordLicenzMD : RecordRegObj
    {
        public readonly LongField IdLic = new LongField(DescTableLicenz.IdLic);
        public readonly StringField NameMD = new StringField(DescTableLicenz_MD.NameMD);
        public readonly StringField AdrLic = new StringField(DescTableLicenz_MD.AdrLic);

        public RecordLicenzMD(CSRObject rootCSRObject) : this(DescTableLicenz_MD.DescriptionUl, rootCSRObject) { }

        public RecordLicenzMD(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdLic);
            AddField(NameMD);
            AddField(AdrLic);
        }
    }
}
