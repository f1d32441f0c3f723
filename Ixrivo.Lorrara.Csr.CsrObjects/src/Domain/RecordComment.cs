/*
 * Holds comment rows as plain Record objects with Text, DtComment, FIODL and IdDL fields taken
 * from DescTableGVxod. TableComment is a plain Table rather than TableHist. Its GetNewRec passes
 * only the description, because RecordComment takes no root object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Комментарии к заявлению</summary>
    [Serializable]
    public class RecordComment : Record
    {
        public readonly StringField Text = new StringField(DescTableGVxod.Text);
        public readonly DateField DtComment = new DateField(DescTableGVxod.DtComment);
        public readonly StringField FIODL = new StringField(DescTableGVxod.FIODL);
        /// <summary>
        /// IdDL is a LongField, unlike the IntField ids used in the registration records.
        /// </summary>
        public readonly LongField IdDL = new LongField(DescTableGVxod.IdDL);

        public RecordComment() : this(DescTableGVxod.Comment) { }

        public RecordComment(DescTable table) : base(table)
        {
            AddField(Text);
            AddField(DtComment);
            AddField(FIODL);
            AddField(IdDL);
        }
    }

    [Serializable]
    public class TableComment : Table<RecordComment>
    {
        public TableComment(DescTable table) : base(table) { }
        public TableComment() : base(DescTableGVxod.Comment) { }
        public override RecordComment GetNewRec()
        {
            return new RecordComment(Description);
        }
    }
}
