/*
 * A history table of contact records with a fixed description. GetActual copies date-valid records
 * into a new table, while DropNotActualRecords prunes this table in place with a stricter rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class TableContactIP : TableHist<RecordContactIP>
    {
        public TableContactIP() : base(DescTableContact.DescriptionIP)
        { }

        /// <summary>
        /// Возвращает набор актуальных записей действительных на момент date
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public override TableReg<RecordContactIP> GetActual(DateTime date)
        {
            TableHist<RecordContactIP> tab = new TableHist<RecordContactIP>(Description);
            //... выбираем актульные записи
            tab.AddRange(this
               .Where(r => r.DtStart.Value <= date && r.GetDtEnd() >= date && r.IdKorr.Value == 0));
            return tab;
        }

        /// <summary>
        /// Удаляет неактуальные записи на момент date
        /// </summary>
        /// <param name="date"></param>
        public override void DropNotActualRecords(DateTime date)
        {
            for (int i = 0; i < Count;)
            {
                // This also removes records with IdStatus 3, so a record that GetActual returns
                // can still be dropped here; i advances only when nothing is removed.
                if (this[i].IdKorr.Value != 0
                        || this[i].GetDtEnd() < date
                        || (this[i].DtStart.Value > date || this[i].IdStatus.Value == 3))
                {
                    RemoveAt(i);
                    continue;
                }
                i++;
            }
        }
        public override RecordContactIP GetNewRec()
        {
            return new RecordContactIP(RootCSRObject);
        }
    }
}
