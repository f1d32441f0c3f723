/*
 * Declares ten field descriptors of one dictionary, two of them date fields, and a DescDict built
 * from Id.Name and STNAME.Name. The date fields need System for DateTime and FrameworkCut for the
 * DateTimeExtension.MinDbDate value they pass.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictRDLSpKOAP
    {
        /// <summary>
        /// The member Id is constructed with "ID". Description reads Id.Name, so this member, not
        /// KOD, is the one it refers to.
        /// </summary>
        public static readonly DescStringField Id = new DescStringField("ID", "ID", "", "", 1, 10, "");
        public static readonly DescStringField KOD = new DescStringField("KOD", "KOD", "", "", 1, 6, "");
        public static readonly DescStringField NARUSHNAME = new DescStringField("NARUSHNAME", "NARUSHNAME", "", "", 1, 250, "");
        public static readonly DescDateField DTSTART = new DescDateField("DTSTART", "DTSTART", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate);
        /// <summary>
        /// Takes the same two DateTime values and MinDbDate as DTSTART, but is also flagged
        /// Nullable, which DTSTART is not.
        /// </summary>
        public static readonly DescDateField DTEND = new DescDateField("DTEND", "DTEND", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescStringField KOD23 = new DescStringField("KOD23", "KOD23", "", "", 1, 2, "");
        public static readonly DescStringField PRIM = new DescStringField("PRIM", "PRIM", "", "", 1, 500, "");
        public static readonly DescStringField NUMST = new DescStringField("NUMST", "NUMST", "", "", 1, 10, "");
        public static readonly DescStringField NUMVST = new DescStringField("NUMVST", "NUMVST", "", "", 1, 10, "");
        public static readonly DescStringField STNAME = new DescStringField("STNAME", "", "", "", 0, 1000, "");

        public static readonly DescDict Description = new DescDict("RDL_SPKOAP", "", "", "РДЛ. Справочник «Квалификация» кодов статей КоАП их части, используемые при дисквалификации",
            Id.Name, false, STNAME.Name);
    }
}
