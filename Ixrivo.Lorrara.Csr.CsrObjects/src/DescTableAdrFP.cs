namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //описание структуры сведений о местонахождении филиала/ представительства на территории Российской Федерации
    public static class DescTableAdrFP
    {

        /// <summary>
        /// Describes the address table; FL on the next line uses TablePrefix.UL instead of FP.
        /// </summary>
        public static readonly DescTable Description = new DescTable("Adr", "", "1040400", "Адрес места нахождения филиала / представительства на территории Российской ", DescrFlags.None, TablePrefix.FP);
        /// <summary>
        /// Flagged NotStore.
        /// </summary>
        public static readonly DescTable FL = new DescTable("FL", "FL", "СведФЛ", "Сведения о физическом лице, чей адрес является адресом юридического лица", DescrFlags.NotStore, TablePrefix.UL);
    }
}
