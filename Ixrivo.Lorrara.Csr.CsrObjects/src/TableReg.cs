using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник регистрационных записей
    /// </summary>
    [Serializable]
    public class TableReg<T> : Table<T>
       where T: RecordRegBase
   {
       /// <summary>
       /// Таблица, в которую подставляются записи
       /// </summary>
       protected ITable InbrTable;
       /// <summary>
       /// Parameterless constructor leaves Description and InbrTable unset; InbringRecord,
       /// SetIdkorr and the other table methods need InbrTable to be assigned first.
       /// </summary>
       protected TableReg()
       {
       }
       /// <summary>Конструктор</summary>
       /// <param name="table"> Описание таблицы</param>
       public TableReg(DescTable table)
           : base(table)
       {
           Description = table;
           // By default records are corrected in this table itself; InbringRecord, GrnOff and
           // ChangeDtstart reassign InbrTable per record through GetInbringTable.
           this.InbrTable = this;
       }
        /// <summary>
        /// Выборка существующих записей по ID
        /// </summary>
        /// <param name="idReg"></param>
        /// <param name="mustExist"> должна существовать!</param>
        /// <returns></returns>
        public TableReg<T> GetByIdReg(Int64 idReg, bool mustExist = false)
       {
            // Each selection builds a new table with the same description, so the result shares
            // record objects with this table and changes to them show up in both.
            TableReg<T> result = new TableReg<T>(Description);
            result.AddRange(this.Where(r => r.IdReg.Value == idReg));
            // With mustExist an empty selection throws; otherwise an empty table is returned.
            if (mustExist && !result.Any())
            {
                throw new Exception("Не найдена запись в таблице " + ObjName() + " c IdReg=" + idReg);
            }
            return result;
       }

       /// <summary>
       /// Выборка первых записей всех объектов Idzap корректирующей записи (т.е. Idreg) 
       /// </summary>
       /// <param name="idZap"></param>
       /// 
       /// <returns></returns>
       public TableReg<T> GetByZap(Int64 idZap)
       {
           TableReg<T> result = new TableReg<T>(Description);
           // Only uncorrected records (IdKorr 0) of the object are returned, so a corrected
           // history is left out.
           result.AddRange(this.Where(r => r.IdZap.Value == idZap && r.IdKorr.Value==0));
           return result;
       }
       /// <summary>
       /// Выборка записей с заданным Idkorr
       /// </summary>
       /// <param name="idReg"></param>
       /// 
       /// <returns></returns>
       public TableReg<T> GetByKorr(Int64 idReg)
       {
           TableReg<T> result = new TableReg<T>(Description);
           result.AddRange(this.Where(r => r.IdKorr.Value == idReg));
           return result;
       }

       /// <summary>
       /// Выборка актуальных записей
       /// </summary>
       /// <param name="date"> Дата на которую актальны</param>
       /// <returns>результирующий справочник</returns>
       public virtual TableReg<T> GetActual(DateTime date)
       {
           TableReg<T> result = new TableReg<T>(Description);
           // The date is not used here: every uncorrected record counts as actual. TableHist
           // overrides this to filter by validity period.
           result.AddRange(this.Where(r => r.IdKorr.Value == 0));
           return result;
       }
       /// <summary>Удаляет записи утратившие актуальность</summary>
       public override void DropNotActualRecords(DateTime date)
       {
           // The index only advances when nothing is removed, because RemoveAt shifts the next
           // record into position i.
           for (int i = 0; i < this.Count; )
               if (this[i].IdKorr.Value != 0)
                   this.RemoveAt(i);
               else
                   i++;
       }

       /// <summary>
       /// Установит IdReg заданного объекта Idzap во все записи, выставив для них признак корректировки корректирующей записью
       /// </summary>
       /// <param name="idZap">Id записи</param>
       /// <param name="idReg">корректирующая запись</param>
       /// <returns>кол-во обработанных объектов</returns>
       public virtual Int32 SetIdkorr(Int64 idZap, Int64 idReg,
           Boolean flObjScipOnGrnOff = false)
       {
           Int32 res = 0;
           // The scan goes over InbrTable, not over this, so for historical tables only the
           // filtered link set is marked.
           for (Int32 i = 0; i < InbrTable.RecordCount(); i++)
           {
               RecordRegBase rec = InbrTable.GetRecord(i) as RecordRegBase;
               // A match on IdReg as well as IdZap also marks the object's first record, whose
               // IdReg equals its IdZap.
               if (rec.IdZap.Value == idZap || rec.IdReg.Value == idZap)
                   if (rec.IdKorr.Value == 0)
                   {
                       rec.IdKorr.Value = idReg;
                       res++;
                   }
           }
           return res;
       }

       /// <summary>
       /// Добавление записи в справочник, для регистрационных справочников отдельная процедура
       /// </summary>
       /// <param name="record"></param>
       public override void InbringRecord(Record record)
       {
           RecordReg rec = (record as RecordReg);
           if (rec == null)
               throw new Exception("Несовместимый тип записи" + record.ObjName + " " + ObjName());
           // InbrTable must be set before SetIdkorr runs, since SetIdkorr scans InbrTable.
           InbrTable = GetInbringTable(rec);
           RecordRegBase reg = (record as RecordRegBase);
           if (reg.IdReg.IsEmpty() || reg.IdZap.IsEmpty())
               throw new Exception("Не заполнены обязательные поля записи Idreg,Idzap" + record.ObjName);

           // A record whose IdZap equals its IdReg is the first record of an object and corrects
           // nothing; any other record marks the earlier records of that object as corrected by
           // it.
           if (reg.IdZap.Value != reg.IdReg.Value)
               if (SetIdkorr(reg.IdZap.Value, reg.IdReg.Value) > 1)
               { 
                   // For most tables a correction may replace at most one current record;
                   // RecordOKVED may correct several.
                   if (!(record is RecordOKVED))
                        throw new Exception("Найдено более 1 корректируемой записи " + ObjName()); 
                   
               };

           // Appending at the end keeps insertion order, and DropDuplicate and RepareActual rely
           // on DtStart order, not list position.
           this.Insert(this.Count, record);
       }
       /// <summary>
       /// Возвращает таблицу для вставки записи. Т.е. если записи не разрезаются (регистрационные справочники), 
       /// то возвращает себя, если разрезаются (исторические), то отфильтрованную таблицу связи
       /// </summary>
       /// <param name="rec"> Вставляемая запись</param>
       /// <returns> Таблица в которую будет вставлена запись</returns>
       public override ITable GetInbringTable(Record rec)
       {
           return this;
       }
       /// <summary>
       /// Удалить объект полностью (ГРН-отказ)
       /// </summary>
       /// <param name="idZap"> ЗАПОМНИТЬ idzap !!!</param>
       /// <param name="idReg">idreg заявки ГРН-отказ</param>
       public override void GrnOff(Int64 idZap, Int64 idReg)
       {
           // Every current record of the object is marked as corrected by the refusal idReg, which
           // takes the whole object out of the actual set.
           foreach (T rec in this.Where(r => (r.IdZap.Value == idZap || r.IdReg.Value == idZap) && r.IdKorr.Value == 0))
           {
               InbrTable = GetInbringTable(rec);
               SetIdkorr(idZap, idReg, true);
           }
           // Records corrected by the refused request idZap are released and inserted again with
           // IdKorr 0, so the state before that request returns. ToList is needed because the loop
           // removes from this collection.
           foreach (T rec in this.Where(r => r.IdKorr.Value == idZap).ToList())
           {
               this.Remove(rec);
               InbrTable = GetInbringTable(rec);
               rec.IdKorr.Value = 0;
               InbringRecord(rec);
           }
       }
       
       /// <summary>
       /// Подставляет таблицу, не соблюдая временную непрерывность. Можно определять набор изменяемых полей в каждом 
       /// потомке, но пока за базовой записью правит запись целиком
       /// </summary>
       /// <param name="idZap"></param>
       /// <param name="idReg"></param>
       /// <param name="table"></param>
       public override void InbringTableKorr(Int64 idZap, Int64 idReg, ITable table)
       {
           foreach (T rec in this.Where(r => r.IdZap.Value == idZap && r.IdKorr.Value == 0))
           {
                // Current records are marked corrected only where the incoming table has no
                // counterpart for them; the rest remain in place.
                if (table.GetInbringTable(rec).RecordCount() == 0)
                {
                     InbrTable = GetInbringTable(rec);
                     SetIdkorr(idZap, idReg);
                }
           }
           for (Int32 count = 0; count < table.RecordCount(); count++)
           {
               Record rec2 = table.GetRecord(count);
               // A record is inserted only if no current record already carries the same business
               // data, so repeating the same correction adds no duplicates.
               if(!this.Any(r => r.IdKorr.Value == 0 && r.IsBusinesDataEqual(rec2, idZap)))
                    InbringRecord(rec2);
           }

       }
   }
}
