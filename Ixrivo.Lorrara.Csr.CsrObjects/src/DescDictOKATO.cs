/*
 * Describes the OKATO classifier as four string fields and a Description keyed on Kod.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictOKATO
    { 
        /// <summary>
        /// Kod and KodR both carry DescrFlags.PrimaryKey, so a row is told apart by the pair;
        /// Description takes KodR, not NAIM, as its last column.
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 11, 11, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField KodR = new DescStringField("KodR", "KodR", "", "", 1, 1, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 150, "");
        public static readonly DescStringField CENTR = new DescStringField("CENTR", "CENTR", "", "", 0, 80, "");
        public static readonly DescDict Description = new DescDict("OKATO", "OKATO", "", "КЛАССИФИКАТОР  ОБЪЕКТОВ АДМИНИСТРАТИВНО-ТЕРРИТОРИАЛЬНОГО ДЕЛЕНИЯ (ОКАТО)", "Kod", false, "KodR");
    }
}
