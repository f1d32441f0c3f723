/*
 * DescTableZaprFL describes a requesting natural person: a Description passed DescrFlags.NotStore
 * and seven field descriptors that match the same-named fields of DescTableZaprPerson argument for
 * argument.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Сведения о просителе - ФЛ - DescTableZaprFL </summary>
    public static class DescTableZaprFL
    {
        public static readonly DescTable Description = new DescTable("ZaprFL", "VxodFL", "", "Сведения о просителе - ФЛ", DescrFlags.NotStore, TablePrefix.Vxod);

        public static readonly DescStringField FamFL = new DescStringField("FamFL", "FamFl", "", "Фамилия", 0, 100, "");
        public static readonly DescStringField NameFL = new DescStringField("NameFL", "NameFl", "", "Имя", 0, 100, "");
        public static readonly DescStringField OtchFL = new DescStringField("OtchFL", "OtchFl", "", "Отчество", 0, 100, "");
        public static readonly DescStringField SerDok = new DescStringField("SerDok", "SerDok", "", "Серия документа", 0, 25, "");
        public static readonly DescStringField NumDok = new DescStringField("NumDok", "NumDok", "", "Номер документа", 0, 25, "");
        /// <summary>
        /// DtDok here has no Nullable flag, unlike DescTableVxodGDok.DtDok, but it shares that
        /// field's two DateTime values and DateTimeExtension.MinDbDate.
        /// </summary>
        public static readonly DescDateField DtDok = new DescDateField("DtDok", "DtDok", "", "Дата выдачи документа", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate); 
        public static readonly DescStringField NameOrg = new DescStringField("NameOrg", "NameOrg", "", "Наименование органа, выдавшего документ", 0, 255, "");
    }
}
