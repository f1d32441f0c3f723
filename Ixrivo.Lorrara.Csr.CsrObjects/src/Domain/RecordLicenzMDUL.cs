/*
 * Subclass of RecordLicenzMD with no fields of its own. Its default table,
 * DescTableLicenz_MD.DescriptionUl, matches the base class's default, and the other constructor
 * hands any table straight through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordLicenzMDUL : RecordLicenzMD
    {

        public RecordLicenzMDUL(CSRObject rootCSRObject) : this(DescTableLicenz_MD.DescriptionUl, rootCSRObject) { }

        public RecordLicenzMDUL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
        }
    }
}
