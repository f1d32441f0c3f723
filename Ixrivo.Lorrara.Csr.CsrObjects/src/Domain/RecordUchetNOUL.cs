/*
 * Defines RecordUchetNOUL, a RecordUchetNO subclass with no fields of its own, whose default
 * descriptor DescTableUchetNO.DescriptionUL matches its base's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Учёт в налоговом органе</summary>
    [Serializable]
    public class RecordUchetNOUL : RecordUchetNO
    {

        public RecordUchetNOUL(CSRObject rootCSRObject) : this(DescTableUchetNO.DescriptionUL, rootCSRObject) { }

        public RecordUchetNOUL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
        }
    }
}
