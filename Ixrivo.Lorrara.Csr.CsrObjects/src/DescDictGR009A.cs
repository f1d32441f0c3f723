using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник БИК участников расчетов.
    /// </summary>
    public static class DescDictGR009A
    {
        /// <summary>
        /// G00901 - БИК участника расчетов.
        /// </summary>
        public static readonly DescStringField G00901 = new DescStringField(nameof(G00901), nameof(G00901), "", "", 0, 9, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// G00902 - Коротко о назначении участника СМЭВ.
        /// </summary>
        public static readonly DescStringField G00902 = new DescStringField(nameof(G00902), nameof(G00902), "", "", 0, 4);
        /// <summary>
        /// G00502_1 - Код причины постановки на учет (1).
        /// </summary>
        public static readonly DescStringField G00502_1 = new DescStringField(nameof(G00502_1), nameof(G00502_1), "", "", 0, 2);
        /// <summary>
        /// G00601_1.
        /// </summary>
        public static readonly DescLongField G00601_1 = new DescLongField(nameof(G00601_1), nameof(G00601_1), "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// G00702_1 - Код органа Федерального казначейства (1).
        /// </summary>
        public static readonly DescLongField G00702_1 = new DescLongField(nameof(G00702_1), nameof(G00702_1), "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// G00903 - Регистрационный номер документа R0010.
        /// </summary>
        public static readonly DescStringField G00903 = new DescStringField(nameof(G00903), nameof(G00903), "", "", 0, 6);
        /// <summary>
        /// G00801_1 - Код вложенности расчетных документов банка (1).
        /// </summary>
        public static readonly DescStringField G00801_1 = new DescStringField(nameof(G00801_1), nameof(G00801_1), "", "", 0, 1);
        /// <summary>
        /// G00904 - Номер банковского счета участника расчетов.
        /// </summary>
        public static readonly DescStringField G00904 = new DescStringField(nameof(G00904), nameof(G00904), "", "", 0, 25);
        /// <summary>
        /// G00905 - Полное наименование участника расчетов - кредитной организации.
        /// </summary>
        public static readonly DescStringField G00905 = new DescStringField(nameof(G00905), nameof(G00905), "", "", 0, 60);
        /// <summary>
        /// G00906 - Расчетное обслуживание Банка России - БИК расчетной организации Банка России, в которой открыт корсчет.
        /// </summary>
        public static readonly DescStringField G00906 = new DescStringField(nameof(G00906), nameof(G00906), "", "", 0, 9);
        /// <summary>
        /// G00907 - Полное наименование банка (филиала).
        /// </summary>
        public static readonly DescStringField G00907 = new DescStringField(nameof(G00907), nameof(G00907), "", "", 0, 100);
        /// <summary>
        /// G00908 - Наименование населенного пункта (районного центра) расположения банка.
        /// </summary>
        public static readonly DescStringField G00908 = new DescStringField(nameof(G00908), nameof(G00908), "", "", 0, 40);
        /// <summary>
        /// G00909 - БИК расчетного обслуживания подразделения Банка России.
        /// </summary>
        public static readonly DescStringField G00909 = new DescStringField(nameof(G00909), nameof(G00909), "", "", 0, 9);
        /// <summary>
        /// G00910 - Регистрационный номер банка.
        /// </summary>
        public static readonly DescStringField G00910 = new DescStringField(nameof(G00910), nameof(G00910), "", "", 0, 9);
        /// <summary>
        /// G00912 - Код организации федерального почтового телеграфного ведомства.
        /// </summary>
        public static readonly DescLongField G00912 = new DescLongField(nameof(G00912), nameof(G00912), "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// G00915 - Номер корсчета.
        /// </summary>
        public static readonly DescStringField G00915 = new DescStringField(nameof(G00915), nameof(G00915), "", "", 0, 25);
        /// <summary>
        /// G00916 - Порядковый номер учреждения банка - участника расчетов в платежной системе Банка России.
        /// </summary>
        public static readonly DescStringField G00916 = new DescStringField(nameof(G00916), nameof(G00916), "", "", 0, 20);
        /// <summary>
        /// G00918 - Дата присвоения регистрационного номера банку.
        /// </summary>
        public static readonly DescDateField G00918 = new DescDateField(nameof(G00918), nameof(G00918), "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// G00919 - Идентификационные признаки смены регистрационного номера документа R0007.
        /// </summary>
        public static readonly DescStringField G00919 = new DescStringField(nameof(G00919), nameof(G00919), "", "", 0, 30);
        /// <summary>
        /// G00920 - Дата присвоения нового регистрационного номера.
        /// </summary>
        public static readonly DescDateField G00920 = new DescDateField(nameof(G00920), nameof(G00920), "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// G00921 - Регистрационный номер банка до перемещения.
        /// </summary>
        public static readonly DescStringField G00921 = new DescStringField(nameof(G00921), nameof(G00921), "", "", 0, 8);
        /// <summary>
        /// G00922 - Дата перемещения банка.
        /// </summary>
        public static readonly DescDateField G00922 = new DescDateField(nameof(G00922), nameof(G00922), "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// G01101_1 - Код признака кредитной организации (филиала кредитной организации) (1).
        /// </summary>
        public static readonly DescStringField G01101_1 = new DescStringField(nameof(G01101_1), nameof(G01101_1), "", "", 0, 2);
        /// <summary>
        /// G00900 - Уникальный идентификатор записи в БД.
        /// </summary>
        public static readonly DescLongField G00900 = new DescLongField(nameof(G00900), nameof(G00900), "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// RegNomKo - Уникальный идентификатор записи в БД.
        /// </summary>
        public static readonly DescStringField RegNomKo = new DescStringField(nameof(RegNomKo), nameof(RegNomKo), "", "", 0, 8);

        /// <summary>
        /// Справочник БИК участников расчетов.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "GR009A",
            name: "GR009A",
            caption: "",
            comment: "Справочник БИК участников расчетов (на основе BNKSEEK, BNKDEL) (действующих)",
            key: nameof(G00901),
            readOnly: false,
            lookupField: nameof(G00902));
    }
}
