/*
 * Defines RecordNotary, a RecordRegObj record of fourteen fields, and TableNotary, a Table of such
 * records. Most field descriptors come from DescTableNotary, but FamFL, NameFL and OtchFL reuse
 * DescTableFL ones. TableNotary builds each new record through GetNewRec from its own Description
 * and RootCSRObject, so the records it creates follow the table it was constructed with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Сведения о лице, засвидетельствовавшем подпись</summary>
    [Serializable]
    public class RecordNotary : RecordRegObj
    {
        public readonly IntField IdVidNotary = new IntField(DescTableNotary.IdVidNotary);
        public readonly StringField INN = new StringField(DescTableNotary.INN);
        /// <summary>
        /// FamFL, NameFL and OtchFL take DescTableFL descriptors, while their *Vrio counterparts
        /// below come from DescTableNotary.
        /// </summary>
        public readonly StringField FamFL = new StringField(DescTableFL.FamFL);
        public readonly StringField NameFL = new StringField(DescTableFL.NameFL);
        public readonly StringField OtchFL = new StringField(DescTableFL.OtchFL);
        public readonly StringField FamFLVrio = new StringField(DescTableNotary.FamFLVrio);
        public readonly StringField NameFLVrio = new StringField(DescTableNotary.NameFLVrio);
        public readonly StringField OtchFLVrio = new StringField(DescTableNotary.OtchFLVrio);
        public readonly StringField Dolg = new StringField(DescTableNotary.Dolg);
        public readonly StringField NameOrg = new StringField(DescTableNotary.NameOrg);
        public readonly StringField DocRegNum = new StringField(DescTableNotary.DocRegNum);
        public readonly StringField DocBlankSer = new StringField(DescTableNotary.DocBlankSer);
        public readonly StringField DocBlankNum = new StringField(DescTableNotary.DocBlankNum);
        public readonly DateField DtZaver = new DateField(DescTableNotary.DtZaver);

        public RecordNotary(CSRObject rootCSRObject) : this(DescTableNotary.Description, rootCSRObject) { }

        public RecordNotary(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            // There is one AddField call for each of the fourteen fields, in declaration order,
            // whatever table the constructor received.
            AddField(IdVidNotary);
            AddField(INN);
            AddField(FamFL);
            AddField(NameFL);
            AddField(OtchFL);
            AddField(FamFLVrio);
            AddField(NameFLVrio);
            AddField(OtchFLVrio);
            AddField(Dolg);
            AddField(NameOrg);
            AddField(DocRegNum);
            AddField(DocBlankSer);
            AddField(DocBlankNum);
            AddField(DtZaver);
        }
    }

    /// <summary>
    /// Table whose rows are RecordNotary. The parameterless constructor uses
    /// DescTableNotary.Description, and the other accepts any DescTable.
    /// </summary>
    [Serializable]
    public class TableNotary : Table<RecordNotary>
    {
        public TableNotary(DescTable table) : base(table) { }
        public TableNotary() : base(DescTableNotary.Description) { }
        public override RecordNotary GetNewRec()
        {
            // Passes the table's own Description, not DescTableNotary.Description, so a
            // TableNotary created with another DescTable yields records bound to that table.
            // RootCSRObject is taken from the table as well.
            return new RecordNotary(Description, RootCSRObject);
        }
    }
}
