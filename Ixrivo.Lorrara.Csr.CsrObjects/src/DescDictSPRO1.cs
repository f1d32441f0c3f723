using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник органов, осуществляющих государственную регистрацию юридических лиц и индивидуальных предпринимателей 
    /// (на основе SPRO1)
    /// </summary>
    public static class DescDictSPRO1
    {
        /// <summary>
        /// Idшник
        /// </summary>
        public static readonly DescLongField IdSPRO = new DescLongField("IdSPRO", "IdSPRO", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        /// <summary>
        /// Код ФНС
        /// </summary>
        public static readonly DescStringField SONO = new DescStringField("SONO", "SONO", "", "", 4, 4, "");
        /// <summary>
        /// Номер РП ФНС
        /// </summary>
        public static readonly DescStringField NOMR = new DescStringField("NOMR", "NOMR", "", "", 2, 2, "");
        /// <summary>
        /// Код
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 5, "");
        /// <summary>
        /// Numeric field from 0 to 999999999 with a default of 0. Unlike most text codes in this
        /// table it is a long, so leading zeros are not kept.
        /// </summary>
        public static readonly DescLongField REG = new DescLongField("REG", "REG", "", "", 0, 999999999, 0);
        /// <summary>
        /// Код вида РП ФНС
        /// </summary>
        public static readonly DescStringField VID = new DescStringField("VID", "VID", "", "", 3, 3, "");
        /// <summary>
        /// Код функции связи
        /// </summary>
        public static readonly DescStringField FUNK = new DescStringField("FUNK", "FUNK", "", "", 2, 2, "");
        /// <summary>
        /// Код УНО
        /// </summary>
        public static readonly DescStringField SOUN = new DescStringField("SOUN", "SOUN", "", "", 0, 4, "");
        /// <summary>
        /// Наименование
        /// </summary>
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 250, "");
        /// <summary>
        /// Сокращенное наименование
        /// </summary>
        public static readonly DescStringField NAIMK = new DescStringField("NAIMK", "NAIMK", "", "", 0, 120, "");
        /// <summary>
        /// Адрес
        /// </summary>
        public static readonly DescStringField ADRES = new DescStringField("ADRES", "ADRES", "", "", 0, 128, "");
        /// <summary>
        /// КЛАДР
        /// </summary>
        public static readonly DescStringField KLADR = new DescStringField("KLADR", "KLADR", "", "", 0, 50, "");
        /// <summary>
        /// Те
        /// </summary>
        public static readonly DescStringField TEL = new DescStringField("TEL", "TEL", "", "", 0, 64, "");
        /// <summary>
        /// Email
        /// </summary>
        public static readonly DescStringField EMAIL = new DescStringField("EMAIL", "EMAIL", "", "", 0, 64, "");
        /// <summary>
        /// сити префикс
        /// </summary>
        public static readonly DescStringField CITE = new DescStringField("CITE", "CITE", "", "", 0, 64, "");
        /// <summary>
        /// Код органа, создавшего РП ФНС,
        /// прекратившего или реорганизовавшего действия существующего РП
        /// </summary>
        public static readonly DescStringField KodV = new DescStringField("KodV", "KodV", "", "", 0, 5, "");
        /// <summary>
        /// Наименование вышестоящего органа
        /// </summary>
        public static readonly DescStringField NAIMV = new DescStringField("NAIMV", "NAIMV", "", "", 0, 250, "");
        /// <summary>
        /// Адрес вышестоящего органа
        /// </summary>
        public static readonly DescStringField ADRESV = new DescStringField("ADRESV", "ADRESV", "", "", 0, 128, "");
        /// <summary>
        /// Вид документа на основании которого регистрируется РП ФНС,
        /// реорганизуется, прекращает свою деятельность
        /// </summary>
        public static readonly DescStringField VIDDOK = new DescStringField("VIDDOK", "VIDDOK", "", "", 0, 2, "");
        /// <summary>
        /// Наименование органа, издавшего документ
        /// </summary>
        public static readonly DescStringField ORGAN = new DescStringField("ORGAN", "ORGAN", "", "", 0, 100, "");
        /// <summary>
        /// Номер документа
        /// </summary>
        public static readonly DescStringField NOMDOK = new DescStringField("NOMDOK", "NOMDOK", "", "", 0, 50, "");
        /// <summary>
        /// Дата документа
        /// </summary>
        public static readonly DescDateField DATADOK = new DescDateField("DATADOK", "DATADOK", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// Примечание
        /// </summary>
        public static readonly DescStringField COMENT = new DescStringField("COMENT", "COMENT", "", "", 0, 250, "");
        /// <summary>
        /// Дата начала
        /// </summary>
        public static readonly DescDateField DATAN = new DescDateField("DATAN", "DATAN", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// Дата окончания
        /// </summary>
        public static readonly DescDateField DATAK = new DescDateField("DATAK", "DATAK", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// Есть ли видимость
        /// </summary>
        public static readonly DescLongField Code = new DescLongField("Code", "Code", "", "", 0, 999999999, 0);
        /// <summary>
        /// Numeric field from 0 to 999999999 with a default of 0. It has no Nullable flag, so an
        /// unset value reads as zero.
        /// </summary>
        public static readonly DescLongField Kv = new DescLongField("Kv", "Kv", "", "", 0, 999999999, 0);
        /// <summary>
        /// Номер таблицы
        /// </summary>
        public static readonly DescLongField IdTabl = new DescLongField("IdTabl", "IdTabl", "", "", 0, 999999999, 0);
        /// <summary>
        /// id регистрации РП
        /// </summary>
        public static readonly DescLongField System_Id = new DescLongField("System_Id", "", "", "", 0, 999999999, 0);
        /// <summary>
        /// Id - редакции РП
        /// </summary>
        public static readonly DescLongField Version_Id = new DescLongField("Version_Id", "", "", "", 0, 999999999, 0);
        /// <summary>
        /// id - записи РП
        /// </summary>
        public static readonly DescLongField Record_Id = new DescLongField("Record_Id", "", "", "", 0, 999999999, 0);

        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("SPRO1", "SPRO1", @"", "Справочник органов, осуществляющих государственную регистрацию юридических лиц и индивидуальных предпринимателей (на основе SPRO1)", "IdSPRO", true, "NAIM");
    }
}
