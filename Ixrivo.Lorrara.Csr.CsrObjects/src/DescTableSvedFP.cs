/*
 * Describes a table flagged DescrFlags.NotStore that holds a start date for data by application
 * and a key field for the kind of data. The start date is also flagged NotStore, together with
 * WarningValidate.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DesсTableSvedFP
    {
        //таблица 'Свед'
        public static readonly DescTable Description = new DescTable("SvedFP", "", "СведНаимВкл", "сведения о дате начала действия сведений", DescrFlags.NotStore, TablePrefix.FP);

        //поля таблицы 'Свед'
        public static DescDateField DtStartSved = new DescDateField("DtStartSved", "", "", "Дата начала действия сведений по заявлению ФП", new DateTime(2015, 1, 1), new DateTime(2090, 1, 1), DateTimeExtension.MinDbDate, DescrFlags.NotStore | DescrFlags.WarningValidate);
        /// <summary>
        /// IdVidSved is flagged DescrFlags.Key, with bounds 1 and 10.
        /// </summary>
        public static readonly DescLongField IdVidSved = new DescLongField("IdVidSved", "", "", "Вид сведений", 1, 10, 0, DescrFlags.Key);
    }
}
