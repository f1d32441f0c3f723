namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    using System;
    using Ixrivo.Lorrara.Csr.FrameworkCut;

    /// <summary>
    /// Основные сведения. Динамические атрибуты майнера
    /// </summary>
    [Serializable]
    public class TableStatusMN : TableHist<RecordStatusMN>
    {
        public TableStatusMN(DescTable table) : base(table)
        {
        }

        public override RecordStatusMN GetNewRec()
        {
            return new RecordStatusMN(Description, RootCSRObject);
        }


    }
    /// <summary>
    /// Данные о бенефициаре ВЭМ 
    /// </summary>
    [Serializable]
    public class TableBeneficiar : Table<RecordRmoFL>
    {
        public override RecordRmoFL GetNewRec()
        {
            return new RecordRmoFL(RootCSRObject);
        }

        public TableBeneficiar(DescTable table):base(table)
        {
        }
    }
    /// <summary>
    /// Объекты ЮЛ. Динамические атрибуты ЮЛ.
    /// Данные из справочника объектов ЕГРЮЛ/ЕГРИП
    /// по связанному документу-основанию внесения записи об объекте.
    /// </summary>
    [Serializable]
    public class TableULObj : TableHist<RecordULObj>
    {
        /// <summary>Конструктор по описанию таблицы</summary>
        public TableULObj(DescTable table) : base(table)
        {
        }

        public override RecordULObj GetNewRec()
        {
            return new RecordULObj(Description, RootCSRObject);
        }


    }
    /// <summary>
    /// Адреса объектов майнинга
    /// </summary>
    [Serializable]
    public class TableAdrObjOM : TableHist<RecordAdrMining>
    {
        public TableAdrObjOM(DescTable table) : base(table)
        {
        }

        public override RecordAdrMining GetNewRec()
        {
            return new RecordAdrMining(Description, RootCSRObject);
        }
    }
    /// <summary>
    /// Основные места деятельности
    /// </summary>
    [Serializable]
    public class TablePointAttach : TableHist<RecordPointAttach>
    {
        public TablePointAttach(DescTable table) : base(table)
        {
        }

        public override RecordPointAttach GetNewRec()
        {
            return new RecordPointAttach(Description, RootCSRObject);
        }
    }
    /// <summary>
    /// Объекты ИП. Динамические атрибуты ИП.
    /// Данные из справочника объектов ЕГРЮЛ/ЕГРИП
    /// по связанному документу-основанию внесения записи об объекте.
    /// </summary>
    [Serializable]
    public class TableIPObj : TableHist<RecordIPObj>
    {
        /// <summary>Конструктор по описанию таблицы</summary>
        public TableIPObj(DescTable table) : base(table)
        {
        }

        public override RecordIPObj GetNewRec()
        {
            return new RecordIPObj(Description, RootCSRObject);
        }

    }
    /// <summary>
    /// Собственники заявленных объектов
    /// </summary>
    [Serializable]
    public class TableMiningInfrMNSobstv : TableHist<RecordMiningInfrSobstv>
    {
        public TableMiningInfrMNSobstv(DescTable table) : base(table)
        {
        }

        public override RecordMiningInfrSobstv GetNewRec()
        {
            return new RecordMiningInfrSobstv(Description, RootCSRObject);
        }

        /// <summary>Отбросить неактуальные записи на момент <paramref name="date"/></summary>
        /// <param name="date">Дата, на которую нужно скорректировать содержимое</param>
        public override void DropNotActualRecords(DateTime date)
        {
            // Удалить записи коррекций, записи, закрытые ранее date или начинающиеся позже date, а также записи с ID статуса > 2
            RemoveAll(r => r.IdKorr.Value != 0 || r.GetDtEnd() < date || r.DtStart.Value > date || r.IdStatus.Value > 2);
        }
    }
    /// <summary>
    /// Динамические характеристики МФ. Операторы МФ
    /// </summary>
    [Serializable]
    public class TableOperator : TableHist<RecordOperator>
    {
        public TableOperator(DescTable table) : base(table)
        {
        }

        public override RecordOperator GetNewRec()
        {
            return new RecordOperator(Description, RootCSRObject);
        }

        /// <summary>Отбросить неактуальные записи на момент <paramref name="date"/></summary>
        /// <param name="date">Дата, на которую нужно скорректировать содержимое</param>
        public override void DropNotActualRecords(DateTime date)
        {
            // Удалить записи коррекций, записи, закрытые ранее date или начинающиеся позже date, а также записи с ID статуса > 2
            RemoveAll(r => r.IdKorr.Value != 0 || r.GetDtEnd() < date || r.DtStart.Value > date || r.IdStatus.Value > 2);
        }
    }
    /// <summary>
    /// Реестровые записи. Организации
    /// </summary>
    [Serializable]
    public class TableGOtprOM : TableReg<RecordGOtprOM>
    {
        public TableGOtprOM(DescTable table) : base(table)
        {
        }

        public override RecordGOtprOM GetNewRec()
        {
            return new RecordGOtprOM(Description, RootCSRObject);
        }

    }
    /// <summary>
    /// Реестровые записи. Документы
    /// </summary>
    [Serializable]
    public class TableGosRegOM : TableReg<RecordGosRegOM>
    {
        public TableGosRegOM(DescTable table) : base(table)
        {
        }

        public override RecordGosRegOM GetNewRec()
        {
            return new RecordGosRegOM(Description, RootCSRObject);
        }

        /// <summary>
        /// Only registration records are accepted; any other type throws. Records are appended at
        /// the end in arrival order, with no duplicate check.
        /// </summary>
        public override void InbringRecord(Record record)
        {
            if(!(record is RecordGosRegOM)) 
                throw new Exception("Несовместимый тип записи" + record.ObjName + " " + ObjName());
            
           Insert(Count, record);
        }
    }
    /// <summary>
    /// Совокупность основных мест деятельности связанных с объектом майнинга <see cref="RecordMiningInfrSobstv"/>
    /// </summary>
    public class LinkedPointAttach : LinkedTable<RecordPointAttach>
    {
        public LinkedPointAttach(IntField fNum, IntField fVid) : base(fNum, fVid, 0,
            DescTablePointAttach.DescriptionMN.Name, DescTablePointAttach.DescriptionMN)
        {
        }
        /// <summary>
        /// A new record gets the owner's FNum and FVid, so TestFilter admits it into this view.
        /// When the root is a legal-entity object, Num is one below the smallest UchrUpr number,
        /// with 0 as the ceiling. For example, numbers 3, -2, -5 give -6, and no rows give -1. For
        /// any other root, Num keeps its default.
        /// </summary>
        public override Record CreateRecord()
        {
            RecordPointAttach res = (RecordPointAttach)BaseTable.CreateRecord();
            res.NumMiningInfr.Value = FNum.Value;
            res.IdVidObj.Value = FVid.Value;

            CSRObjectUL objUL = res.RootCSRObject as CSRObjectUL;
            if (objUL != null)
            {
                // Получаем минимальное значение номера доли для задаваемого ЮЛ и формируем новый номер доли
                Int32 min = 0;
                foreach (RecordUchrUpr rsu in objUL.UchrUpr)
                {
                    if (min > rsu.Num.Value)
                    {
                        min = rsu.Num.Value;
                    }
                }
                res.Num.Value = min - 1;
            }
            return res;
        }
        /// <summary>
        /// A record belongs to this view only when both its object number and its object kind match
        /// the owner's.
        /// </summary>
        protected override bool TestFilter(Record r)
        {
            RecordPointAttach rioe = (RecordPointAttach)r;
            if (rioe.NumMiningInfr.Value != FNum.Value) return false;
            if (rioe.IdVidObj.Value != FVid.Value) return false;
            return true;
        }
    }
    /// <summary>
    /// Совокупность адресов объектов майнинга относящихся к <see cref="RecordMiningInfrSobstv"/>
    /// </summary>
    public class LinkedAdrObj : LinkedTable<RecordAdrMining>
    {
        public LinkedAdrObj(IntField fNum, IntField fVid) : base(fNum, fVid, 0,
            DescTableAdrMN.DescriptionObjMN.Name, DescTableAdrMN.DescriptionObjMN)
        {
        }
        /// <summary>
        /// Links the new address to the owner through NumOper and IdVidObj. For a miner root, Num
        /// is one below the smallest address number in the whole AdrObj table, with 0 as the
        /// ceiling. For example, -1 and -4 give -5, and an empty table gives -1.
        /// </summary>
        public override Record CreateRecord()
        {
            RecordAdrMining res = (RecordAdrMining)BaseTable.CreateRecord();
            res.NumOper.Value = FNum.Value;
            res.IdVidObj.Value = FVid.Value;

            CSRObjectMiner objMN = res.RootCSRObject as CSRObjectMiner;
            if (objMN != null)
            {
                // Получаем минимальное значение номера адреса для майнера и формируем новый номер
                Int32 min = 0;
                foreach (RecordAdrMining rsu in objMN.AdrObj)
                {
                    if (min > rsu.Num.Value)
                    {
                        min = rsu.Num.Value;
                    }
                }
                res.Num.Value = min - 1;
            }
            return res;
        }
        /// <summary>
        /// Membership is decided by NumOper and IdVidObj, not by Num.
        /// </summary>
        protected override bool TestFilter(Record r)
        {
            RecordAdrMining rsul = (RecordAdrMining)r;
            if (rsul.NumOper.Value != FNum.Value) return false;
            if (rsul.IdVidObj.Value != FVid.Value) return false;
            return true;
        }
    }

}
