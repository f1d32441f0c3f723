/*
 * RecordRegObj record with eight scalar fields from DescTablePreem and three child tables: RULObj,
 * FLObj and ClosedSved. The constructor first registers the fields, then builds each LinkedTable
 * from this record's inherited Num and IdVidObj fields and registers it with AddTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Правопреемство</summary>
    [Serializable]
    public class RecordPreem : RecordRegObj
    {
        public readonly IntField VidReorg = new IntField(DescTablePreem.VidReorg);
        public readonly StringField Grn12003 = new StringField(DescTablePreem.Grn12003);
        public readonly DateField DtGrn12003 = new DateField(DescTablePreem.DtGrn12003);
        public readonly DateField DtPubl12003_1 = new DateField(DescTablePreem.DtPubl12003_1);
        public readonly DateField DtPubl12003_2 = new DateField(DescTablePreem.DtPubl12003_2);
        public readonly StringField NamePreemAO = new StringField(DescTablePreem.NamePreemAO);
        public readonly StringField INNPreemAO = new StringField(DescTablePreem.INNPreemAO);
        public readonly StringField OGRNPreemAO = new StringField(DescTablePreem.OGRNPreemAO);
        public LinkedTable<RecordRULObj> RULObj;
        public LinkedTable<RecordFLObj> FLObj;
        public LinkedTable<RecordClosedSved> ClosedSved;

        public RecordPreem(CSRObject rootCSRObject) : this(DescTablePreem.Description, rootCSRObject) { }

        public RecordPreem(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(VidReorg);
            AddField(Grn12003);
            AddField(DtGrn12003);
            AddField(DtPubl12003_1);
            AddField(DtPubl12003_2);
            AddField(NamePreemAO);
            AddField(INNPreemAO);
            AddField(OGRNPreemAO);
            // Each LinkedTable gets the same Num and IdVidObj fields, 0 as its third argument, its
            // description's Name as its name, the description itself, and null as its last
            // argument. RecordRULObj's child tables pass 1000000 instead of 0.
            RULObj = new LinkedTable<RecordRULObj>(Num, IdVidObj, 0, DescTableRUL.DescriptionObj.Name, DescTableRUL.DescriptionObj, null);
            // Each table is registered right after it is built. A table that is created but not
            // passed to AddTable is not among the record's child tables.
            AddTable(RULObj);
            FLObj = new LinkedTable<RecordFLObj>(Num, IdVidObj, 0, DescTableFL.DescriptionObjUl.Name, DescTableFL.DescriptionObjUl, null);
            AddTable(FLObj);
            ClosedSved = new LinkedTable<RecordClosedSved>(Num, IdVidObj, 0, DescTableClosedSved.Description.Name, DescTableClosedSved.Description, null);
            AddTable(ClosedSved);
        }
    }
}
