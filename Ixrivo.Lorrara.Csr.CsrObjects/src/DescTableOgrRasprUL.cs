using System;
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Static column descriptors for the table that records whether a restriction extends to a
    /// legal entity; RecordSvedRasprUL binds its fields to these instances.
    /// </summary>
    public static class DescTableOgrRasprUL
    {
        /// <summary>
        /// Таблица "Сведения о (не)распространении ограничения на ЮЛ"
        /// </summary>
        public static readonly DescTable SvedRasprUL = new DescTable("SvedRasprUL", "Ogr_RasprUL", "", "Сведения о (не) распространении ограничения на ЮЛ", DescrFlags.None);

        /// <summary>
        /// Уникальный идентификатор
        /// </summary>
        public static readonly DescLongField Id = new DescLongField("Id", "", "", "Уникальный идентификатор", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);

        /// <summary>
        /// ОГРН юридического лица
        /// </summary>
        public static readonly DescStringField OGRN = new DescStringField("OGRN", "", "", "ОГРН юридического лица", 13, 13, "");

        /// <summary>
        /// Дата внесения
        /// </summary>
        public static readonly DescDateField DateZap = new DescDateField("DateZap", "", "ДатаЗап", "Дата внесения", new DateTime(2000, 01, 01), null, null, DescrFlags.Nullable) { MaxIsNow = true };

        /// <summary>
        /// Дата начала действия
        /// </summary>
        public static readonly DescDateField DateStart = new DescDateField("DateStart", "", "ДатаНачала", "Дата начала действия", new DateTime(2000, 01, 01), null, null, DescrFlags.Nullable) { MaxIsNow = true };

        /// <summary>
        /// Дата окончания действия
        /// </summary>
        public static readonly DescDateField DateEnd = new DescDateField("DateEnd", "", "ДатаОкончания", "Дата окончания действия", new DateTime(2000, 01, 01), DateTime.MaxValue.Date, null, DescrFlags.Nullable);

        /// <summary>
        /// Признак включения записи (1-новая, 2-изменена, 3-исключена)
        /// </summary>
        public static readonly DescLongField PrResh = new DescLongField("PrResh", "", "Признак", "Признак включения записи (1-новая, 2-изменена, 3-исключена)", 0, 9, 0);

        /// <summary>
        /// Признак корректировки записи (0 - Добавлена, ост ранее довалены 1-новая, 2-изменена, 3-исключена)
        /// </summary>
        public static readonly DescLongField PrIsOld = new DescLongField("PrIsOld", "", "Признак", "Признак корректировки записи (0 - Добавлена, ост ранее довалены 1-новая, 2-изменена, 3-исключена)", 0, 9, 0);
    }
}
