/*
 * Describes the table of the headcount of foreign citizens working at a branch or representative
 * office, with the count and the position of the person who approved it.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableWorkCount
    {
        public static readonly DescTable Description = new DescTable("WorkCount", "", "1070000", "Сведения о численности иностранных граждан, являющихся работниками филиала/ представительства", DescrFlags.None, TablePrefix.FP);
        /// <summary>
        /// Count is a DescFloatField with bounds 0 and 999999999 and a null default.
        /// </summary>
        public static readonly DescFloatField Count = new DescFloatField("Count", "", "1070100", "Численность иностранных граждан, являющихся работниками филиала / представительства иностранного юридического лица", 0, 999999999, null, DescrFlags.Nullable);
        public static readonly DescStringField Dolgn = new DescStringField("Dolgn", "", "1070202", "Сведения о лице, согласовавшем численность иностранных граждан(Должность)", 0, 1000, "");
    }
}
