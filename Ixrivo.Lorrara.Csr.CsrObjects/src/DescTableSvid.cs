/*
 * Describes the Svid table of certificates issued at registration for the UL, IP and FP
 * registries, and the certificate's columns. These are series, number, issue date, the issuing
 * body under two code lists, the issuer, reason for issue, invalidation and correction dates, a
 * second body and issuer, blank kind and document kind. The UL table keeps Svid as its second
 * name, while IP and FP use GSvid. Of the fields, only series, number and issue date are flagged
 * WarningValidate.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects {
    public static class DescTableSvid {
        public static readonly DescTable DescriptionUL = new DescTable("Svid", "Svid", "СведСвидет",
            "Сведения свидетельстве выданном при регистрации ", DescrFlags.None, TablePrefix.UL);

        /// <summary>
        /// Differs from DescriptionFP only in TablePrefix.
        /// </summary>
        public static readonly DescTable DescriptionIP = new DescTable("Svid", "GSvid", "СведСвидет",
            "Сведения свидетельстве выданном при регистрации", DescrFlags.None, TablePrefix.IP);

        public static readonly DescTable DescriptionFP = new DescTable("Svid", "GSvid", "СведСвидет",
            "Сведения свидетельстве выданном при регистрации", DescrFlags.None, TablePrefix.FP);

        public static readonly DescStringField SerSvid = new DescStringField("SerSvid", "SerSvid", "Серия",
            "Серия свидетельства", 0, 2, "", DescrFlags.WarningValidate);

        public static readonly DescStringField NumSvid = new DescStringField("NumSvid", "NumSvid", "Номер",
            "Номер  свидетельства", 0, 9, "", DescrFlags.WarningValidate);

        public static readonly DescDateField DtSvid = new DescDateField("DtSvid", "DtSvid", "ДатаВыдачи",
            "Дата выдачи свидетельства", new System.DateTime(2002, 7, 1), new System.DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.WarningValidate);

        /// <summary>
        /// The lower bound here is 0, whereas DescTableGosReg.IdRegOrg starts at 1000 with the same
        /// SPRO1 dictionary.
        /// </summary>
        public static readonly DescLongFieldSpr IdRegOrg = new DescLongFieldSpr("IdRegOrg", "IdRegOrg", "РегОргСид",
            "Код по СПРО регистрирующего органа Выдавшего СВ",
            0, 999999999999999999, 0, CSRDict.SPRO1);

        /// <summary>
        /// Shares the first name IdRegOrg and the caption with IdRegOrg above. It takes its codes
        /// from SOUN1 instead of SPRO1 and leaves the second name empty.
        /// </summary>
        public static readonly DescLongFieldSpr IdSounRO = new DescLongFieldSpr("IdRegOrg", "", "РегОргСид",
            "Код по SOUN регистрирующего органа Выдавшего СВ",
            0, 999999999999999999, 0, CSRDict.SOUN1);
        
        public static readonly DescLongField IdDL = new DescLongField("IdDL", "IdDL", "", "Идентификатор лица выдавшего свидетельство ",
            0, 999999999999999999, 0);

        /// <summary>
        /// Reason codes come from the SpSostSvid dictionary, within 0 to 999999999 with default 0.
        /// </summary>
        public static readonly DescLongFieldSpr IdSostSvid = new DescLongFieldSpr("IdSostSvid", "IdSostSvid",
            "ПричВыдачи", "Причина внесения новых сведений о выданном свидетельстве по справочнику СППВС",
            0, 999999999, 0, CSRDict.SpSostSvid);

        /// <summary>
        /// DtNed and DtKorr share the same bounds and MinDbDate default and are both Nullable.
        /// DtKorr also has an empty caption and description.
        /// </summary>
        public static readonly DescDateField DtNed = new DescDateField(
            "DtNed", "DtNed", "", "Дата признания недействительным", new System.DateTime(2002, 7, 1), new System.DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);

        public static readonly DescDateField DtKorr = new DescDateField("DtKorr", "Dtkorr", "",
            "", new System.DateTime(2002, 7, 1), new System.DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// IdRegOrg2 and IdDl2 are plain long fields with no dictionary and no flags, unlike
        /// IdRegOrg.
        /// </summary>
        public static readonly DescLongField IdRegOrg2 = new DescLongField("IdRegOrg2", "IdRegOrg2", "", "", 0,
            999999999999999999, 0);

        public static readonly DescLongField IdDl2 = new DescLongField("IdDl2", "IdDl2", "", "", 0,
            999999999999999999, 0);

        /// <summary>
        /// Вид бланка свидетельства
        /// </summary>
        public static readonly DescLongField IdVidSv = new DescLongField(
            "IdVidSv", "IdVidSv", "Бланк",
			"Вид бланка свидетельства, подтверждающего внесение записи по справочнику СВБС",
			1, 2, 2);

        /// <summary>
        /// Unlike IdVidSv just above, which allows only 1 to 2 and defaults to 2, this field draws
        /// its codes from the SpDokReg dictionary.
        /// </summary>
        public static readonly DescLongFieldSpr IdVidDok = new DescLongFieldSpr(
            "IdVidDok", "IdVidDok", "ВидДок",
			"Вид документа по справочнику СВДР ",
			0, 999999999, 0, CSRDict.SpDokReg);
    }
}
