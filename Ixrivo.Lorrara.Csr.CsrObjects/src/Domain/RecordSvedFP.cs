/*
 * Defines a RecordRegHist record with one integer field, IdVidSved, bound to DescTableSvedFP and
 * registered in the constructor; the one-argument constructor supplies
 * DescTableSvedFP.Description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSvedFP : RecordRegHist
    {
        public readonly IntField IdVidSved = new IntField(DescTableSvedFP.IdVidSved);

        public RecordSvedFP(CSRObject rootCSRObject) : this(DescTableSvedFP.Description, rootCSRObject) { }

        public RecordSvedFP(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdVidSved);
        }
    }
}
