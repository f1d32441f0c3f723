/*
 * Static descriptors for the SFPST dictionary on the accreditation state of a foreign legal
 * entity's branch or representative office. Kod and DtStart both carry DescrFlags.PrimaryKey, but
 * the DescDict names only Kod.
 */
using System;
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public static class DescDictSFPST
	{
		public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 3, "", DescrFlags.PrimaryKey);
		public static readonly DescStringField Naim = new DescStringField("Naim", "NAIM", "", "", 0, 500, "");
		public static readonly DescStringField NaimK = new DescStringField("NaimK", "NAIMK", "", "", 0, 100, "");
		/// <summary>
		/// DtStart and DtEnd pass the same two dates and DateTimeExtension.MinDbDate. Only their
		/// flags differ: PrimaryKey on DtStart and Nullable on DtEnd.
		/// </summary>
		public static readonly DescDateField DtStart = new DescDateField("DtStart", "DATAN", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.PrimaryKey);
		public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "DATAK", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
		public static readonly DescStringField Coment = new DescStringField("Coment", "COMENT", "", "", 0, 500, "");
		public static readonly DescDict Description = new DescDict("SFPST", "SFPST", "", "Справочник сведений о состоянии аккредитации филиала, представительства иностранного юридического лица", "Kod", false, "Naim");
	}
}
