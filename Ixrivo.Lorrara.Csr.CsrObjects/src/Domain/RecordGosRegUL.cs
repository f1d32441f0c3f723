/*
 * Subclass of RecordGosReg that adds no fields. Its one-argument constructor only picks
 * DescTableGosReg.DescriptionUL as the table, and the other passes any table straight to the base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordGosRegUL : RecordGosReg
    {

        public RecordGosRegUL(CSRObject rootCSRObject) : this(DescTableGosReg.DescriptionUL, rootCSRObject) { }

        public RecordGosRegUL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
        }
    }
}
