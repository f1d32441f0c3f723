/*
 * Declares the table and three column descriptors for offender status rows; ResObrZapNar repeats
 * DescrNarushitel's names and dictionary, and NumUchr links each row to an offender.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.FrameworkCut.Internals;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public static class DescTableSvedStatusNarush
	{
		public static readonly DescTable Description = new DescTable("SvedStatusNarush", "SvedStatusNarush", "",
				"Сведения о статусах и должн.лицах, внесших нарушителя");
	}

	public static class DescRecSvedStatusNarush
	{
		public static readonly DescStringFieldSpr ResObrZapNar = new DescStringFieldSpr(
			"ResObrZapNar", "РезОбрЗапНар", "РезОбрЗапНар", "Результат обработки записи о нарушителе", 0, 100, "", CSRDict.AP_StatusNar);

		/// <summary>
		/// Unlike the same-named field in DescrNarushitel, this one is flagged
		/// DescrFlags.PrimaryKey.
		/// </summary>
		public static readonly DescLongField IdDL_ChangeStatus = new DescLongField(
			"IdDL_ChangeStatus", "IdDL_ChangeStatus", "IdDL_ChangeStatus", "Идентификатор должн.лица, меняющего статус нарушителя", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);

		public static readonly DescLongField NumUchr = new DescLongField("NumUchr", "", "", "Связка с нарушителем", 0, 999999999999999999, 0);
	}
}
