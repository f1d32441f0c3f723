/*
 * RecordRegObj wrapper holding a nested RecordRUL, built on DescTableRUL.Description, plus two
 * child tables, AdrObj and ContactObj, built from this record's Num and IdVidObj fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Российские юридические лица</summary>
    [Serializable]
    public class RecordRULObj : RecordRegObj
    {
        public RecordRUL RUL = new RecordRUL(DescTableRUL.Description);
        public LinkedTable<RecordAdrObj> AdrObj;
        public LinkedTable<RecordContactObj> ContactObj;

        public RecordRULObj(CSRObject rootCSRObject) : this(DescTableRUL.DescriptionObj, rootCSRObject) { }

        public RecordRULObj(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            // IsSeparate is set to false before AddRecord registers the nested RUL record with
            // this one.
            RUL.IsSeparate = false;
            AddRecord(RUL);
            // Both child tables pass 1000000 as their third argument, where RecordPreem's tables
            // pass 0. They use the DescriptionObjUl descriptions of DescTableAdr and
            // DescTableContact.
            AdrObj = new LinkedTable<RecordAdrObj>(Num, IdVidObj, 1000000, DescTableAdr.DescriptionObjUl.Name, DescTableAdr.DescriptionObjUl, null);
            AddTable(AdrObj);
            ContactObj = new LinkedTable<RecordContactObj>(Num, IdVidObj, 1000000, DescTableContact.DescriptionObjUl.Name, DescTableContact.DescriptionObjUl, null);
            AddTable(ContactObj);
        }
    }
}
