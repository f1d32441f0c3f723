/*
 * Declares Id and Name descriptors with XML summaries and a DescDict built from them after both
 * are initialized. Its two leading strings are "SpDiskvlZap" and "Sp_Diskl_Zap".
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Справочник состояний записи о дисквалификации (на основе Sp_Diskl_Zap)
    public static class DescDictSpDiskvlZap 
    {
        /// <summary>Id записи</summary>
        public static readonly DescLongField Id = new DescLongField("Id", "id", "", "", 0, 999999999, 0);
        /// <summary>Наименование</summary>
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 50, "");

        public static readonly DescDict Description = new DescDict("SpDiskvlZap", "Sp_Diskl_Zap",
                    "", "Справочник состояний записи о дисквалификации", Id.Name, false, Name.Name);
    }
}
