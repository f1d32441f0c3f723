/*
 * Same shape as the other SpDiskv dictionaries: Id and Name descriptors, then a DescDict whose
 * first two arguments differ, here "SpDiskvResh" and "Sp_Resh_Diskv". Name gets 250 as its second
 * number.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Справочник видов решений о дисквалификации (на основе Sp_Resh_Diskv)
    public static class DescDictSpDiskvResh 
    {
        /// <summary>Id записи</summary>
        public static readonly DescLongField Id = new DescLongField("Id", "id", "", "", 0, 999999999, 0);
        /// <summary>Наименование</summary>
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 250, "");

        public static readonly DescDict Description = new DescDict("SpDiskvResh", "Sp_Resh_Diskv",
                    "", "Справочник видов решений о дисквалификации", Id.Name, false, Name.Name);
    }
}
