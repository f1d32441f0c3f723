/*
 * Static descriptors for SP_OUTDOKFORM_OTKAZ, the documents listed as absent on a refusal under
 * item A. It has fields for an ID, a registration form code and a decision text, each with a
 * Russian caption in the fourth string.
 */
using Ixrivo.Lorrara.Csr.Objects;


namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpOutDokFormOtkaz
    {
        public static readonly DescLongField Id = new DescLongField("ID", "ID", "", "Идентификатор записи (seq)", 1L, 38L, 0L);
        public static readonly DescStringField KodForm = new DescStringField("KOD_FORM", "", "", "Код формы регистрации", 0, 10, "");
        public static readonly DescStringField NameDoc = new DescStringField("NAME_DOC", "", "", "Текст решения об отказе", 0, 4000, "");
        public static readonly DescDict Description = new DescDict("SP_OUTDOKFORM_OTKAZ", "", "", "Справочник списка отсутствующих документов при отказе по п.А", "ID", false, "NAME_DOC");
    }
}
