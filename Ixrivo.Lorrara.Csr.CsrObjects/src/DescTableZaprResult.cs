/*
 * DescTableZaprResult describes a search result with a NotStore Description and two fields
 * repeated from other tables: NZA, as in DescTableZaprPerson, and the Key field Num, as in
 * DescTableZaprDoc.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Сведения о результате выполнения поиска по запросу на получение сведений из ЕГРЮЛ/ЕГРИП - DescTableZaprResult</summary>
    public static class DescTableZaprResult
    {
        public static readonly DescTable Description = new DescTable("ZaprResult", "", 
            "", // xml-элемент cообщения 
            "Сведения о результате выполнения поиска по запросу", DescrFlags.NotStore, TablePrefix.Vxod); 
        /// <summary>
        /// NZA is declared as DescStringField but built as DescNZAField, so only the string
        /// descriptor's members are visible through it.
        /// </summary>
        public static readonly DescStringField NZA = new DescNZAField("NZA", "", "0000001", "Основной номер записи об аккредитации (НЗА) филиала/представительства", 11, 11, "", DescrFlags.NotStore);
        public static readonly DescLongField Num = new DescLongField("Num", "Num", "УнНомДан", "Ссылка на уникальный идентификатор лица, к которому относится документ", 0, 999999999, 0, DescrFlags.Key);
    }
}
