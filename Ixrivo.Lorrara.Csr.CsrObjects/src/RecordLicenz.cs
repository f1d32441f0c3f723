/*
 * Defines six table classes, each creating its own record type in GetNewRec. Where GetInbringTable
 * is overridden, it type-checks the incoming record and returns a FilteredTable over this table
 * built from one or two of that record's key fields, which differ per class. The
 * DropNotActualRecords overrides either remove corrections and expired records in place, or, in
 * TableGosReg, remove nothing.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableGDok : TableReg<RecordGDok>
    {
        public TableGDok(DescTable table) : base(table) { }

        public override RecordGDok GetNewRec()
        {
            return new RecordGDok(Description, RootCSRObject);
        }
        /// <summary>
        /// Only records with a positive VidPost or with IdVidDok equal to 100261 reach the base
        /// InbringRecord, and any other record is dropped without error. For example, VidPost 0
        /// with IdVidDok 100261 is taken in, while VidPost 0 with any other IdVidDok is ignored.
        /// The direct cast throws InvalidCastException for a record of a different type.
        /// </summary>
        public override void InbringRecord(Record rec)
        {
            if (((RecordGDok)rec).VidPost.Value > 0 || ((RecordGDok)rec).IdVidDok.Value == 100261)
                base.InbringRecord(rec);
        }
        public override ITable GetInbringTable(Record rec)
        {
            RecordGDok typedRec = rec as RecordGDok;
            if (typedRec == null)
            {
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + this.ObjName());
            }
            // The filter uses the names and values of the incoming record's IdZap and Num fields.
            return new FilteredTable(this, typedRec.IdZap.ObjName, typedRec.Num.ObjName, typedRec.IdZap.Value, typedRec.Num.Value, "");
        }

    }
    [Serializable]
    public class TableGosReg : TableReg<RecordGosReg>
    {
        public TableGosReg(DescTable table) : base(table) { }

        public override RecordGosReg GetNewRec()
        {
            return new RecordGosReg(Description, RootCSRObject);
        }
        /// <summary>
        /// Left empty, so no record is removed for any date, whatever the base class would do.
        /// </summary>
        public override void DropNotActualRecords(DateTime date)
        {
            // nothing
        }
        /// <summary>
        /// Appends each RecordGosReg at the end via Insert(Count, rec) without calling the base
        /// InbringRecord, so every record of the right type is kept in arrival order.
        /// </summary>
        public override void InbringRecord(Record rec)
        {
            if (!(rec is RecordGosReg)) 
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + this.ObjName());
            this.Insert(this.Count, rec);
        }
    }
    [Serializable]
    public class TableLicenz : TableHist<RecordLicenz>
    {
        public TableLicenz(DescTable table) : base(table) { }

        public override RecordLicenz GetNewRec()
        {
            return new RecordLicenz(Description, RootCSRObject);
        }
        public override ITable GetInbringTable(Record rec)
        {
            RecordLicenz typedRec = rec as RecordLicenz;
            if (typedRec == null)
            {
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + this.ObjName());
            }
            // Keyed on IdLic alone, with an empty second name and a second value of 0.
            return new FilteredTable(this, typedRec.IdLic.ObjName, "", typedRec.IdLic.Value, 0);
        }

        public override void DropNotActualRecords(DateTime date)
        {
            // The index advances only when a record is kept, because RemoveAt shifts the next
            // record into position i.
            for (int i = 0; i < Count; )
            {
                RecordLicenz rec = this[i];
                // A record is removed if it is a correction (IdKorr not 0), if GetDtEnd() is
                // before date, or if Dt_End is filled and not after date. For example, with Dt_End
                // equal to date the third test removes the record even when the second test does
                // not.
                if (rec.IdKorr.Value != 0
                    || rec.GetDtEnd() < date
                    || (!rec.Dt_End.IsEmpty() && rec.Dt_End.Value <= date))
                {
                    RemoveAt(i);
                    continue;
                }
                i++;
            }
        }
    }

    [Serializable]
    public class TableLicenz_Hist : TableReg<RecordLicenzHist>
    {
        public TableLicenz_Hist(DescTable table) : base(table) { }

        public override RecordLicenzHist GetNewRec()
        {
            return new RecordLicenzHist(Description, RootCSRObject);
        }
        public override ITable GetInbringTable(Record rec)
        {
            RecordLicenzHist typedRec = rec as RecordLicenzHist;
            if (typedRec == null)
            {
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + this.ObjName());
            }
            // Uses the same IdLic-only key as TableLicenz, but this class derives from TableReg
            // and keeps the base DropNotActualRecords.
            return new FilteredTable(this, typedRec.IdLic.ObjName, "", typedRec.IdLic.Value, 0);
        }
    }

    [Serializable]
    public class TableLicenz_MD : TableHist<RecordLicenzMD>
    {
        public TableLicenz_MD(DescTable table) : base(table) { }

        public override RecordLicenzMD GetNewRec()
        {
            return new RecordLicenzMD(Description, RootCSRObject);
        }
        public override ITable GetInbringTable(Record rec)
        {
            RecordLicenzMD typedRec = rec as RecordLicenzMD;
            if (typedRec == null)
            {
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + this.ObjName());
            }
            return new FilteredTable(this, typedRec.IdLic.ObjName, typedRec.Num.ObjName, typedRec.IdLic.Value, typedRec.Num.Value);
        }
        public override void DropNotActualRecords(DateTime date)
        {
            for (int i = 0; i < Count;)
            {
                RecordLicenzMD rec = this[i];
                // There is no Dt_End test here, so a record whose GetDtEnd() equals date is kept,
                // and start dates are never checked.
                if (rec.IdKorr.Value != 0
                    || rec.GetDtEnd() < date)                   
                {
                    RemoveAt(i);
                    continue;
                }
                i++;
            }
        }
    }
    [Serializable]
    public class TableLicenz_VD : TableHist<RecordLicenzVD>
    {
        public TableLicenz_VD(DescTable table) : base(table) { }

        public override RecordLicenzVD GetNewRec()
        {
            return new RecordLicenzVD(Description, RootCSRObject);
        }
        public override ITable GetInbringTable(Record rec)
        {
            RecordLicenzVD typedRec = rec as RecordLicenzVD;
            if (typedRec == null)
            {
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + this.ObjName());
            }
            // Keyed on the incoming record's IdLic and IdVidLic.
            return new FilteredTable(this, typedRec.IdLic.ObjName, typedRec.IdVidLic.ObjName, typedRec.IdLic.Value, typedRec.IdVidLic.Value);
        }
        public override void DropNotActualRecords(DateTime date)
        {
            for (int i = 0; i < Count; )
            {
                RecordLicenzVD rec = this[i];
                // Uses the same removal rule as TableLicenz_MD.
                if (rec.IdKorr.Value != 0
                    || rec.GetDtEnd() < date)               
                {
                    RemoveAt(i);
                    continue;
                }
                i++;
            }
        }
    }
}
