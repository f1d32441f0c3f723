/*
 * Pairs a RecordGDok subclass that adds one integer field with TableVxodGDok, a TableHist whose
 * GetNewRec builds each new record from the table's own Description and RootCSRObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordVxodGDok : RecordGDok
    {
        /// <summary>
        /// Bound to DescTableVxodGDokExt rather than to DescTableVxodGDok, the table the record
        /// defaults to.
        /// </summary>
        public readonly IntField FenvalinTaskStatus = new IntField(DescTableVxodGDokExt.FenvalinTaskStatus);

        public RecordVxodGDok(CSRObject rootCSRObject) : this(DescTableVxodGDok.Description, rootCSRObject) { }

        public RecordVxodGDok(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(FenvalinTaskStatus);
        }
    }

    [Serializable]
    public class TableVxodGDok : TableHist<RecordVxodGDok>
    {
        public TableVxodGDok(DescTable table) : base(table) { }
        public TableVxodGDok() : base(DescTableVxodGDok.Description) { }
        public override RecordVxodGDok GetNewRec()
        {
            // New records take the table's Description, so a table built with another DescTable
            // yields records bound to that description.
            return new RecordVxodGDok(Description, RootCSRObject);
        }
    }
}
