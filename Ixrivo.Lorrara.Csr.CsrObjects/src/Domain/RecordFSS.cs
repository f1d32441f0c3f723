/*
 * Adds nothing to RecordUchetFond. Only its default descriptor, DescTableFSS.DescriptionUL, sets
 * it apart from RecordFOMS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Учёт в ФСС</summary>
    [Serializable]
    public class RecordFSS : RecordUchetFond
    {

        public RecordFSS(CSRObject rootCSRObject) : this(DescTableFSS.DescriptionUL, rootCSRObject) { }

        public RecordFSS(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
        }
    }
}
