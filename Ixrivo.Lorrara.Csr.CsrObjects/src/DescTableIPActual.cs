/*
 * Holds only static readonly field descriptors and declares no table class, so every descriptor is
 * built once when the type is first initialized and is then read elsewhere. Each one is built from
 * several name strings followed by numeric or date arguments and optional flags. Some use
 * specialised subclasses or flags that change how their values are handled.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableIPActual
    {
        public static readonly DescTable Description = new DescTable("Actual", "IPVSE", "ИнфЧаст", "Информационная часть ", DescrFlags.None, TablePrefix.IP);
        /// <summary>
        /// OGRNIP and INNFL are typed as DescStringField but built from DescOGRNIPField and
        /// DescINNFLField, so any overrides in those subclasses apply through the base-typed
        /// fields.
        /// </summary>
        public static readonly DescStringField OGRNIP = new DescOGRNIPField("OGRNIP", "OGRNIP", "ОГРНИП", "Основной государственный регистрационный номер индивидуального предпринимателя", 15, 15, "");
        /// <summary>
        /// Id is the only field here flagged PrimaryKey, and its upper value 999999999999999 needs
        /// a long.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField("Id", "IdOGRNIP", "", "Уникальный идентификатор индивидуального предпринимателя", 10000, 999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField INNFL = new DescINNFLField("INN", "INN", "ИННФЛ", "ИНН физического лица", 12, 12, "",
     DescrFlags.Nullable | DescrFlags.StrongValidate);
        
        public static readonly DescLongFieldSpr IdVidIP = new DescLongFieldSpr("IdVidIP", "IdVidIP", "ВидИП", "Вид предпринимательства. Код по справочнику СВИП", 1, 2, 0, CSRDict.SpVidIP);
        /// <summary>
        /// Among the dictionary fields only IdStatus carries ZeroBasedDict, and its numeric pair
        /// starts at 0.
        /// </summary>
        public static readonly DescLongFieldSpr IdStatus = new DescLongFieldSpr("IdStatus", "IdStatus", "СтатусИП", "Статус индивидуального предпринимателя (главы КФХ) по справочнику СИПСТ ", 0, 999999999, 0, CSRDict.SpSostIP, DescrFlags.ZeroBasedDict);
        public static readonly DescLongField PrzKfx = new DescLongField("PrzKfx", "", "", "Признак КФХ", 0, 3, 0);
        public static readonly DescLongField PrzDanger = new DescLongField("PrzDanger", "", "", "Признак опасного производства", 0, 3, 0);
        /// <summary>
        /// The date fields from here to DtRegLast share the upper date 2090-01-01 and MinDbDate as
        /// their last argument. Their lower date is 2004-01-01, except DtStart, which starts at
        /// 1990-01-01.
        /// </summary>
        public static readonly DescDateField DtOGRNIP = new DescDateField("DtOGRNIP", "DtOGRNIP", "", "", new DateTime(2004, 1, 1), new DateTime(2090, 1, 1), Ixrivo.Lorrara.Csr.FrameworkCut.DateTimeExtension.MinDbDate);
        public static readonly DescDateField DtStatus = new DescDateField("DtStatus", "DtStatus", "", "", new DateTime(2004, 1, 1), new DateTime(2090, 1, 1), Ixrivo.Lorrara.Csr.FrameworkCut.DateTimeExtension.MinDbDate);
        public static readonly DescDateField DtStart = new DescDateField("DtStart", "DtStart", "", "Дата регистрации ИП", new DateTime(1990, 1, 1), new DateTime(2090, 1, 1), Ixrivo.Lorrara.Csr.FrameworkCut.DateTimeExtension.MinDbDate);
        public static readonly DescDateField DtRegLast = new DescDateField("DtRegLast", "DtReg", "", "Дата последней записи внесённой в реестр в отношении данного лица", new DateTime(2004, 1, 1), new DateTime(2090, 1, 1), Ixrivo.Lorrara.Csr.FrameworkCut.DateTimeExtension.MinDbDate);
        /// <summary>
        /// Unlike the other date fields, DtTaby passes the explicit date 3002-01-01 where the
        /// others pass MinDbDate.
        /// </summary>
        public static readonly DescDateField DtTaby = new DescDateField("DtTaby", "DtTaby", "ДатаОкончЗапрет", "Дата окончания запрета на занятие предпринимательской деятельностью", new DateTime(2004, 1, 1), new DateTime(3900, 7, 1), new DateTime(3002, 1, 1));
        public static readonly DescLongFieldSpr IdVidCitizen = new DescLongFieldSpr("IdVidCitizen", "IdVidCitizen", "ВидГражд", "Вид гражданства", 0, 999999999, 0, CSRDict.SpVidCitizen);
        public static readonly DescLongField IdSostDok = new DescLongField("IdSostDok", "IdSostDok", "", "", 0, 999999999, 0);
        /// <summary>
        /// DtReg is a separate descriptor from DtRegLast, even though DtRegLast passes "DtReg" as
        /// its second name; DtReg itself passes an empty string there.
        /// </summary>
        public static readonly DescDateField DtReg = new DescDateField("DtReg", "", "Дата регистрации ИП", "????", new DateTime(1990, 1, 1), new DateTime(3900, 7, 1), Ixrivo.Lorrara.Csr.FrameworkCut.DateTimeExtension.MinDbDate);
        public static readonly DescStringField AdresText = new DescStringField("AdresText", "AdresText", "", "", 10, 500, "");

        /// <summary>
        /// BirthRegion is the only field in this class flagged NotStore.
        /// </summary>
        public static readonly DescStringField BirthRegion = new DescStringField("BirthRegion", "", "", "", 2, 2, "", DescrFlags.Nullable | DescrFlags.NotStore);
        /// <summary>
        /// This Birthday is a separate instance from DescTableIPFL.Birthday, with a fixed upper
        /// date instead of one computed from the current time.
        /// </summary>
        public static readonly DescDateField Birthday = new DescDateField("Birthday", "Birthday", "ДатаРожд", "Дата рождения", new DateTime(1900, 1, 1), new DateTime(2090, 1, 1));
        public static readonly DescLongFieldSpr IdSOUN = new DescLongFieldSpr("IdSOUN", "IFNS", "", "Код инспекции постановки на учёт", 100, 999999999999999999, 0, CSRDict.SOUN1, DescrFlags.Nullable);
    }
}
