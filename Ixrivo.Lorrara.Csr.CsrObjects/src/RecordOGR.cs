using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись таблицы исключения
    /// </summary>
    public class RecordOgrIskl : Record
    {
        /// <summary>
        /// Уникальный идентификатор
        /// </summary>
        public readonly LongField Id = new LongField(DescTableOgrIskl.Id);

        /// <summary>
        /// Причина исключения
        /// </summary>
        public readonly StringField PrichIskl = new StringField(DescTableOgrIskl.PrichIskl);

        /// <summary>
        /// Номер выбывающей записи
        /// </summary>
        public readonly StringField NomZapNew = new StringField(DescTableOgrIskl.NomZapNew);

        /// <summary>
        /// Дата решения в филиале ФБД
        /// </summary>
        public readonly DateField DateReshROIskl = new DateField(DescTableOgrIskl.DateReshROIskl);

        /// <summary>
        /// Номер решения в филиале ФБД
        /// </summary>
        public readonly StringField NumReshROIskl = new StringField(DescTableOgrIskl.NumReshROIskl);

        /// <summary>
        /// Создавший решение в филиале ФБД (справочник)
        /// </summary>
        public readonly StringFieldSpr CodeReshROIskl = new StringFieldSpr(DescTableOgrIskl.CodeReshROIskl);

        /// <summary>
        /// Код филиала ФБД
        /// </summary>
        public readonly StringField CodeROIskl = new StringField(DescTableOgrIskl.CodeROIskl);

        /// <summary>
        /// ФИО должностного лица филиала ФБД
        /// </summary>
        public readonly StringField FIOIskl = new StringField(DescTableOgrIskl.FIOIskl);

        /// <summary>
        /// Должность должностного лица филиала ФБД
        /// </summary>
        public readonly StringField DolgIskl = new StringField(DescTableOgrIskl.DolgIskl);

        /// <summary>
        /// Дата внесения записи в филиале ФБД
        /// </summary>
        public readonly DateField DateIskl = new DateField(DescTableOgrIskl.DateIskl);

        /// <summary>
        /// Дата заполнения (внесения) записи в БД
        /// </summary>
        public readonly DateField DateIsklFBD = new DateField(DescTableOgrIskl.DateIsklFBD);


        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="table"></param>
        public RecordOgrIskl(DescTable table)
            : base(table)
        {
            // Fields are registered in this order; every field must be added here or the base
            // Record does not track it.
            AddField(Id);
            AddField(PrichIskl);
            AddField(NomZapNew);
            AddField(DateReshROIskl);
            AddField(NumReshROIskl);
            AddField(CodeReshROIskl);
            AddField(CodeROIskl);
            AddField(FIOIskl);
            AddField(DolgIskl);
            AddField(DateIskl);
            AddField(DateIsklFBD);
        }
    }

    /// <summary>
    /// Запись таблицы Внесение записей в ЕГРЮЛ
    /// </summary>
    public class RecordOgrVnes : Record
    {
        /// <summary>
        /// Уникальный идентификатор
        /// </summary>
        public readonly LongField Id = new LongField(DescTableOgrVnes.Id);

        /// <summary>
        /// Дата внесения решения в филиале ФБД
        /// </summary>
        public readonly DateField DateReshRO = new DateField(DescTableOgrVnes.DateReshRO);

        /// <summary>
        /// Номер решения филиала ФБД
        /// </summary>
        public readonly StringField NumReshRO = new StringField(DescTableOgrVnes.NumReshRO);

        /// <summary>
        /// Код филиала ФБД
        /// </summary>
        public readonly StringField CodeRO = new StringField(DescTableOgrVnes.CodeRO);

        /// <summary>
        /// ФИО должностного лица ФБД принявшего решение
        /// </summary>
        public readonly StringField FIOOtv = new StringField(DescTableOgrVnes.FIOOtv);

        /// <summary>
        /// Должность должностного лица ФБД принявшего решение
        /// </summary>
        public readonly StringField Dolg = new StringField(DescTableOgrVnes.Dolg);

        /// <summary>
        /// Дата внесения записи в филиале ФБД
        /// </summary>
        public readonly DateField DateZap = new DateField(DescTableOgrVnes.DateZap);

        /// <summary>
        /// Дата заполнения (внесения в БД) записи
        /// </summary>
        public readonly DateField DateZapFBD = new DateField(DescTableOgrVnes.DateZapFBD);

        /// <summary>
        /// Признак включения записи (1-новая, 2-изменена, 3-исключена)
        /// </summary>
        public readonly LongField PrResh = new LongField(DescTableOgrVnes.PrResh);


        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="table"></param>
        public RecordOgrVnes(DescTable table)
            : base(table)
        {
            // Registration order follows the field declarations; a field left out of this list is
            // not handled by the base Record.
            AddField(Id);
            AddField(DateReshRO);
            AddField(NumReshRO);
            AddField(CodeRO);
            AddField(FIOOtv);
            AddField(Dolg);
            AddField(DateZap);
            AddField(DateZapFBD);
            AddField(PrResh);
        }
    }














    /// <summary>
    /// Запись таблицы "Сведения о (не)распространении ограничения на ЮЛ"
    /// </summary>
    public class RecordSvedRasprUL : Record
    {
        /// <summary>
        /// Уникальный идентификатор
        /// </summary>
        public readonly LongField Id = new LongField(DescTableOgrRasprUL.Id);

        /// <summary>
        /// ОГРН юридического лица
        /// </summary>
        public readonly StringField OGRN = new StringField(DescTableOgrRasprUL.OGRN);

        /// <summary>
        /// Дата внесения
        /// </summary>
        public readonly DateField DateZap = new DateField(DescTableOgrRasprUL.DateZap);

        /// <summary>
        /// Дата начала действия
        /// </summary>
        public readonly DateField DateStart = new DateField(DescTableOgrRasprUL.DateStart);
        
        /// <summary>
        /// Дата окончания действия
        /// </summary>
        public readonly DateField DateEnd = new DateField(DescTableOgrRasprUL.DateEnd);

        /// <summary>
        /// Признак включения записи (1-новая, 2-изменена, 3-исключена) 
        /// </summary>
        public readonly LongField PrResh = new LongField(DescTableOgrRasprUL.PrResh);

        /// <summary>
        /// Признак корректировки записи (0 - Добавлена, ост ранее довалены 1-новая, 2-изменена, 3-исключена)
        /// </summary>
        public readonly LongField PrIsOld = new LongField(DescTableOgrRasprUL.PrIsOld);


        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="table"></param>
        public RecordSvedRasprUL(DescTable table)
            : base(table)
        {
            // Each descriptor from DescTableOgrRasprUL is registered once; PrResh and PrIsOld both
            // accept only 0 to 9 per their descriptors.
            AddField(Id);
            AddField(OGRN);
            AddField(DateZap);
            AddField(DateStart);
            AddField(DateEnd);
            AddField(PrResh);
            AddField(PrIsOld);
        }
    }


    /// <summary>
    /// Таблица с записями "Сведения о (не)распространении ограничения на ЮЛ"
    /// </summary>
    public class TableSvedRasprUL : Table<RecordSvedRasprUL>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="table">DescTable</param>
        public TableSvedRasprUL(DescTable table) : base(table) {}

        /// <summary>
        /// Always builds the record against DescTableOgrRasprUL.SvedRasprUL, not against the
        /// descriptor passed to the table constructor.
        /// </summary>
        public override RecordSvedRasprUL GetNewRec()
        {
            return new RecordSvedRasprUL(DescTableOgrRasprUL.SvedRasprUL);
        }
    }
}
