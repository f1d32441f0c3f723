/*
 * History table of RecordFLObjBad rows. After the base pass, a record stays only if it is not a
 * correction and its IdVidBad is nonzero. Records whose IdVidObj is not 123 also need a matching
 * actual record in the root object's Dolgn, Uchr or UchrRF table.
 */
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableFLObjBad : TableHist<RecordFLObjBad>
    {
        public TableFLObjBad(DescTable table) : base(table)
        { }

        public override RecordFLObjBad GetNewRec()
        {
            return new RecordFLObjBad(DescTableFLObjBad.Description, RootCSRObject);
        }
        public override void DropNotActualRecords(DateTime date)
        {
            base.DropNotActualRecords(date);
            for (int i = 0; i < Count; i++)
            {
                // The record's root object is cast to CSRObjectUL, and its tables are read
                // directly.
                var csr = this[i].RootCSRObject as CSRObjectUL;
                // Lookup order is Dolgn, then Uchr, then UchrRF. The first record actual at the
                // date with the same Num and IdVidObj is used.
                RecordReg eleAct = csr.Dolgn.GetActual(date).FirstOrDefault(r => (r.Num.Value == this[i].Num.Value && this[i].IdVidObj.Value == r.IdVidObj.Value));
                if (eleAct == null){
                     eleAct = csr.Uchr.GetActual(date).FirstOrDefault(r => ( r.IdVidObj.Value == this[i].IdVidObj.Value && this[i].Num.Value == r.Num.Value));
                }
                if (eleAct == null)
                {
                    eleAct = csr.UchrRF.GetActual(date).FirstOrDefault(r => ( r.IdVidObj.Value == this[i].IdVidObj.Value && this[i].Num.Value == r.Num.Value));
                }
                // IdVidObj 123 records need no match in those tables. All other kinds are removed
                // when eleAct was not found.
                if ((this[i].IdVidObj.Value == 123 && (this[i].IdVidBad.AsInt == 0 || this[i].IdKorr.Value != 0)) ||
                        (this[i].IdVidObj.Value != 123 
                       && (this[i].IdKorr.Value != 0 || this[i].IdVidBad.AsInt == 0 || eleAct == null)))
                {
                    RemoveAt(i);
                    i--;
                }
            }
        }
    }

}
