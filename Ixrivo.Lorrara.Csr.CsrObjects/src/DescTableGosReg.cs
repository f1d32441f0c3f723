/*
 * Describes the GosReg table of registry entries for the UL and IP registries, and the columns of
 * one entry. These are its key, state flag, the entry being corrected, registration number, date,
 * registering body, entry kind and a File_Fond number. The two table descriptors are identical
 * except for TablePrefix. Registration numbers use two descriptors that share one set of names: 13
 * long for UL and 15 long for IP.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects {
    public static class DescTableGosReg {
        public static readonly DescTable DescriptionUL = new DescTable("GosReg", "GosReg", "ИнфЧаст",
            "Сведения о записях внесенных в реестр в отновении данного лица", DescrFlags.None, TablePrefix.UL);

        public static readonly DescTable DescriptionIP = new DescTable("GosReg", "GosReg", "ИнфЧаст",
            "Сведения о записях внесенных в реестр в отновении данного лица", DescrFlags.None, TablePrefix.IP);

        /// <summary>
        /// The key runs from 1000000 to 9000000000000000000. That upper bound stays below
        /// long.MaxValue (9223372036854775807), so the literal is a valid long.
        /// </summary>
        public static readonly DescLongField IdReg = new DescLongField("IdReg", "Idreg", "",
            "Идентификатор события о регистрации", 1000000, 9000000000000000000, 0, DescrFlags.PrimaryKey);

        /// <summary>
        /// 1 - отменяет регистрацию, 2 - не является сведениями ГРН, 3 - не ограничен сроком давности хранения, 4 - содержит сведения, которые признаются недействительными
        /// </summary>
        public static readonly DescLongFieldSpr IdSostZap = new DescLongFieldSpr("IdSostZap", "Prz",
            "", "Признак отмены записи по суду/решению РО)", 0, 999999999999999999, 0,
                CSRDict.SpSostZap, DescrFlags.ZeroBasedDict);

        /// <summary>
        /// Its second name is the qualified column gosregsv.IdReg. It passes no flags, unlike
        /// IdReg, which is flagged PrimaryKey.
        /// </summary>
        public static readonly DescLongField IdZap = new DescLongField("IdZap", "gosregsv.IdReg", "УнИдЗапКоррНед",
            "Уникальный идентификатор записи, которая признается недействительной или в сведения которой вносятся корректировки",
            0, 999999999999999999, 0);

        /// <summary>
        /// Регистрационный номер записи  (ГРН/ОГРН)
        /// </summary>
        public static readonly DescStringField RegNum = new DescStringField("RegNum", "RegNum",
            "РегистрНом", "Регистрационный номер Записи(ГРН/ОГРН)", 13,
            13, "", DescrFlags.Nullable | DescrFlags.StrongValidate);

       
        /// <summary>
        /// Регистрационный номер записи  (ГРНИП/ОГРНИП)
        /// </summary>
        public static readonly DescStringField RegNumIP = new DescStringField("RegNum", "RegNum",
            "РегистрНом", "Регистрационный номер Записи(ГРНИП/ОГРНИП)", 15,
            15, "", DescrFlags.Nullable | DescrFlags.StrongValidate);


        /// <summary>
        /// Uses DateTimeExtension.MinDbDate as its default and passes no flags, so unlike DtNed and
        /// DtKorr it is not marked Nullable.
        /// </summary>
        public static readonly DescDateField DtReg = new DescDateField("DtReg", "DtReg", "ДатаРег",
            "Дата регистрации", new System.DateTime(2002, 7, 1), new System.DateTime(2090, 1, 1), DateTimeExtension.MinDbDate);

        /// <summary>
        /// Has the same range and SPRO1 dictionary as DescGR.IdRegOrg, with a different caption.
        /// </summary>
        public static readonly DescLongFieldSpr IdRegOrg = new DescLongFieldSpr("IdRegOrg", "IdRegOrg", "РегОрг",
            "Код по СПРО регистрирующего органа, присвоившего ГРН", 1000,
            999999999999999999, 0, CSRDict.SPRO1);

        /// <summary>
        /// Код вида записи  (регистрации)
        /// </summary>
        public static readonly DescLongFieldSpr IdVidReg = new DescLongFieldSpr("IdVidReg", "IdVidReg", "КодСВЗР",
            "Код вида записи(регистрации)", 1000, 999999999, 0, CSRDict.SpVidReg);

        /// <summary>
        /// The only field here flagged SqlOnly, with range 0 to 100 and default 0.
        /// </summary>
        public static readonly DescLongField File_Fond = new DescLongField("File_Fond", "File_Fond", "", "",
            0, 100, 0, DescrFlags.SqlOnly);
    }
}
