/*
 * Declares a long Id and a string Name descriptor, then a DescDict whose first two arguments
 * differ, "SpDiskvPrichIskl" and "Sp_Prich_Iskl", and which refers to both fields by Name.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Справочник причин исключения записи о дисквалификации (на основе Sp_Prich_Iskl)
    public static class DescDictSpDiskvPrichIskl 
    {
        /// <summary>Id записи</summary>
        public static readonly DescLongField Id = new DescLongField("Id", "id", "", "", 0, 999999999, 0);
        /// <summary>Наименование</summary>
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 100, "");

        public static readonly DescDict Description = new DescDict("SpDiskvPrichIskl", "Sp_Prich_Iskl",
                    "", "Справочник причин ючения записи о дисквалификации", Id.Name, false, Name.Name);
    }
}
