using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник банков (из EGRO и DIRECT).
    /// </summary>
    public static class DescDictSKO
    {
        /// <summary>
        /// Код КО из справочников SKO (new.EGRO.VKEYKO, new.DIRECT.VIRKEY).
        /// </summary>
        public static readonly DescStringField VKEYKO = new DescStringField(nameof(VKEYKO), nameof(VKEYKO), "", "", 8, 8, "");
        /// <summary>
        /// Прежний реестровый код КО из справочников SKO (new.EGRO.VKEY_STAR, new.DIRECT.REGN_STAR).
        /// </summary>
        public static readonly DescStringField RegNomKO = new DescStringField(nameof(RegNomKO), nameof(RegNomKO), "", "", 8, 8, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// DATA_REG.
        /// </summary>
        public static readonly DescDateField DATERGL = new DescDateField(nameof(DATERGL), nameof(DATERGL), "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// BIK.
        /// </summary>
        public static readonly DescStringField BIK = new DescStringField(nameof(BIK), nameof(BIK), "", "", 9, 9, "");
        /// <summary>
        /// INN.
        /// </summary>
        public static readonly DescStringField INNKO = new DescStringField(nameof(INNKO), "INNKO", "", "", 10, 10, "");
        /// <summary>
        /// KPP.
        /// </summary>
        public static readonly DescStringField KPPKO = new DescStringField(nameof(KPPKO), nameof(KPPKO), "", "", 9, 9);
        /// <summary>
        /// OGRN.
        /// </summary>
        public static readonly DescStringField OGRNKO = new DescStringField(nameof(OGRNKO), nameof(OGRNKO), "", "", 13, 13);
        /// <summary>
        /// KodNO + 0. Код НО, в которой зарегистрирован КО.
        /// </summary>
        public static readonly DescStringField KodNOKO = new DescStringField(nameof(KodNOKO), "KodNOKO", "", "", 4, 4);
        /// <summary>
        /// CASE WHEN NAME_D IS NULL THEN NAME_B ELSE NAME_S END AS NAME_B. Сокращенное наименование КО.
        /// </summary>
        public static readonly DescStringField SNAME = new DescStringField(nameof(SNAME), nameof(SNAME), "", "", 0, 255 * 2);
        /// <summary>
        /// ADRESS.
        /// </summary>
        public static readonly DescStringField ADRES1 = new DescStringField(nameof(ADRES1), nameof(ADRES1), "", "", 0, 250);
        /// <summary>
        /// DATA_OTZ.
        /// </summary>
        public static readonly DescDateField DATA_OTZ = new DescDateField(nameof(DATA_OTZ), nameof(DATA_OTZ), "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// DATA_RUK_NAZN.
        /// </summary>
        public static readonly DescDateField DATA_PRI = new DescDateField(nameof(DATA_PRI), nameof(DATA_PRI), "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// VKEY.
        /// </summary>
        public static readonly DescStringField VKEY = new DescStringField(nameof(VKEY), nameof(VKEY), "", "", 8, 8, "");
        /// <summary>
        /// VKEY_STAR.
        /// </summary>
        public static readonly DescStringField REGN1 = new DescStringField(nameof(REGN1), nameof(REGN1), "", "", 8, 8, "");
        /// <summary>
        /// DATA_REESTR.
        /// </summary>
        public static readonly DescDateField DATA_VIB = new DescDateField(nameof(DATA_VIB), nameof(DATA_VIB), "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// CASE WHEN P_FIRMNAME IS NULL THEN FULLNAME_L ELSE P_FIRMNAME END.
        /// </summary>
        public static readonly DescStringField SNAMEKO = new DescStringField(nameof(SNAMEKO), nameof(SNAMEKO), "", "", 0, 255);
        /// <summary>
        /// PRIZ_POF.
        /// </summary>
        public static readonly DescStringField PRIZ_POF = new DescStringField(nameof(PRIZ_POF), nameof(PRIZ_POF), "", "", 1, 1);
        /// <summary>
        /// Kod_VID_BANK.
        /// </summary>
        public static readonly DescStringField Kod_VIB = new DescStringField(nameof(Kod_VIB), nameof(Kod_VIB), "", "", 1, 1);

        /// <summary>
        /// Справочник банков из EGRO и DIRECT (с указанием кредитной организации).
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SKO",
            name: "SKO",
            caption: "",
            comment: "Cправочник банков и их филиалов из справочников СКО",
            key: nameof(RegNomKO),
            readOnly: false,
            lookupField: nameof(SNAME));
    }
}
