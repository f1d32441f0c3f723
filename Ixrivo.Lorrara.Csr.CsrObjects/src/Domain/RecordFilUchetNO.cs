/*
 * Adds nothing to RecordUchetNO. Its default descriptor, DescTableUchetNO.DescriptionFilUL,
 * matches the one RecordFil gives its FilUchetNO table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Учёт в налоговом органе</summary>
    [Serializable]
    public class RecordFilUchetNO : RecordUchetNO
    {

        public RecordFilUchetNO(CSRObject rootCSRObject) : this(DescTableUchetNO.DescriptionFilUL, rootCSRObject) { }

        public RecordFilUchetNO(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
        }
    }
}
