/*
 * Adds nothing to RecordLicenzHist. Both constructors reach the base with a table, and the
 * default, DescTableLicenz_Hist.DescriptionUl, matches the default the base itself uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordLicenzHistUL : RecordLicenzHist
    {

        public RecordLicenzHistUL(CSRObject rootCSRObject) : this(DescTableLicenz_Hist.DescriptionUl, rootCSRObject) { }

        public RecordLicenzHistUL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
        }
    }
}
