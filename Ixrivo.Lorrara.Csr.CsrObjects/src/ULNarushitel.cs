/*
 * Defines the record for a legal-entity offender: descriptors sit in DescrULNarushitel, and
 * RecULNarushitel combines entity details, address, three fields and a nested RecFLNarushitel for
 * the official, which itself holds another legal-entity block.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.FrameworkCut.Internals;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public static class DescrULNarushitel
	{
		public static readonly DescTable Description = new DescTable("DescrULNarushitel", "DescrULNarushitel", "НомЗап", "Сведения о нарушителе ЮЛ");
		public static readonly DescTable SvedUL = new DescTable("SvedUL", "SvedUL", "", "Сведения о нарушителе ЮЛ");

		/// <summary>
		/// Same arguments as DescrNarushitel.IFNS.
		/// </summary>
		public static readonly DescStringFieldSpr IFNS = new DescStringFieldSpr(
			"IFNS", "IFNS", "", "Текущий НО, работающий по делу", 0, 9999, "", CSRDict.SOUN1,
			DescrFlags.Nullable);
		/// <summary>
		/// The field is named SvedAdrUL, but its descriptor's names are SvedAdr.
		/// </summary>
		public static readonly DescTable SvedAdrUL = new DescTable("SvedAdr", "SvedAdr", "", "Сведения о адресе нарушителя ЮЛ");
		public static readonly DescTable SvedDLFL = new DescTable("SvedDLFL", "SvedDLFL", "", "Сведения о нарушителе должностном лице");
		/// <summary>
		/// The third name equals the dictionary name SpVidDolg rather than the second name.
		/// </summary>
		public static readonly DescLongFieldSpr VIDDOLG = new DescLongFieldSpr(
			"VIDDOLG", "ВидДолжн", "SpVidDolg", "Вид должности ФЛ (по SpVidDolg), в отношении которого возбуждено дело об адм. правонарушении",
			0, 100, 0, CSRDict.SpVidDolg);
		public static readonly DescStringField DOLG = new DescStringField("DOLG", "Должн", "Должн", "Должность", 0, 150, "");
	}

	public class RecULNarushitel : Record
	{
		#region Поля
		public readonly StringFieldSpr IFNS = new StringFieldSpr(DescrULNarushitel.IFNS);
		public readonly LongFieldSpr VIDDOLG = new LongFieldSpr(DescrULNarushitel.VIDDOLG);
		public readonly StringField DOLG = new StringField(DescrULNarushitel.DOLG);
		#endregion

		public RecordRUL SvedUL = new RecordRUL(DescrULNarushitel.SvedUL);
		public RecordAdr SvedAdrUL = new RecordAdr(DescrULNarushitel.SvedAdrUL);
		public RecFLNarushitel SvedDLFL = new RecFLNarushitel(DescrULNarushitel.SvedDLFL);

		/// <summary>
		/// Registration order: entity, address, the three fields, then the official's record.
		/// </summary>
		public RecULNarushitel(DescTable table)
			: base(table)
		{
			AddRecord(SvedUL);
			AddRecord(SvedAdrUL);
			AddField(IFNS);
			AddField(VIDDOLG);
			AddField(DOLG);
			AddRecord(SvedDLFL);
		}
	}
}
