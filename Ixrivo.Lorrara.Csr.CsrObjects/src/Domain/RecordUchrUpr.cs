/*
 * Defines a RecordRegObj record of three fields and three linked tables; the tables are created in
 * the constructor body from Num and IdVidObj, after the base constructor has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Доверительное управление долями</summary>
    [Serializable]
    public class RecordUchrUpr : RecordRegObj
    {
        public readonly IntField NumUchr = new IntField(DescTableUchrUpr.NumUchr);
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
        public readonly DateField DtStartUpr = new DateField(DescTableUchrUpr.DtStartUpr);
        /// <summary>
        /// FLObj and RULObj are built with exactly the same arguments as the like-named tables in
        /// RecordUchr: third argument 0 and the same descriptors.
        /// </summary>
        public LinkedTable<RecordFLObj> FLObj;
        public LinkedTable<RecordRULObj> RULObj;
        public LinkedUprDerj Derjatel;

        public RecordUchrUpr(CSRObject rootCSRObject) : this(DescTableUchrUpr.Description, rootCSRObject) { }

        public RecordUchrUpr(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(NumUchr);
            AddField(IdStatus);
            AddField(DtStartUpr);
            FLObj = new LinkedTable<RecordFLObj>(Num, IdVidObj, 0, DescTableFL.DescriptionObjUl.Name, DescTableFL.DescriptionObjUl, null);
            AddTable(FLObj);
            RULObj = new LinkedTable<RecordRULObj>(Num, IdVidObj, 0, DescTableRUL.DescriptionObj.Name, DescTableRUL.DescriptionObj, null);
            AddTable(RULObj);
            // LinkedUprDerj receives IdVidObj directly, whereas the holder tables of
            // RecordUchrZalogDolya receive the separate VidObjDerj field.
            Derjatel = new LinkedUprDerj(Num, IdVidObj);
            AddTable(Derjatel);
        }
    }
}
