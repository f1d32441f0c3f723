/*
 * Describes the table of the applicant, or of the body that made a decision and sent the
 * documents. It holds the applicant's kind from dictionary SZOFP, a key number, position,
 * organisation name, OGRN and OGRN date.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableGOtprFP
    {
        //Информация о заявителе или организации,  принявшей решение и приславшей документы
        public static readonly DescTable Description = new DescTable("GOtpr", "", "", "Сведения о заявителе или органе, принявшем решение и представившем документы",TablePrefix.FP);
        //ПОЛЯ ТАБЛИЦЫ Информация о заявителе или организации, принявшей решение и приславшей документы

        public static readonly DescStringFieldSpr IdVidOtpr = new DescStringFieldSpr("IdVidOtpr", "IdVidOtpr", "", "", 1, 3, "", CSRDict.SZOFP);
        /// <summary>
        /// Num is the only field here flagged DescrFlags.Key, with bounds 0 to 999999999.
        /// </summary>
        public static readonly DescLongField Num = new DescLongField("Num", "Num", "УнНомДан", "Уникальный идентификатор сведений о заявителе или лице (органе), представившем документы для внесения записи", 0, 999999999, 0, DescrFlags.Key);
        public static readonly DescStringField Dolgn = new DescStringField("Dolgn", "dolgn", "НаимДолжн", "Наименование должности", 0, 1000, "");
        /// <summary>
        /// The alias NameOrg differs from the field name NameP.
        /// </summary>
        public static readonly DescStringField NameP = new DescStringField("NameP", "NameOrg", "НаимИспОрг", "Наименование органа, или организации от имени которого подаётся заявление ", 0, 1000, "");
        /// <summary>
        /// OGRN is a DescOGRNField held in a DescStringField reference, so it shares the string
        /// field's members; it passes bounds 0 and 13.
        /// </summary>
        public static readonly DescStringField OGRN = new DescOGRNField("OGRN", "OGRN", "ОГРН", "ОГРН ЮЛ от имени которого подаётся заявление", 0, 13, "", DescrFlags.None);
        public static readonly DescDateField DtOGRN = new DescDateField("DtOGRN", "dtogrn", "ДатаОГРН", "Дата присвоения ОГРН", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
    }
}
