/*
 * Describes a dictionary of IdVidAdm codes with a Name for each.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpAdmVid
    {
        public static readonly DescLongField IdVidAdm = new DescLongField("IdVidAdm", "IdVidAdm", "", "", 0, 999999999, 0);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        /// <summary>
        /// The second string, "SpVidAdm", orders its parts differently from the class and the first
        /// string.
        /// </summary>
        public static readonly DescDict Description = new DescDict("SpAdmVid", "SpVidAdm", "", "Справочник видов административных наказаний", "IdVidAdm", false, "Name");
    }
}
