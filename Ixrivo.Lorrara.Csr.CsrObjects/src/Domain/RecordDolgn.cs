/*
 * Builds a record with four scalar fields, two embedded earlier-data records (FLBef, RULBef) and
 * four linked tables, all registered in the constructor. It also names itself from the first
 * linked person or company it holds. The constructor passes this record's Num and IdVidObj to
 * every linked table it creates. FLBef and RULBef are each flagged IsSeparate = false before
 * AddRecord, and the Records override also hands them on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Лица, действующие без доверенности</summary>
    [Serializable]
    public class RecordDolgn : RecordRegObj
    {
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
        public readonly IntFieldSpr IdVidDolg = new IntFieldSpr(DescTableDolgn.IdVidDolg);
        public readonly IntFieldSpr IdVidUpr = new IntFieldSpr(DescTableDolgn.IdVidUpr);
        public readonly StringField Dolgn = new StringField(DescTableDolgn.Dolgn);
        /// <summary>The sub-records, the former data (FLBef, RULBef) being the records the fields hold (see RecordsHeld).</summary>
        public override Dictionary<string, Record> Records => RecordsHeld(base.Records, FLBef, RULBef);
        /// <summary>
        /// FLBef and RULBef are plain mutable fields, unlike the readonly scalars above. Records
        /// passes their current values to RecordsHeld on every read.
        /// </summary>
        public RecordFLBef FLBef = new RecordFLBef(DescTableUchr.FLBef);
        public RecordRULBef RULBef = new RecordRULBef(DescTableUchr.RULBef);
        public LinkedTable<RecordFLObj> FLObj;
        public LinkedTable<RecordRULObj> RULObj;
        public LinkedTable<RecordIULObj> IULObj;
        public LinkedTable<RecordClosedSved> ClosedSved;

        public RecordDolgn(CSRObject rootCSRObject) : this(DescTableDolgn.Description, rootCSRObject) { }

        public RecordDolgn(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdStatus);
            AddField(IdVidDolg);
            AddField(IdVidUpr);
            AddField(Dolgn);
            FLBef.IsSeparate = false;
            AddRecord(FLBef);
            RULBef.IsSeparate = false;
            AddRecord(RULBef);
            // The four tables are built the same way: 0 as the third argument, the descriptor's
            // Name and the descriptor itself, and null as the last argument.
            FLObj = new LinkedTable<RecordFLObj>(Num, IdVidObj, 0, DescTableFL.DescriptionObjUl.Name, DescTableFL.DescriptionObjUl, null);
            AddTable(FLObj);
            RULObj = new LinkedTable<RecordRULObj>(Num, IdVidObj, 0, DescTableRUL.DescriptionObj.Name, DescTableRUL.DescriptionObj, null);
            AddTable(RULObj);
            IULObj = new LinkedTable<RecordIULObj>(Num, IdVidObj, 0, DescTableIUL.DescriptionObj.Name, DescTableIUL.DescriptionObj, null);
            AddTable(IULObj);
            ClosedSved = new LinkedTable<RecordClosedSved>(Num, IdVidObj, 0, DescTableClosedSved.Description.Name, DescTableClosedSved.Description, null);
            AddTable(ClosedSved);
        }

        /// <summary>The name of its person or company (a sheet of such persons names its lists so); "" while none is entered.</summary>
        public override string ToString()
        {
            // Only the first entry of each table is read, tried in the order FLObj, RULObj,
            // IULObj. Trim removes only the outer spaces. With FamFL "X", an empty NameFL and
            // OtchFL "Z" the result is "X  Z". With only FamFL "X" it is "X".
            if (FLObj.Count > 0) return (FLObj[0].FL.FamFL.AsString + " " + FLObj[0].FL.NameFL.AsString + " " + FLObj[0].FL.OtchFL.AsString).Trim();
            // A RULObj entry is named through its RUL sub-record, while an IULObj entry names
            // itself. With all three tables empty the result is "".
            return RULObj.Count > 0 ? RULObj[0].RUL.ToString() : IULObj.Count > 0 ? IULObj[0].ToString() : "";
        }
    }
}
