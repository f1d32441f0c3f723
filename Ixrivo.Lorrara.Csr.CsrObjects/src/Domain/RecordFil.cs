/*
 * Defines a record with six fields, an embedded FilBef sub-record and three linked tables (AdrObj,
 * ClosedSved, FilUchetNO), all built from this record's Num and IdVidObj. It is the only record
 * here whose base constructor gets a third argument, DescTableFIL.IdVidObj. Because the base
 * constructor runs before the body, whatever it does with that argument is done before the tables
 * receive IdVidObj.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Филиалы и представительства</summary>
    [Serializable]
    public class RecordFil : RecordRegObj
    {
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableFIL.IdStatus);
        public readonly StringField NameP = new StringField(DescTableFIL.NameP);
        public readonly StringField NZA = new StringField(DescTableFIL.NZA);
        public readonly DateField DtNZA = new DateField(DescTableFIL.DtNZA);
        public readonly StringField INNNZA = new StringField(DescTableFIL.INNNZA);
        public readonly StringField KPPNZA = new StringField(DescTableFIL.KPPNZA);
        /// <summary>The sub-records, the former data (FilBef) being the records the fields hold (see RecordsHeld).</summary>
        public override Dictionary<string, Record> Records => RecordsHeld(base.Records, FilBef);
        /// <summary>
        /// FilBef is a mutable field that Records reads on every access. It is built with its
        /// parameterless constructor, which uses DescTableFIL.FilBef.
        /// </summary>
        public RecordFilBef FilBef = new RecordFilBef();
        public LinkedTable<RecordAdrObj> AdrObj;
        public LinkedTable<RecordClosedSved> ClosedSved;
        public LinkedTable<RecordFilUchetNO> FilUchetNO;

        public RecordFil(CSRObject rootCSRObject) : this(DescTableFIL.Description, rootCSRObject) { }

        public RecordFil(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject, DescTableFIL.IdVidObj)
        {
            AddField(IdStatus);
            AddField(NameP);
            AddField(NZA);
            AddField(DtNZA);
            AddField(INNNZA);
            AddField(KPPNZA);
            FilBef.IsSeparate = false;
            AddRecord(FilBef);
            // Each table takes the descriptor's Name together with the descriptor itself, 0 as the
            // third argument and null as the last argument.
            AdrObj = new LinkedTable<RecordAdrObj>(Num, IdVidObj, 0, DescTableAdr.DescriptionObjUl.Name, DescTableAdr.DescriptionObjUl, null);
            AddTable(AdrObj);
            ClosedSved = new LinkedTable<RecordClosedSved>(Num, IdVidObj, 0, DescTableClosedSved.Description.Name, DescTableClosedSved.Description, null);
            AddTable(ClosedSved);
            // FilUchetNO uses DescTableUchetNO.DescriptionFilUL, the same descriptor that
            // RecordFilUchetNO defaults to.
            FilUchetNO = new LinkedTable<RecordFilUchetNO>(Num, IdVidObj, 0, DescTableUchetNO.DescriptionFilUL.Name, DescTableUchetNO.DescriptionFilUL, null);
            AddTable(FilUchetNO);
        }
    }
}
