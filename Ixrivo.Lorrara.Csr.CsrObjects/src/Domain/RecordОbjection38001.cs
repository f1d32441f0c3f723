/*
 * Defines a record that derives from plain Record and takes no CSRObject, unlike the other records
 * here; its eight fields come from DescTableОbjection38001 and are registered in declaration
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Возражение (Р38001)</summary>
    [Serializable]
    public class RecordОbjection38001 : Record
    {
        public readonly StringField NumVx = new StringField(DescTableОbjection38001.NumVx);
        public readonly DateField DtVx = new DateField(DescTableОbjection38001.DtVx);
        public readonly IntField Sved = new IntField(DescTableОbjection38001.Sved);
        public readonly IntField VidFL = new IntField(DescTableОbjection38001.VidFL);
        public readonly IntField Object = new IntField(DescTableОbjection38001.Object);
        public readonly IntField Reason = new IntField(DescTableОbjection38001.Reason);
        public readonly IntField DistinctUL = new IntField(DescTableОbjection38001.DistinctUL);
        public readonly StringField Text = new StringField(DescTableОbjection38001.Text);

        /// <summary>
        /// Neither constructor takes a root object: this one supplies
        /// DescTableОbjection38001.Description, and the other lets the same eight fields serve
        /// another table description.
        /// </summary>
        public RecordОbjection38001() : this(DescTableОbjection38001.Description) { }

        public RecordОbjection38001(DescTable table) : base(table)
        {
            AddField(NumVx);
            AddField(DtVx);
            AddField(Sved);
            AddField(VidFL);
            AddField(Object);
            AddField(Reason);
            AddField(DistinctUL);
            AddField(Text);
        }
    }
}
