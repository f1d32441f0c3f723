/*
 * Adds nothing to RecordUchetFond. Only its default descriptor, DescTableFOMS.DescriptionUL, sets
 * it apart from RecordFSS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Учёт в ФОМС</summary>
    [Serializable]
    public class RecordFOMS : RecordUchetFond
    {

        public RecordFOMS(CSRObject rootCSRObject) : this(DescTableFOMS.DescriptionUL, rootCSRObject) { }

        public RecordFOMS(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
        }
    }
}
