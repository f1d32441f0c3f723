/*
 * Defines a RecordRegObj record that combines two fields of its own, three nested RecordFLBef,
 * RecordRULBef and RecordIULBef records, and nine linked tables. Field initializers build the
 * fields and nested records. The linked tables are created in the constructor body, after the base
 * constructor has run, because they take Num and IdVidObj. The Records property passes
 * base.Records and the three nested records to RecordsHeld.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Учредители (участники) юридического лица</summary>
    [Serializable]
    public class RecordUchr : RecordRegObj
    {
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
        public readonly IntField NUchrRF = new IntField(DescTableUchr.NUchrRF);
        /// <summary>The sub-records, the former data (FLBef, RULBef, IULBef) being the records the fields hold (see RecordsHeld).</summary>
        public override Dictionary<string, Record> Records => RecordsHeld(base.Records, FLBef, RULBef, IULBef);
        public RecordFLBef FLBef = new RecordFLBef(DescTableUchr.FLBef);
        public RecordRULBef RULBef = new RecordRULBef(DescTableUchr.RULBef);
        public RecordIULBef IULBef = new RecordIULBef(DescTableUchr.IULBef);
        public LinkedTable<RecordFLObj> FLObj;
        public LinkedTable<RecordFLObj> FLObjIP;
        public LinkedTable<RecordRULObj> RULObj;
        public LinkedTable<RecordIULObj> IULObj;
        public LinkedTable<RecordUchrDolya> UchrDolya;
        public LinkedTable<RecordUchrDolyaPrav> UchrDolyaPrav;
        public LinkedTable<RecordClosedSved> ClosedSved;
        public LinkedUchrZalogDolya UchrZalogDolya;
        public LinkedUchrUpr UchrUpr;

        public RecordUchr(CSRObject rootCSRObject) : this(DescTableUchr.Description, rootCSRObject) { }

        public RecordUchr(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdStatus);
            AddField(NUchrRF);
            // Each nested record gets IsSeparate = false before AddRecord, the same order used for
            // nested records in the other types here.
            FLBef.IsSeparate = false;
            AddRecord(FLBef);
            RULBef.IsSeparate = false;
            AddRecord(RULBef);
            IULBef.IsSeparate = false;
            AddRecord(IULBef);
            // Most linked tables pass 0 as the third argument and take both name and description
            // from the same descriptor.
            FLObj = new LinkedTable<RecordFLObj>(Num, IdVidObj, 0, DescTableFL.DescriptionObjUl.Name, DescTableFL.DescriptionObjUl, null);
            AddTable(FLObj);
            // FLObjIP takes its name from DescriptionObjUl, like FLObj, but its description from
            // DescriptionObjUlIP and 3000000 as the third argument; the two tables differ only in
            // those.
            FLObjIP = new LinkedTable<RecordFLObj>(Num, IdVidObj, 3000000, DescTableFL.DescriptionObjUl.Name, DescTableFL.DescriptionObjUlIP, null);
            AddTable(FLObjIP);
            RULObj = new LinkedTable<RecordRULObj>(Num, IdVidObj, 0, DescTableRUL.DescriptionObj.Name, DescTableRUL.DescriptionObj, null);
            AddTable(RULObj);
            IULObj = new LinkedTable<RecordIULObj>(Num, IdVidObj, 0, DescTableIUL.DescriptionObj.Name, DescTableIUL.DescriptionObj, null);
            AddTable(IULObj);
            UchrDolya = new LinkedTable<RecordUchrDolya>(Num, IdVidObj, 0, DescTableUchrDolya.Description.Name, DescTableUchrDolya.Description, null);
            AddTable(UchrDolya);
            UchrDolyaPrav = new LinkedTable<RecordUchrDolyaPrav>(Num, IdVidObj, 0, DescTableUchrDolya.DescriptionPrav.Name, DescTableUchrDolya.DescriptionPrav, null);
            AddTable(UchrDolyaPrav);
            ClosedSved = new LinkedTable<RecordClosedSved>(Num, IdVidObj, 0, DescTableClosedSved.Description.Name, DescTableClosedSved.Description, null);
            AddTable(ClosedSved);
            // The two specialised linked tables take fewer arguments: UchrZalogDolya gets Num and
            // IdVidObj, and UchrUpr gets only Num.
            UchrZalogDolya = new LinkedUchrZalogDolya(Num, IdVidObj);
            AddTable(UchrZalogDolya);
            UchrUpr = new LinkedUchrUpr(Num);
            AddTable(UchrUpr);
        }
    }
}
