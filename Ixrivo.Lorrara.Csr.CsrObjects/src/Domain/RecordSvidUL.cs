/*
 * Defines RecordSvidUL, a RecordSvid subclass that adds no fields and only fixes the default
 * descriptor to DescTableSvid.DescriptionUL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSvidUL : RecordSvid
    {

        public RecordSvidUL(CSRObject rootCSRObject) : this(DescTableSvid.DescriptionUL, rootCSRObject) { }

        public RecordSvidUL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
        }
    }
}
