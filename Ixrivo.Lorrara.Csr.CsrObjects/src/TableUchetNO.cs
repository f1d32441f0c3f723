/*
 * A generic history table whose GetActual narrows the actual set to at most one record through a
 * chain of filters and fallbacks. DropNotActualRecords then removes every record whose Id differs
 * from that pick. Incoming records are matched through a FilteredTable keyed on IdSOUN alone.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableUchetNO<T> : TableHist<T> where T : RecordUchetNO
    {
        public TableUchetNO(DescTable table)
            : base(table)
        { }
        public override T GetNewRec()
        {
            // The cast through object succeeds only when T is RecordUchetNO itself; for a subclass
            // it throws InvalidCastException.
            return (T)(object)new RecordUchetNO(Description, RootCSRObject);
        }
        public override ITable GetInbringTable(Record rec)
        {
            T typedRec = rec as T;
            if (typedRec == null)
            {
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + this.ObjName());
            }
            return new FilteredTable(this, typedRec.IdSOUN.ObjName, "", typedRec.IdSOUN.Value, 0);
        }

        /// <summary>
        /// Возвращает набор актуальных записей действительных на момент date для фильтрованых по СООН записей
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public override TableReg<T> GetActual(DateTime date)
        {
            // The latest DtStart wins, with ties broken by the larger IdReg, and reason codes 11,
            // 25 and 26 are skipped.
            T lastrec = base.GetActual(date)
            .Where(r => r.KodPrichSn.Value != "11" && r.KodPrichSn.Value != "25" && r.KodPrichSn.Value != "26")
            .OrderByDescending(r => r.DtStart.Value)
            .ThenByDescending(r => r.IdReg.Value)
            .FirstOrDefault();
            // For the IP prefix the first pick is discarded and redone excluding 05, 07 and 08
            // instead. For example, record A (later, code 11) and record B (earlier, code 01) give
            // B normally but A under IP.
            if (Description.Prefix == TablePrefix.IP)
            {
                lastrec = base.GetActual(date)
                .Where(r => r.KodPrichSn.Value != "05" && r.KodPrichSn.Value != "07" && r.KodPrichSn.Value != "08")
                .OrderByDescending(r => r.DtStart.Value)
                .ThenByDescending(r => r.IdReg.Value)
                .FirstOrDefault();
            }

            // If the code filter removed every actual record, the newest by DtPost, then DtStart,
            // then IdReg is taken.
            if (lastrec == null)
            {
                lastrec = base.GetActual(date)
                   .OrderByDescending(r => r.DtPost.Value)
                   .ThenByDescending(r => r.DtStart.Value)
                   .ThenByDescending(r => r.IdReg.Value).FirstOrDefault();
            }

                // If no record is actual, the same ordering runs over all records.
                if (lastrec == null)
            {
                lastrec = FindAll(r => true)
                   .OrderByDescending(r => r.DtPost.Value)
                   .ThenByDescending(r => r.DtStart.Value)
                   .ThenByDescending(r => r.IdReg.Value).FirstOrDefault();
            }
            
            TableHist<T> result = new TableHist<T>(Description);

            if (lastrec != null)
            {
                result.Add(lastrec);
            }
            return result;
        }
        public override void DropNotActualRecords(DateTime date)
        {
            // GetActual returns at most one record; all records sharing its Id survive, and
            // Clear(0) runs only when nothing is found.
            T act = GetActual(date).LastOrDefault();
            if (act != null)
            {
                RemoveAll(r => !(act.Id.Value == r.Id.Value));
            }
            else
            {
                Clear(0);
            }
        }
    }
}
