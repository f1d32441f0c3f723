/*
 * Holds field descriptions for a natural person's residence document and contacts: address sign,
 * document type from SpDUL, series and number, issue date, issuing body, phone, e-mail, INN and a
 * FID method code. Unlike the neighbouring classes, it declares no DescTable Description, only
 * fields.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableFlObjFP
    {
        /// <summary>
        /// The code argument holds two codes separated by a space.
        /// </summary>
        public static readonly DescStringFieldSpr IdSVAFL = new DescStringFieldSpr("IdSVAFL", "", "1061010 1061011", "Признак адреса места жительства (места пребывания) на территории Российской Федерации", 0, 2, "", CSRDict.SVAFL, DescrFlags.Nullable);
        public static readonly DescLongFieldSpr IdDokRes = new DescLongFieldSpr("IdDokRes", "", "", "ИД вида документа, удостоверяющего личность по справочнику СПДУЛ по месту жительства/пребывания", 0, 999999999, 0, CSRDict.SpDUL);
        public static readonly DescStringField SerNumDokRes = new DescStringField("SerNumDokRes", "", "", "Серия и номер документа, удостоверяющего личность по месту жительства/пребывания", 0, 50, "");
        public static readonly DescDateField DtDokRes = new DescDateField("DtDokRes", "", "", "Дата выдачи документа, удостоверяющего личность по месту жительства/пребывания", new DateTime(1900, 7, 1), new DateTime(2090, 1, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField NameOrgRes = new DescStringField("NameOrgRes", "", "", "Кем выдан документ, удостоверяющий личность по месту жительства/пребывания ", 0, 1000, "");
        /// <summary>
        /// Telefon and EMail are flagged DescrFlags.NotStore; EMail is a DescEmailField held in a
        /// DescStringField reference, so it derives from DescStringField.
        /// </summary>
        public static readonly DescStringField Telefon = new DescStringField("Telefon", "Telefon", "НомТел", "Номер телефона", 0, 20, "", DescrFlags.NotStore);
        public static readonly DescStringField EMail = new DescEmailField("EMail", "EMail", "E-Mail", "Адрес электронной почты", 0, 45, "", DescrFlags.NotStore);
        /// <summary>
        /// INN_EGRN passes equal bounds 12 and 12 and combines the Nullable, NoBusinesComp and
        /// OraOnly flags.
        /// </summary>
        public static readonly DescStringField INN_EGRN = new DescINNFLField("INN_EGRN", "INN_EGRN", "ИННФЛ", "ИНН физического лица по свед. ПОН ИЛ", 12, 12, "", DescrFlags.Nullable | DescrFlags.NoBusinesComp | DescrFlags.OraOnly);
        public static readonly DescLongField TypeIdentFID = new DescLongField("TypeIdentFID", "", "", "Вид определения ФИД", 0, 3, 0, DescrFlags.Nullable);

    }
}
