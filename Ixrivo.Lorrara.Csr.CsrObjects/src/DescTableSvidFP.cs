/*
 * Describes the table of the certificate that confirms a register entry. It holds the series,
 * number and issue date, the issuing body from SPRO1, the issuer identifier and the reason for new
 * data from SpSostSvid. It also holds the invalidation and correction dates, the blank kind and
 * the document kind from SpDokReg.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableSvidFP
    {
        public static readonly DescTable Description = new DescTable("Svid", "", "0110000", "Сведения о  свидетельстве, подтверждающем внесение записи", DescrFlags.None, TablePrefix.FP);

        /// <summary>
        /// SerSvid passes equal bounds 2 and 2, and NumSvid passes 7 and 9.
        /// </summary>
        public static readonly DescStringField SerSvid = new DescStringField("SerSvid", "", "0110202", "Серия свидетельства", 2, 2, "");
        public static readonly DescStringField NumSvid = new DescStringField("NumSvid", "0110202", "Номер", "Номер  свидетельства", 7, 9, "");
        /// <summary>
        /// DtSvid is the only date here flagged DescrFlags.None, while DtNed and DtKorr are
        /// Nullable; all three default to DateTimeExtension.MinDbDate.
        /// </summary>
        public static readonly DescDateField DtSvid = new DescDateField("DtSvid", "DtSvid", "ДатаВыдачи", "Дата выдачи свидетельства", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.None);
        /// <summary>
        /// IdRegOrg uses the short DescLongFieldSpr constructor, which takes only the names, code,
        /// caption and dictionary.
        /// </summary>
        public static readonly DescLongFieldSpr IdRegOrg = new DescLongFieldSpr("IdRegOrg", "IdRegOrg", "РегОргСид", "Код по СПРО регистрирующего органа Выдавшего СВ", CSRDict.SPRO1);
        public static readonly DescLongField IdDL = new DescLongField("IdDL", "IdDL", "", "Идентификатор лица выдавшего свидетельство ", 0, 999999999999999999, 0);
        public static readonly DescLongFieldSpr IdSostSvid = new DescLongFieldSpr("IdSostSvid", "IdSostSvid", "ПричВыдачи", "Причина внесения новых сведений о выданном свидетельстве по справочнику СППВС", 0, 999999999, 0, CSRDict.SpSostSvid);
        public static readonly DescDateField DtNed = new DescDateField("DtNed", "DtNed", "", "Дата признания недействительным", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDateField DtKorr = new DescDateField("DtKorr", "Dtkorr", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// IdVidSv is a plain DescLongField with bounds 1 and 2 and default 2, and it is not linked
        /// to a dictionary.
        /// </summary>
        public static readonly DescLongField IdVidSv = new DescLongField("IdVidSv", "IdVidSv", "Бланк", "Вид бланка свидетельства, подтверждающего внесение записи по справочнику СВБС", 1, 2, 2);
        public static readonly DescLongFieldSpr IdVidDok = new DescLongFieldSpr("IdVidDok", "IdVidDok", "ВидДок", "Вид документа по справочнику СВДР ", 0, 999999999, 0, CSRDict.SpDokReg);
    }
}
