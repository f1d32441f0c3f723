/*
 * Subclass of RecordUchetFond with no fields of its own. The one-argument constructor supplies
 * DescTablePF.DescriptionUL, and the other hands any table straight to the base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Учёт в ПФР</summary>
    [Serializable]
    public class RecordPF : RecordUchetFond
    {

        public RecordPF(CSRObject rootCSRObject) : this(DescTablePF.DescriptionUL, rootCSRObject) { }

        public RecordPF(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
        }
    }
}
