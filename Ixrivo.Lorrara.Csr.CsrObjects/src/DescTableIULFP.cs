/*
 * Describes the table of a foreign legal entity: full, short and Latin names, country of origin
 * from SpOKSM, foreign address, and legal form and registration regime from their dictionaries,
 * each with a free-text "other" field. It also holds the registration date and number, taxpayer
 * code, registering body, capital amount and currency code from SPOKV. Every field is a static
 * readonly reference shared by all callers.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableIULFP
    {
        //таблица 'Сведения об иностранном юридическом лице'
        public static readonly DescTable Description = new DescTable("IUL", "", "1010000", "Сведения об иностранном юридическом лице", TablePrefix.FP);

        //поля таблицы 'Сведения об иностранном юридическом лице'
        public static readonly DescStringField NameP = new DescStringField("NameP", "", "", "Полное наименование иностранного юридического лица", 0, 1000, "");
        public static readonly DescStringField NameC = new DescStringField("NameC", "", "", "Сокращенное наименование иностранного юридического лица", 0, 1000, "");
        public static readonly DescStringField NamePLat = new DescStringField("NamePLat", "", "", "Полное наименование иностранного юридического лица в латинской трансклипции", 0, 1000, "");
        public static readonly DescLongFieldSpr IdOKSM = new DescLongFieldSpr("IdOKSM", "", "ОКСМ", "Код страны происхождения", 0, 999999999, 0, CSRDict.SpOKSM);
        public static readonly DescStringField InAdr = new DescStringField("InAdr", "InAdr", "АдрИн", "Адрес в стране происхождения", 0, 510, "");
        /// <summary>
        /// NameOPF and NameSORROther carry captions marked "other" beside the dictionary fields
        /// IdSOPFI and IdSORR.
        /// </summary>
        public static readonly DescStringFieldSpr IdSOPFI = new DescStringFieldSpr("IdSOPFI", "", "", "Организационно-правовая форма в стране регистрации (инкорпорации)", 0, 10, "", CSRDict.SOPFI);
        public static readonly DescStringField NameOPF = new DescStringField("NameOPF", "", "", "Наименование организационно-правовой формы в стране регистрации (инкорпорации) (другое)", 0, 1000, "");
        public static readonly DescStringFieldSpr IdSORR = new DescStringFieldSpr("IdSORR", "", "", "Особенности режима регистрации", 0, 10, "", CSRDict.SORR);
        public static readonly DescStringField NameSORROther = new DescStringField("NameSORROther", "", "", "Наименование особенности режима регистрации (другое)", 0, 1000, "");
        /// <summary>
        /// DtReg is the only date field here; it is Nullable, yet it passes
        /// DateTimeExtension.MinDbDate as its default argument.
        /// </summary>
        public static readonly DescDateField DtReg = new DescDateField("DtReg", "DtReg", "ДатаРег", "Дата Регистрации", new DateTime(1800, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescStringField RegNum = new DescStringField("RegNum", "", "РегистрНом", "Регистрационный номер", 0, 70, "");
        public static readonly DescStringField KodNP = new DescStringField("KodNP", "", "", "Код налогоплательщика в стране регистрации (инкорпорации) или аналог", 0, 254, "");
        public static readonly DescStringField RegOrg = new DescStringField("RegOrg", "RegOrg", "НаимРО", "Наименование регистрирующего органа", 0, 510, "");
        /// <summary>
        /// The upper bound of SummaCapital exceeds long.MaxValue and is written as a decimal
        /// literal with the m suffix; its default is null.
        /// </summary>
        public static readonly DescFloatField SummaCapital = new DescFloatField("SummaCapital", "", "", "Размер капитала ", 0, 17999999999999999999m, null, DescrFlags.Nullable);
        /// <summary>
        /// KodOKV is the only dictionary field in this table flagged Nullable.
        /// </summary>
        public static readonly DescStringFieldSpr KodOKV = new DescStringFieldSpr("KodOKV", "", "", "Код валюты", 0, 3, "", CSRDict.SPOKV, DescrFlags.Nullable);

    }
}
