/*
 * Describes the OKIN classifier: a Kod flagged PrimaryKey and a NAIM field.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictOKIN
    { 
        /// <summary>
        /// Declared before the fields, so it is built first; it gets the key only as the string
        /// "Kod", so it reads neither field.
        /// </summary>
        public static readonly DescDict Description = new DescDict("OKIN", "", "", "КЛАССИФИКАТОР  иностранных языков (ОКИН)", "Kod", false, "");
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 3, 3, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField Naim = new DescStringField("NAIM", "NAIM", "", "", 0, 150, "");
    }
}
