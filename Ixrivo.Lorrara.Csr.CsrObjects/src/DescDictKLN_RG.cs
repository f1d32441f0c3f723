using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник KLN_RG (КАТАЛОГ ВСЕХ АДРЕСНЫХ ЭЛЕМЕНТОВ) (на основе KLN_RG)
    /// </summary>
    public static class DescDictKLN_RG
    {
        /// <summary>
        /// idшник региона
        /// </summary>
        public static readonly DescLongField Record_id = new DescLongField("Record_id", "", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        /// <summary>
        /// Таблица редакции 
        /// </summary>
        public static readonly DescLongField Version_id = new DescLongField("Version_id", "", "", "", 0, 999999999999999999, 0);
        /// <summary>
        /// Код региона
        /// </summary>
        public static readonly DescStringField Code = new DescStringField("Code", "", "", "Код Кладр", 2, 18, "");
        /// <summary>
        /// Наименоавние региона
        /// </summary>
        public static readonly DescStringField Name = new DescStringField("Name", "", "", "", 0, 50, "");
        /// <summary>
        /// сокращения регионов
        /// </summary>
        public static readonly DescStringField Socr = new DescStringField("Socr", "", "", "", 0, 50, "");
        /// <summary>
        /// OCATD -
        /// </summary>
        public static readonly DescStringField OCATD = new DescStringField("OCATD", "", "", "", 0, 13, "");
        /// <summary>
        /// OKTMO - код муниципального образвания
        /// </summary>
        public static readonly DescStringField OKTMO = new DescStringField("OKTMO", "", "", "", 0, 13, "");
        /// <summary>
        /// Статус
        /// </summary>
        public static readonly DescStringField Status = new DescStringField("Status", "", "", "", 0, 13, "");
        /// <summary>
        /// тип деления
        /// </summary>
        public static readonly DescStringField DivType = new DescStringField("DivType", "", "", "", 0, 13, "");
        /// <summary>
        /// Признак закрытия
        /// </summary>
        public static readonly DescLongField Is_Closed = new DescLongField("Is_Closed", "", "", "", 0, 10, 0);
        /// <summary>
        /// Индекс
        /// </summary>
        public static readonly DescStringField Index = new DescStringField("Index", "", "", "", 0, 12, "");
        /// <summary>
        /// Must be exactly four characters, since minimum and maximum length are both 4. Unlike
        /// most fields in this class it has an explicit storage name equal to its field name.
        /// </summary>
        public static readonly DescStringField GNINMB = new DescStringField("GNINMB", "GNINMB", "", "", 4, 4, "");
        /// <summary>
        /// Up to four characters and may be empty, unlike GNINMB above, which requires exactly
        /// four.
        /// </summary>
        public static readonly DescStringField UNO = new DescStringField("UNO", "UNO", "", "", 0, 4, "");
        /// <summary>
        /// Must be exactly four characters, with an empty storage name like the neighbouring KLN
        /// fields. It pairs with UNOFL the same way GNINMB pairs with UNO.
        /// </summary>
        public static readonly DescStringField IFNSFL = new DescStringField("IFNSFL", "", "", "", 4, 4, "");
        /// <summary>
        /// Up to four characters and may be empty. It is the counterpart of UNO next to IFNSFL.
        /// </summary>
        public static readonly DescStringField UNOFL = new DescStringField("UNOFL", "", "", "", 0, 4, "");
        /// <summary>
        /// План
        /// </summary>
        public static readonly DescStringField Plan1 = new DescStringField("Plan1", "", "", "", 0, 4, "");
        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("KLN_RG", "", "", "Справочник субъектов Российской Федерации", "Record_id", false, "Name");
        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict DescriptionRN = new DescDict("KLN_RN", "", "", "Справочник Районов Российской Федерации", "Record_id", false, "Name");
        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict DescriptionCT = new DescDict("KLN_CT", "", "", "Справочник Районов Российской Федерации", "Record_id", false, "Name");
        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict DescriptionCN = new DescDict("KLN_CN", "", "", "Справочник Районов Российской Федерации", "Record_id", false, "Name");
        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict DescriptionPlan = new DescDict("KLN_Plan", "", "", "Справочник Районов Российской Федерации", "Record_id", false, "Name");
        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict DescriptionST = new DescDict("KLN_ST", "", "", "Справочник Районов Российской Федерации", "Record_id", false, "Name");

    }
}
