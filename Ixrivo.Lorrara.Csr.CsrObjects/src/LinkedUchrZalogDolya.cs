/*
 * Links RecordUchrZalogDolya rows whose NumUchr equals the parent's Num and whose IdVidObj equals
 * the parent's vid exactly, with no increment.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class LinkedUchrZalogDolya : LinkedTable<RecordUchrZalogDolya>
    {
        public LinkedUchrZalogDolya(IntField fNum, IntField fVid)
          : base(fNum, fVid, 0, DescTableUchrZalogDolya.Description.Name, DescTableUchrZalogDolya.Description)
        { }

        public override Record CreateRecord()
        {
            var rec = (RecordUchrZalogDolya)BaseTable.CreateRecord();
            rec.NumUchr.Value = FNum.Value;
            if (rec.RootCSRObject is CSRObjectUL ro)
            {
                // Num is one below the smallest Num in the root's UchrZalogDolya, capped at -1.
                // IdVidObj is copied from the parent vid only inside this branch, that is, when
                // the record's root is a CSRObjectUL.
                var min = 0;
                foreach (var uchr in ro.UchrZalogDolya)
                    if (min > uchr.Num.Value)
                        min = uchr.Num.Value;
                rec.Num.Value = min - 1;
                rec.IdVidObj.Value = FVid.Value;
            }
            return rec;
        }

        protected override bool TestFilter(Record r)
        {
            var tr = (RecordUchrZalogDolya)r;
            if (tr.NumUchr.Value != FNum.Value)
                return false;
            // Unlike LinkedTable, the vid is compared without FVidIncrement and IdZap is not
            // checked.
            if (tr.IdVidObj.Value != FVid.Value)
                return false;
            return true;
        }
    }
}
