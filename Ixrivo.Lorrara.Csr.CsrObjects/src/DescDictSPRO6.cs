using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник реквизитов платежных поручений, используемых при регистрации 
    /// (на основе SPRO6)
    /// </summary>
    public static class DescDictSPRO6
    {
        /// <summary>
        /// Код номера ФНС
        /// </summary>
        public static readonly DescStringField SONO = new DescStringField("SONO", "SONO", "", "", 0, 4, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// Номер РП
        /// </summary>
        public static readonly DescStringField NOMR = new DescStringField("NOMR", "NOMR", "", "", 0, 2, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// Номер записи
        /// </summary>
        public static readonly DescStringField NOMI = new DescStringField("NOMI", "NOMI", "", "", 0, 2, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименоание
        /// </summary>
        public static readonly DescStringField NAIMPL = new DescStringField("NAIMPL", "NAIMPL", "", "", 0, 250, "");
        /// <summary>
        /// ИНН
        /// </summary>
        public static readonly DescStringField INN = new DescStringField("INN", "INN", "", "", 0, 10, "");
        /// <summary>
        /// КПП
        /// </summary>
        public static readonly DescStringField KPP = new DescStringField("KPP", "KPP", "", "", 0, 9, "");
        /// <summary>
        /// код КБК
        /// </summary>
        public static readonly DescStringField KBK = new DescStringField("KBK", "KBK", "", "", 0, 20, "");
        /// <summary>
        /// Номер счета
        /// </summary>
        public static readonly DescStringField NSchet = new DescStringField("NSchet", "NSchet", "", "", 0, 20, "");
        /// <summary>
        /// Наименование банка получателя
        /// </summary>
        public static readonly DescStringField BANK = new DescStringField("BANK", "BANK", "", "", 0, 128, "");
        /// <summary>
        /// БИИ
        /// </summary>
        public static readonly DescStringField BIC = new DescStringField("BIC", "BIC", "", "", 0, 9, "");
        /// <summary>
        /// к/с
        /// </summary>
        public static readonly DescStringField KSchet = new DescStringField("KSchet", "KSchet", "", "", 0, 20, "");
        /// <summary>
        /// примечание
        /// </summary>
        public static readonly DescStringField COMENT = new DescStringField("COMENT", "COMENT", "", "", 0, 250, "");

        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("SPRO6", "SPRO6", @"",
			"Справочник реквизитов платежных поручений, используемых при регистрации (на основе SPRO6)", "SONO", false, "NOMR");
    }
}
