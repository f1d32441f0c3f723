/*
 * Defines a RecordRegObj that embeds a RecordIUL and two LinkedTable instances, one of
 * RecordAdrObj and one of RecordContactObj, both keyed by this record's Num and IdVidObj.
 */
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class RecordIULObj : RecordRegObj
    {
        public override string ToString()
        {
            return IUL.NameP.AsString;
        }

        public RecordIUL IUL = new RecordIUL(DescTableIUL.Description);
        
        public LinkedTable<RecordAdrObj> AdrObj;
        public LinkedTable<RecordContactObj> ContactObj;


        public RecordIULObj(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            // IsSeparate is set to false before the IUL record is added with AddRecord at the end
            // of the constructor.
            IUL.IsSeparate = false;
            AdrObj = new LinkedTable<RecordAdrObj>(Num, IdVidObj, 2000000, DescTableAdr.DescriptionObjUl.Name, DescTableAdr.DescriptionObjUl, null);
            AddTable(AdrObj);
            ContactObj = new LinkedTable<RecordContactObj>(Num, IdVidObj, 2000000, DescTableContact.DescriptionObjUl.Name, DescTableContact.DescriptionObjUl, null);
            AddTable(ContactObj);
            AddRecord(IUL);
        }
    }
}
