/*
 * Declares the fields of the district reference table as static read-only descriptors, one
 * DescLongField or DescStringField per field. It ends with a DescDict named DS that refers to IDD
 * and Name by their string names. IDD is the only field here flagged PrimaryKey. Static fields
 * initialize in textual order, so every field descriptor exists before Description is built.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// справочник районов (КЛАДР)
    /// </summary>
    public static class DescDictDS
    {
        /// <summary>
        /// Id
        /// </summary>
        public static readonly DescLongField IDD = new DescLongField("IDD", "IDD", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        /// <summary>
        /// Ссылка на KLN_RG
        /// </summary>
        public static readonly DescLongField IDA = new DescLongField("IDA", "IDA", "", "", 0, 999999999, 0);
        /// <summary>
        /// Ссылка на региона
        /// </summary>
        public static readonly DescLongField IDR = new DescLongField("IDR", "IDR", "", "", 0, 999999999999999999, 0);
        /// <summary>
        /// Наименоавние района
        /// </summary>
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 40, "");
        /// <summary>
        /// Сокращение региона
        /// </summary>
        public static readonly DescStringField Socr = new DescStringField("Socr", "Socr", "", "", 10, 10, "");
        /// <summary>
        /// Код района
        /// </summary>
        public static readonly DescStringField Code = new DescStringField("Code", "Code", "", "", 0, 13, "");
        /// <summary>
        /// IDX passes the same number twice (6, 6), as Socr (10, 10) and OCATD (11, 11) also do,
        /// whereas Code passes 0 and 13.
        /// </summary>
        public static readonly DescStringField IDX = new DescStringField("IDX", "IDX", "", "", 6, 6, "");
        /// <summary>
        /// GNINMB passes 4, 4, matching the GNINMB declared in DescDictKLN_RG, while DescDictRG
        /// declares its GNINMB with 0, 8.
        /// </summary>
        public static readonly DescStringField GNINMB = new DescStringField("GNINMB", "GNINMB", "", "", 4, 4, "");
        /// <summary>
        /// UNO shares the upper number 4 with GNINMB but starts at 0. The same declaration appears
        /// in DescDictKLN_RG.
        /// </summary>
        public static readonly DescStringField UNO = new DescStringField("UNO", "UNO", "", "", 0, 4, "");
        /// <summary>
        /// ОКАТО
        /// </summary>
        public static readonly DescStringField OCATD = new DescStringField("OCATD", "OCATD", "", "", 11, 11, "");
        /// <summary>
        /// Status passes 1, 1, the smallest pair given to any string field in this class.
        /// </summary>
        public static readonly DescStringField Status = new DescStringField("Status", "Status", "", "", 1, 1, "");

        /// <summary>
        /// Act is the one field here whose second argument differs from its name, the lowercase
        /// "act". DescDictRG.Act uses the same spelling.
        /// </summary>
        public static readonly DescLongField Act = new DescLongField("Act", "act", "", "", 0, 999999999, 0);
        /// <summary>
        /// Id - регистрации
        /// </summary>
        public static readonly DescLongField System_Id = new DescLongField("System_Id", "System_Id", "", "", 0, 999999999, 0);
        /// <summary>
        /// Id - редакции
        /// </summary>
        public static readonly DescLongField Version_Id = new DescLongField("Version_Id", "Version_Id", "", "", 0, 999999999, 0);
        /// <summary>
        /// Id - записи
        /// </summary>
        public static readonly DescLongField Record_Id = new DescLongField("Record_Id", "Record_Id", "", "", 0, 999999999, 0);

        /// <summary>
        /// дескриптор справочника районов
        /// </summary>
        public static readonly DescDict Description = new DescDict("DS", "DS", @"", "Справочник районов (КЛАДР)", "IDD", false, "Name");

    }
}
