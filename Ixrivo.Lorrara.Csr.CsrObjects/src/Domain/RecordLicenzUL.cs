/*
 * Subclass of RecordLicenz adding no fields. Its one-argument constructor picks
 * DescTableLicenz.DescriptionUl, which is already the base class's default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordLicenzUL : RecordLicenz
    {

        public RecordLicenzUL(CSRObject rootCSRObject) : this(DescTableLicenz.DescriptionUl, rootCSRObject) { }

        public RecordLicenzUL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
        }
    }
}
