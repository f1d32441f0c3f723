/*
 * Links RecordUchrUpr rows to a parent by matching NumUchr to the parent's Num, with no vid field,
 * and excludes IdVidObj 680.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class LinkedUchrUpr : LinkedTable<RecordUchrUpr>
    {
        public LinkedUchrUpr(IntField fNum)
          : base(fNum, null, 0, DescTableUchrUpr.Description.Name, DescTableUchrUpr.Description)
        { }

        public override Record CreateRecord()
        {
            var rec = (RecordUchrUpr) BaseTable.CreateRecord();
            rec.NumUchr.Value = FNum.Value;
            if (rec.RootCSRObject is CSRObjectUL ro)
            {
                // Num for a new record is one below the smallest Num across the root's UchrUpr and
                // never above -1: Nums 2 and -2 give -3.
                var min = 0;
                foreach (var uchr in ro.UchrUpr)
                    if (min > uchr.Num.Value)
                        min = uchr.Num.Value;
                rec.Num.Value = min - 1;
            }
            return rec;
        }

        protected override bool TestFilter(Record r)
        {
            var tr = (RecordUchrUpr) r;
            if (tr.NumUchr.Value != FNum.Value)
                return false;

            if (tr.IdVidObj.Value == 680)
                return false;

            return true;
        }
    }
}
