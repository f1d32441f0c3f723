using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Исторический справочник
    /// </summary>
    [Serializable]
    public class TableHist<T> : TableReg<T>
        where T: RecordRegHist
    {

        /// <summary>Исправляет двойные записи в истории. 3 дубля На одного бравого это нормально и скорее это недоразмножение,
        /// чем двойные</summary>
        /// <param name="fname">Имя поля</param>
        public void DropDuplicate(String fname)
        {
            // oldValue starts empty, so a first record whose field value is also empty counts as a
            // duplicate and is removed.
            String oldValue="";
            // Only uncorrected first records (IdReg equal to IdZap) are compared, in DtStart
            // order, with IdReg breaking ties, so only consecutive equal values are dropped.
            List<T> recs = this.Where(r => r.IdReg.Value == r.IdZap.Value && r.IdKorr.Value == 0).OrderBy(r=>r.DtStart.AsDate).ThenBy(r=>r.IdReg.Value).ToList();
            Int32 i = 0;
            while (i < recs.Count())
            {
                String newValue = recs[i].FieldByName(fname, true).AsString;
                if (newValue == oldValue)
                {
                    // IdReg is set to -1 before RemoveAll, so the removal matches on -1 together
                    // with Id and removes only this record, not other records that shared its
                    // IdReg.
                    recs[i].IdReg.Value = -1;
                    this.RemoveAll(r => r.IdReg.Value == recs[i].IdReg.Value && r.Id.Value == recs[i].Id.Value);
                }
                else
                    oldValue = newValue;
                i++;
            }
        }

        /// <summary>Ремонтирует историчность таблицы (если infons добавляет запись будто она старше всех остальных, то 
        /// это ремонтирует историческую цепочку. Если ранше один актуальный, то ничего не делает</summary>
        public void RepareActual()
        {
            // A single record valid right now means the chain is already consistent.
            if (GetActual(DateTime.Now).Count == 1)
                return;
            List<T> recs = this.Where(r => r.IdKorr.Value == 0).OrderBy(r => r.DtStart.AsDate).ThenBy(r=>r.IdReg.Value).ToList();
            for (Int32 i = 0; i < recs.Count() - 1; i++)
            {
                // Only still-open records (DtEnd after now) get DtEnd moved to the next record's
                // DtStart; periods that were closed keep their dates.
                if (recs[i].DtEnd.AsDate > DateTime.Now)
                    recs[i].DtEnd.Value = recs[i + 1].DtStart.Value;
            }
            // The latest record is reopened with the default DtEnd, so exactly it stays
            // open-ended.
            if (recs.Any())
                recs[recs.Count() - 1].DtEnd.SetDefault();
        }

        /// <summary>Конструктор</summary>
        /// <param name="table"> Описание таблицы</param>
        public TableHist(DescTable table)
            : base(table)
        {
            Description = table;
            // Same default as the base constructor: corrections go to this table until
            // GetInbringTable picks a filtered one.
            InbrTable = this;
        }
        /// <summary>Выборка актуальных записей</summary>
        /// <param name="date"> Дата на которую актальны</param>
        /// <returns>результирующий справочник</returns>
        public override TableReg<T> GetActual(DateTime date)
        {
            TableHist<T> result = new TableHist<T>(Description);
            // Both bounds are inclusive: a record ending on date still counts as actual on that
            // date.
            result.AddRange(this.Where(r => r.DtStart.Value <= date && r.GetDtEnd() >= date && r.IdKorr.Value == 0));
            return result;
        }
        /// <summary>Удаляет записи с датой не актуальной (раньше или позже заданной)</summary>
        public override void DropNotActualRecords(DateTime date)
        {
            // Corrected records and those whose period does not cover date are removed; the index
            // advances only when nothing was removed.
            for (Int32 i = 0; i < this.Count; )
                if (this[i].IdKorr.Value != 0 || this[i].GetDtEnd() < date || this[i].DtStart.Value > date)
                    this.RemoveAt(i);
                else
                    i++;
        }

        /// <summary>
        /// Закрытие всех записей с датой большей, чем дата начала добавляемой записи. По идее это может сделать только линк 
        /// при вставке новой записи
        /// </summary>
        /// <param name="dtEnd"></param>
        /// <param name="idreg"></param>
        public virtual void CloseDtEnd( DateTime dtEnd, Int64 idreg)
        {
            for (Int32 i = 0; i < InbrTable.RecordCount(); i++)
            {
                RecordRegHist rec = InbrTable.GetRecord(i) as RecordRegHist;
                // Only records still open at dtEnd (starting on or before it and ending after it)
                // are closed.
                if (rec.DtEnd.Value > dtEnd && rec.DtStart.Value <= dtEnd)
                    if ((idreg != rec.IdZap.Value) && (idreg != rec.IdReg.Value))
                        rec.DtEnd.Value = dtEnd.AddDays(-CSRDict.DtEndDesc);
            }
        }
        /// <summary>В исторических по DtStart определяет DtEnd - DtEnd - это начало след. По времени записи -1 день</summary>
        /// <param name="dtStart"> DtStart - это начало след. по времени записи</param>
        /// <param name="idZap"></param>
       public virtual DateTime NextDtStart(DateTime dtStart, Int64 idZap)
        {
            // Without a later record the default far end date DateTimeExtension.DtEnd is returned,
            // leaving the period open.
            DateTime nextDtStart = DateTimeExtension.DtEnd;
            for (Int32 i = 0; i < InbrTable.RecordCount(); i++)
            {
                RecordRegHist rec = InbrTable.GetRecord(i) as RecordRegHist;
                if (rec.IdKorr.Value != 0)
                    continue;
                if (rec.DtStart.Value > dtStart && rec.DtStart.Value < nextDtStart)
                    if(idZap == 0 || rec.IdZap.Value !=idZap)
                       nextDtStart = rec.DtStart.AsDate;
            }
            return nextDtStart;
        }

        /// <summary>
        /// Откроет ту из закрытых до dtStart записей, у кого больше dtend
        /// </summary>
        /// <param name="dtStart"></param>
       public virtual void OpenDtend(DateTime dtStart)
       {
           DateTime nextDtStart = NextDtStart(dtStart, 0);
           RecordRegHist rec1 = null;
           for (Int32 i = 0; i < InbrTable.RecordCount(); i++)
           {
               RecordRegHist rec = InbrTable.GetRecord(i) as RecordRegHist;
               // Only current records already closed by dtStart are candidates.
               if (rec.IdKorr.Value != 0 || rec.DtEnd.AsDate > dtStart)
                   continue;
               // The candidate with the latest DtEnd wins; on equal DtEnd the first one met is
               // kept.
               if (rec1 != null && !(rec.DtEnd.Value > rec1.DtEnd.Value))
                   continue;
               rec1 = rec;
           }
           if(rec1 != null)
               rec1.DtEnd.Value = nextDtStart;

       }
        /// <summary>
        /// Установит IdReg заданного объекта Idzap во все записи, выставив для них признак корректировки корректирующей записью
        /// </summary>
        /// <param name="idZap"></param>
        /// <param name="idReg"></param>
        /// <returns> кол-во обработанных объектов</returns>
        public override Int32 SetIdkorr(Int64 idZap, Int64 idReg, Boolean flObjSkeepOnGrnOff)
        {
            Int32 res = 0;
            for (Int32 i = 0; i < InbrTable.RecordCount(); i++)
            {
                RecordRegHist rec = InbrTable.GetRecord(i) as RecordRegHist;
                if (rec.IdZap.Value == idZap || rec.IdReg.Value == idZap)
                    if (rec.IdKorr.Value == 0)
                    {
                            rec.IdKorr.Value = idReg;
                            // Removing a record from the actual chain reopens its predecessor up
                            // to the next remaining start.
                            OpenDtend(rec.DtStart.AsDate);
                            res++;
                    }
            }
            return res;
        }

        /// <summary>
        /// Корректировка даты начала действия записи. Это может делать только исторический линк (ИЗМЕНЕНИЕ НАИМЕНОВАНИЯ ДАТА РЕГИСТРАЦИИ и.т.д.)
        /// </summary>
        /// <param name="idZap"></param>
        /// <param name="DtStart"></param>
        public override  void ChangeDtstart(Int64 idZap, DateTime DtStart)
        {
            foreach (T rec in this.Where(r => r.IdZap.Value == idZap && r.IdKorr.Value == 0).ToList())
            {
                // The record is taken out before OpenDtend, so its own start does not count as the
                // next start when the predecessor is reopened.
                this.Remove(rec);
                InbrTable = GetInbringTable(rec);
                OpenDtend(rec.DtStart.AsDate);
                // Reinserting recomputes DtEnd and closes the overlapping records for the new
                // start.
                rec.DtStart.Value = DtStart;
                InbringRecord(rec);
            }
        }
        /// <summary>
        /// Возвращает таблицу для вставки записи. Т.е. если записи не разрезаются (регистрационные справочники), 
        /// то возвращает себя, если разрезаются (исторические), то отфильтрованную таблицу связи
        /// </summary>
        /// <param name="rec"> Вставляемая запись</param>
        /// <returns> Таблица в которую будет вставлена запись</returns>
        public override ITable GetInbringTable(Record rec)
        {
            RecordRegObj recObj = rec as RecordRegObj;
            if(recObj != null)
                return new FilteredTable(this, recObj.Num.ObjName, recObj.IdVidObj.ObjName,
                    recObj.Num.Value, recObj.IdVidObj.Value, "");
            return this;
        }
        /// <summary>
        /// Добавление записи в справочник, для регистрационных справочников отдельная процедура
        /// </summary>
        /// <param name="record"></param>
        public override void InbringRecord(Record record)
        {
            RecordRegHist rec = (record as RecordRegHist);
            // GetInbringTable runs before the null check; with a null record it returns this.
            InbrTable = GetInbringTable(rec);
            if (rec == null)
                throw new Exception("Несовместимый тип записи" + record.ObjName + " " + ObjName());
            if(rec.DtStart.IsEmpty())
                throw new Exception("Не заполнены обязательные поля записи DtStart" + record.ObjName);

            // DtEnd is computed before insertion: the next start among other objects' current
            // records, or the open end date if there is none.
            rec.DtEnd.Value = NextDtStart(rec.DtStart.AsDate, rec.IdZap.Value);
            
            base.InbringRecord(rec);
            // Closing runs after insertion and skips records of this IdZap, so the new record
            // itself stays open.
            CloseDtEnd(rec.DtStart.AsDate, rec.IdZap.Value);
       }
    }
}
