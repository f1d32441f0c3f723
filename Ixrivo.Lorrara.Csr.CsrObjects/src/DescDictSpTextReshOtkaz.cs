/*
 * Static descriptors for SP_TEXTRESH_OTKAZ, the texts of refusal decisions per registration form
 * code. It is shaped like SpOutDokFormOtkaz, with an added PrzAutoResh field.
 */
using Ixrivo.Lorrara.Csr.Objects;


namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpTextReshOtkaz
    {
        /// <summary>
        /// Per its caption, Id refers to a refusal kind in the r$sp_osn_otkaz23 dictionary, which
        /// DescDictSP_OSN_OTKAZ23 describes.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField("ID", "ID", "", "Ид вида отказа(по справочнику r$sp_osn_otkaz23)", 1L, 38L, 0L);
        public static readonly DescStringField KodForm = new DescStringField("KOD_FORM", "", "", "Код формы регистрации", 0, 10, "");
        public static readonly DescStringField NameTextResh = new DescStringField("NAME_TEXT_RESH", "", "", "Текст решения об отказе", 0, 4000, "");
        /// <summary>
        /// Per its caption, 0 forbids an automatic decision and 1 allows it. The field passes 0L
        /// and 3L.
        /// </summary>
        public static readonly DescLongField PrzAutoResh = new DescLongField("PRZ_AUTO_RESH", "", "", "Признак формирования авторешения(0-запрещено, 1-разрешено)", 0L, 3L, 0L);
        public static readonly DescDict Description = new DescDict("SP_TEXTRESH_OTKAZ", "", "", "Справочник текста решения об отказе", "ID", false, "NAME_TEXT_RESH");
    }
}
