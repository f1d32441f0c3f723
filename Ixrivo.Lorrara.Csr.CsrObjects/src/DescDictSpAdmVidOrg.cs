/*
 * Describes a dictionary of IdVidOrg codes and names, laid out like the other SpAdm dictionaries,
 * with Name passing 0, 255.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpAdmVidOrg
    {
        public static readonly DescLongField IdVidOrg = new DescLongField("IdVidOrg", "IdVidOrg", "", "", 0, 999999999, 0);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        /// <summary>
        /// The second string drops "Adm" and reads "SpVidOrg".
        /// </summary>
        public static readonly DescDict Description = new DescDict("SpAdmVidOrg", "SpVidOrg", "", "Справочник видов органов вынесших решение в отношении административных нарушений", "IdVidOrg", false, "Name");
    }
}
