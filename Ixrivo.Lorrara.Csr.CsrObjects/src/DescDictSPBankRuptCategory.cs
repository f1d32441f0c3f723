/*
 * Declares five descriptors, two string and three long fields, followed by a DescDict that refers
 * to ID and Category through their Name properties.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSPBankRuptCategory
    {
        /// <summary>
        /// Constructed with "ID" first and "Kod" second, unlike the other fields here, whose first
        /// two arguments match. Description reads ID.Name.
        /// </summary>
        public static readonly DescLongField ID = new DescLongField("ID", "Kod", "", "", 0, 30, 0);
        public static readonly DescStringField Category = new DescStringField("CATEGORY", "CATEGORY", "", "", 0, 50, "");
        public static readonly DescStringField BankRuptCategory = new DescStringField("BANKRUPTCATEGORY", "BANKRUPTCATEGORY", "", "", 0, 50, "");
        public static readonly DescLongField IsUl = new DescLongField("ISUL", "ISUL", "", "", 0, 5, 0);
        public static readonly DescLongField IsFl = new DescLongField("ISFL", "ISFL", "", "", 0, 5, 0);
        public static readonly DescDict Description = new DescDict("SPBankRuptCategory", "", "", 
            "Справочник категорий должников ", ID.Name, false, Category.Name);
    }
}
