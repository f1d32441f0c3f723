/*
 * Links RecordUchr rows to a parent by matching NUchrRF to the parent's Num, with no vid field:
 * both constructors pass null, so the second constructor's fVid argument is ignored.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class LinkedUchr : LinkedTable<RecordUchr>
    {
        public LinkedUchr(IntField fNum)
          : base(fNum, null, 0, DescTableUchr.Description.Name, DescTableUchr.Description)
        { }

        public LinkedUchr(IntField fNum, IntField fVid)
          : base(fNum, null, 0, DescTableUchr.Description.Name, DescTableUchr.Description)
        { }

        public override Record CreateRecord()
        {
            var rec = (RecordUchr) BaseTable.CreateRecord();
            rec.NUchrRF.Value = FNum.Value;
            if (rec.RootCSRObject is CSRObjectUL ro)
            {
                // A new record's Num is one below the smallest Num among the root's Uchr, capped
                // at -1: Nums 5, -1 and -3 give -4. This is done only when the record's root is a
                // CSRObjectUL.
                var min = 0;
                foreach (var uchr in ro.Uchr)
                    if (min > uchr.Num.Value)
                        min = uchr.Num.Value;
                rec.Num.Value = min - 1;
            }
            return rec;
        }

        protected override bool TestFilter(Record r)
        {
            var tr = (RecordUchr) r;
            if (tr.NUchrRF.Value != FNum.Value)
                return false;
            // Records with these IdVidObj values are excluded even when NUchrRF matches.
            if (tr.IdVidObj.Value == 550 || tr.IdVidObj.Value == 570 || tr.IdVidObj.Value == 670)
                return false;
            return true;
        }
    }
}
