/*
 * Holds status rows for RecNarushitel entries, each with a reference-book ResObrZapNar, an
 * IdDL_ChangeStatus id and NumUchr. LinkedSvedStatusNarush creates these rows with NumUchr set
 * from its FNum and lists only rows with that NumUchr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecSvedStatusNarush : RecordRegObj
    {
        public readonly StringFieldSpr ResObrZapNar = new StringFieldSpr(DescRecSvedStatusNarush.ResObrZapNar);
        public readonly IntField IdDL_ChangeStatus = new IntField(DescRecSvedStatusNarush.IdDL_ChangeStatus);
        /// <summary>
        /// This is the key for LinkedSvedStatusNarush. Rows holding any other value are hidden from
        /// that linked view.
        /// </summary>
        public readonly IntField NumUchr = new IntField(DescRecSvedStatusNarush.NumUchr);

        public RecSvedStatusNarush(CSRObject rootCSRObject) : this(DescTableSvedStatusNarush.Description, rootCSRObject) { }

        public RecSvedStatusNarush(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(ResObrZapNar);
            AddField(IdDL_ChangeStatus);
            AddField(NumUchr);
        }
    }

    [Serializable]
    public class TableSvedStatusNarush : TableHist<RecSvedStatusNarush>
    {
        public TableSvedStatusNarush(DescTable table) : base(table) { }
        public TableSvedStatusNarush() : base(DescTableSvedStatusNarush.Description) { }
        public override RecSvedStatusNarush GetNewRec()
        {
            return new RecSvedStatusNarush(Description, RootCSRObject);
        }
    }
}
