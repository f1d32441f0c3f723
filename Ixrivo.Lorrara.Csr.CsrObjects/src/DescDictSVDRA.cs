/*
 * Static descriptors for the SVDRA dictionary of document kinds used in the state accreditation of
 * foreign legal entities' branches and representative offices. It has the same field set and
 * arguments as SFPST, except that Kod passes 5 where SFPST passes 3.
 */
using System;
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public static class DescDictSVDRA
	{
		public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 5, "", DescrFlags.PrimaryKey);
		public static readonly DescStringField Naim = new DescStringField("Naim", "NAIM", "", "", 0, 500, "");
		public static readonly DescStringField NaimK = new DescStringField("NaimK", "NAIMK", "", "", 0, 100, "");
		/// <summary>
		/// DtStart is flagged PrimaryKey together with Kod, and DtEnd is flagged Nullable, matching
		/// SFPST and SPVZRA.
		/// </summary>
		public static readonly DescDateField DtStart = new DescDateField("DtStart", "DATAN", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.PrimaryKey);
		public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "DATAK", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
		public static readonly DescStringField Coment = new DescStringField("Coment", "COMENT", "", "", 0, 500, "");
		public static readonly DescDict Description = new DescDict("SVDRA", "SVDRA", "", "Справочник видов документов, используемых при государственной аккредитации филиалов и представительств иностранных юридических лиц", "Kod", false, "Naim");
	}
}
