/*
 * Holds a single integer PrzDanger in a historised row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordDanger : RecordRegHist
    {
        /// <summary>
        /// Its descriptor comes from DescTableIPActual. The default table description, by contrast,
        /// is DescTableDanger.DescriptionIP.
        /// </summary>
        public readonly IntField PrzDanger = new IntField(DescTableIPActual.PrzDanger);

        public RecordDanger(CSRObject rootCSRObject) : this(DescTableDanger.DescriptionIP, rootCSRObject) { }

        public RecordDanger(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(PrzDanger);
        }
    }
}
