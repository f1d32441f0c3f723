/*
 * Four linked views over record tables of a CSRObjectUL, each selecting records whose link-number
 * field equals FNum and whose IdVidObj equals FVid. TestFilter applies that match to existing
 * records. CreateRecord builds a new record through BaseTable and sets its link number. When the
 * record's root is a CSRObjectUL, CreateRecord also sets IdVidObj from FVid and gives the record a
 * Num one below the lower of zero and the smallest Num already in the matching root collection.
 * New records therefore get negative Nums that differ from every existing one.
 */
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Учредитель Юр. лица
    /// </summary>
    public class LinkedZalogoDerj : LinkedTable<RecordUchr>
    {
        public LinkedZalogoDerj(IntField fNum, IntField fVid)
            : base(fNum, fVid, 0, DescTableUchr.Description.Name,
                DescTableUchrZalogDolya.DescriptionDerj, null)
        {
        }

        /// <summary>
        /// Создать запись
        /// </summary>
        /// <returns></returns>
        public override Record CreateRecord()
        {
            // The link number is set before the root check, so it is filled in even when
            // RootCSRObject is not a CSRObjectUL; Num and IdVidObj are left unset in that case.
            RecordUchr r = (RecordUchr)BaseTable.CreateRecord();
            r.NUchrRF.Value = FNum.Value;
            var root = r.RootCSRObject as CSRObjectUL;
            if (root != null)
            {
                int lowestNum = 0;
                // Any() guards Min, which throws on an empty sequence, and an empty Uchr gives -1.
                // Clamping with 0 makes Nums 3 and 4 give -1, while Nums 5, -2 and -7 give -8.
                if (root.Uchr.Any())
                    lowestNum = System.Math.Min(0, root.Uchr.Min(rr => rr.Num.Value));
                r.Num.Value = lowestNum - 1;
                r.IdVidObj.Value = FVid.Value;
            }
            return r;
        }

        /// <summary>
        /// A record passes only when both its NUchrRF and IdVidObj equal the current FNum and FVid
        /// values, which are read again at each call.
        /// </summary>
        protected override bool TestFilter(Record r)
        {
            RecordUchr rSub = (RecordUchr)r;
            if (rSub.NUchrRF.Value != FNum.Value)
                return false;

            if (rSub.IdVidObj.Value != FVid.Value)
                return false;

            return true;
        }
    }

    
    

    /// <summary>
    /// Заложник Юр. лица
    /// </summary>
    public class LinkedUprDerj : LinkedTable<RecordUchr>
    {
        public LinkedUprDerj(IntField fNum, IntField fVid)
            : base(fNum, fVid, 0, DescTableUchr.Description.Name,
                DescTableUchrUpr.DescriptionDerj, null)
        {
        }

        /// <summary>
        /// Создать запись
        /// </summary>
        /// <returns></returns>
        public override Record CreateRecord()
        {
            RecordUchr r = (RecordUchr)BaseTable.CreateRecord();
            r.NUchrRF.Value = FNum.Value;
            var root = r.RootCSRObject as CSRObjectUL;
            if (root != null)
            {
                // Same numbering as LinkedZalogoDerj, drawn from root.Uchr: the lower of 0 and the
                // minimum existing Num, minus one.
                var lowestNum = 0;
                if (root.Uchr.Any())
                    lowestNum = System.Math.Min(0, root.Uchr.Min(rr => rr.Num.Value));
                r.Num.Value = lowestNum - 1;
                r.IdVidObj.Value = FVid.Value;
            }
            return r;
        }

        protected override bool TestFilter(Record r)
        {
            RecordUchr rSub = (RecordUchr)r;
            if (rSub.NUchrRF.Value != FNum.Value)
                return false;

            if (rSub.IdVidObj.Value != FVid.Value)
                return false;

            return true;
        }
    }


    /// <summary>
    /// Учредитель ЮЛ с долей
    /// </summary>
    public class LinkedUchrUprRF : LinkedTable<RecordUchrUpr>
    {
        public LinkedUchrUprRF(IntField fNum, IntField fVid)
            : base(fNum, fVid, 0, DescTableUchrUpr.Description.Name, DescTableUchrUpr.Description, null)
        {
        }

        /// <summary>
        /// Создать запись
        /// </summary>
        /// <returns></returns>
        public override Record CreateRecord()
        {
            RecordUchrUpr r = (RecordUchrUpr)BaseTable.CreateRecord();
            r.NumUchr.Value = FNum.Value;
            CSRObjectUL root = r.RootCSRObject as CSRObjectUL;
            if (root != null)
            {
                int lowestNum = 0;
                // The scan starts at 0 and lowers only on smaller values, so an empty UchrUpr
                // gives -1 and Nums 2 and -4 give -5, the same result as the Min form in the
                // classes above.
                foreach (RecordUchrUpr rMtm in root.UchrUpr)
                {
                    if (lowestNum > rMtm.Num.Value)
                        lowestNum = rMtm.Num.Value;
                }
                r.Num.Value = lowestNum - 1;
                r.IdVidObj.Value = FVid.Value;
            }
            return r;
        }

        /// <summary>
        /// Unlike the RecordUchr views, the link is tested on NumUchr here; IdVidObj must still
        /// equal FVid.
        /// </summary>
        protected override bool TestFilter(Record r)
        {
            RecordUchrUpr rSub = (RecordUchrUpr)r;
            if (rSub.NumUchr.Value != FNum.Value)
                return false;

            if (rSub.IdVidObj.Value != FVid.Value)
                return false;

            return true;
        }
    }


    /// <summary>
    /// ЗаложникДоля
    /// </summary>
    public class LinkedUchrZalogUpr : LinkedTable<RecordUchrZalogDolya>
    {
        public LinkedUchrZalogUpr(IntField fNum, IntField fVid)
            : base(fNum, fVid, 0, DescTableUchrZalogDolya.Description.Name,
                DescTableUchrZalogDolya.DescriptionUpr, null)
        {
        }

        /// <summary>
        /// Создать запись
        /// </summary>
        /// <returns></returns>
        public override Record CreateRecord()
        {
            RecordUchrZalogDolya r = (RecordUchrZalogDolya)BaseTable.CreateRecord();
            r.NumUchr.Value = FNum.Value;
            var root = r.RootCSRObject as CSRObjectUL;
            if (root != null)
            {
                int lowestNum = 0;
                // Numbering is drawn from root.UchrZalogDolya, the collection of the same record
                // type this view creates.
                foreach (RecordUchrZalogDolya rMtm in root.UchrZalogDolya)
                {
                    if (lowestNum > rMtm.Num.Value)
                        lowestNum = rMtm.Num.Value;
                }

                r.Num.Value = lowestNum - 1;
                r.IdVidObj.Value = FVid.Value;
                // setVidObjd runs only inside the root branch, after Num and IdVidObj are
                // assigned, so a record without a CSRObjectUL root skips it.
                r.setVidObjd(550);
            }

            return r;
        }

        protected override bool TestFilter(Record r)
        {
            RecordUchrZalogDolya rSub = (RecordUchrZalogDolya)r;
            if (rSub.NumUchr.Value != FNum.Value)
                return false;

            if (rSub.IdVidObj.Value != FVid.Value)
                return false;

            return true;
        }
    }
}
