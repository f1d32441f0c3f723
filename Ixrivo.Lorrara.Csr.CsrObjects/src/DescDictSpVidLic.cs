using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// справочник видов лицензируемой деятельности
    /// </summary>
    public static class DescDictSpVidLic
    {
        /// <summary>
        /// Id
        /// </summary>
        public static readonly DescLongField IdVidLic = new DescLongField("IdVidLic", "IdVidLic", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        /// <summary>
        /// код вида лицензируемой деятельности
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 7, "");
        /// <summary>
        /// именование вида лицензируемой деятельности (сокращенное)
        /// </summary>
        public static readonly DescStringField NameK = new DescStringField("NameK", "NameK", "", "", 0, 100, "");
        /// <summary>
        /// наименование вида лицензируемой деятельности
        /// </summary>
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 1500, "");
        /// <summary>
        /// Free-form note on a licensed activity kind, at most 250 characters and allowed to be
        /// empty. Unlike Kod, NameK and Name it carries no summary. The declaration is kept
        /// alongside the other columns, so the descriptor lists it with the rest of the table.
        /// </summary>
        public static readonly DescStringField COMENT = new DescStringField("COMENT", "COMENT", "", "", 0, 250, "");

        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("SpVidLic", "SpVidLic", @"", "Справочник видов лицензируемой деятельности", "IdVidLic", false, "NameK");
    }
}
