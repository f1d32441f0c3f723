/*
 * Subclass of RecordLicenzVD with no fields of its own. Its default table,
 * DescTableLicenz_VD.DescriptionUl, is the one the base already defaults to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordLicenzVDUL : RecordLicenzVD
    {

        public RecordLicenzVDUL(CSRObject rootCSRObject) : this(DescTableLicenz_VD.DescriptionUl, rootCSRObject) { }

        public RecordLicenzVDUL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
        }
    }
}
