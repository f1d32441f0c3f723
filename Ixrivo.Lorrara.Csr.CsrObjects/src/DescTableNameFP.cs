/*
 * Describes the table of a branch or representative office's name: the legal form from dictionary
 * SpOPF, and the full and short names.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableNameFP
    {
        //таблица 'Наименование филиала/представительства'
        public static readonly DescTable Description = new DescTable("Name", "", "СведНаимВкл", "Сведения о наименовании филиала/представительства ", TablePrefix.FP);
        //поля таблицы 'Наименование филиала/представительства'
        public static readonly DescLongFieldSpr IdOPF = new DescLongFieldSpr("IdOPF", "", "ОПФ", "Сведения об организационно-правовой форме", CSRDict.SpOPF);
        /// <summary>
        /// NameP passes bounds 1 and 1000 with DescrFlags.None, while NameC passes 1 and 510 and is
        /// flagged Nullable.
        /// </summary>
        public static readonly DescStringField NameP = new DescStringField("NameP", "", "НаимЮЛПолн", "Полное наименование филиала/представительства иностранного юридического лица", 1, 1000, "", DescrFlags.None);
        public static readonly DescStringField NameC = new DescStringField("NameC", "", "НаимЮЛСокр", "Сокращенное наименование филиала/представительства иностранного юридического лица", 1, 510, "", DescrFlags.Nullable);
    }
}
