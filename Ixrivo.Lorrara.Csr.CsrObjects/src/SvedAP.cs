/*
 * Holds only descriptors for administrative-case rows: DescTableSvedAP names the table, and
 * DescrRecSvedAP defines one static descriptor per column, each created once. RecNarushitel
 * attaches these rows through LinkedSvedAP, and its ChangeNum rewrites their NumUchr, the column
 * that ties a row to its offender. Many columns mirror SvedUK's: a link column, an actuality flag,
 * a starting article kept next to the current one, and the offender's name, address and case
 * status.
 */
using System;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.FrameworkCut.Internals;


namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public static class DescTableSvedAP
	{
		public static readonly DescTable Description = new DescTable(
			"SvedAP", "SvedAP", "", "Сведения об административном производстве");
	}

	public static class DescrRecSvedAP
	{
		/// <summary>
		/// IdAP is given -100 as its first numeric argument, where most long fields here are given
		/// 0; IdUK in SvedUK uses the same value.
		/// </summary>
		public static readonly DescLongField IdAP = new DescLongField(
			"IdAP",
			"IdAP",
			"IdAP",
			"Идентификатор адм.нарушения",
			-100,
			999999999999999999,
			0
		);
		/// <summary>
		/// Both of its other names are empty, as on every NumUchr descriptor in these files.
		/// </summary>
		public static readonly DescLongField NumUchr = new DescLongField("NumUchr", "", "", "Связка с нарушителем", 0, 999999999999999999, 0);
		/// <summary>
		/// The 0 and 1 passed here match the two states in the description.
		/// </summary>
		public static readonly DescLongField PrAct = new DescLongField(
			   "PrAct", "PrAct", "PrAct", "Актуальность АП (0 – нет; 1 – да.)", 0, 1, 0);
		public static readonly DescStringField StKOAP = new DescStringField("StKOAP", "StKOAP", "StKOAP", "Статья КоАП", 0, 100, "");
		/// <summary>
		/// The starting article has empty second and third names, while the current article StKOAP
		/// has both, the same split as StUKBegin and StUK.
		/// </summary>
		public static readonly DescStringField StKOAPBegin = new DescStringField("StKOAPBegin", "", "", "Статья КоАП начальная", 0, 100, "");
		public static readonly DescStringField NaznAN = new DescStringField("NaznAN", "NaznAN", "NaznAN", "Назначение административного наказания", 0, 100, "");
		public static readonly DescStringField NumDokOtmAP = new DescStringField("NumDokOtmAP", "NumDokOtmAP", "NumDokOtmAP", "Номер документа об отмене АН", 0, 100, "");
		public static readonly DescDateField DtDokOtmAP = new DescDateField(
			"DtDokOtmAP", "DtDokOtmAP", "DtDokOtmAP", "Дата документа об отмене АН",
			new DateTime(2002, 7, 1), new DateTime(3900, 7, 1));
		public static readonly DescStringField SvedNarush = new DescStringField("SvedNarush", "SvedNarush", "SvedNarush", "Сведения о нарушителе", 0, 100, "");
		public static readonly DescStringField NumDela = new DescStringField("NumDela", "NumDela", "NumDela", "номер дела об АП", 0, 100, "");
		public static readonly DescStringField NUMPROT = new DescStringField(
			"NUMPROT", "НомПрот", "НомПрот", "Номер протокола", 0, 50, "");
		/// <summary>
		/// DateTime.Today and DateTime.Now are read once, when the static fields are initialized,
		/// so a process that runs past midnight keeps the earlier day as this descriptor's upper
		/// argument and default.
		/// </summary>
		public static readonly DescDateField DTPROT = new DescDateField(
			"DTPROT", "ДтПрот", "ДтПрот", "Дата протокола", new DateTime(1900, 1, 1), DateTime.Today, DateTime.Now);
		public static readonly DescStringField NAMEPOST = new DescStringField(
			"NAMEPOST", "NAMEPOST", "NAMEPOST", "Вид (наименование) постановления", 0, 250, "");
		/// <summary>
		/// The third name here is its own and differs from the one NUMPROT uses.
		/// </summary>
		public static readonly DescStringField NUMPOST = new DescStringField(
			"NUMPOST", "НомПост", "НомПост", "Номер постановления (документа)", 0, 50, "");
		/// <summary>
		/// Same as DTPROT: both clock values are fixed at initialization.
		/// </summary>
		public static readonly DescDateField DTPOST = new DescDateField(
			"DTPOST", "ДтПост", "ДтПост", "Дата постановления (документа)", new DateTime(1900, 1, 1), DateTime.Today, DateTime.Now);
		public static readonly DescFloatField SUMMA = new DescFloatField(
			"SUMMA", "СуммаПост", "СуммаПост", "Сумма штрафа, подлежащая уплате по постановлению", 0, 999999999999, 0);
		public static readonly DescFloatField SUMMAOB = new DescFloatField(
			"SUMMAOB", "СуммаОб", "СуммаОб", "Сумма адм.штрафа, подлежащая уплате по результатам обжалования", 0, 999999999999, 0);
		public static readonly DescFloatField SUMMAREAL = new DescFloatField(
			"SUMMAREAL", "СуммУпл", "СуммУпл", "Сумма уплаченного адм.штрафа (тыс. руб.)", 0, 999999999999, 0);
		public static readonly DescLongField VidOrg = new DescLongField(
			"VidOrg", "VidOrg", "VidOrg", "вид органа, вынесшего постановление", 0, 999999999999, 0);
		public static readonly DescLongField PrRassm = new DescLongField(
			"PrRassm", "PrRassm", "PrRassm", "вид постановления", 0, 999999999999, 0);
		public static readonly DescLongField VidNakaz = new DescLongField(
			"VidNakaz", "VidNakaz", "VidNakaz", "Вид наказания", 0, 999999999999, 0);
		/// <summary>
		/// Unlike DescrNarushitel.IFNS, which is Nullable, this one carries DescrFlags.KodeField;
		/// both use the SOUN1 dictionary and an empty third name.
		/// </summary>
		public static readonly DescStringFieldSpr IFNS = new DescStringFieldSpr(
			"IFNS", "IFNS", "", "ТКод НО дела об АП", 0, 9999, "", CSRDict.SOUN1, DescrFlags.KodeField);
		/// <summary>
		/// VidNarush, ResObj, KodSAP and KodPrekrAP each pair a dictionary with
		/// DescrFlags.Nullable.
		/// </summary>
		public static readonly DescStringFieldSpr VidNarush = new DescStringFieldSpr(
			"VidNarush", "ВидНаруш", "ВидНаруш", "Вид нарушения", 0, 100, "", CSRDict.AP_VidNarush, DescrFlags.Nullable);
		public static readonly DescStringFieldSpr ResObj = new DescStringFieldSpr(
			"ResObj", "РезОбж", "РезОбж", "Результат обжалования", 0, 100, "", CSRDict.AP_ResObj,
			DescrFlags.Nullable);
		public static readonly DescStringField NumUved = new DescStringField(
			"NumUved", "НомУвед", "НомУвед", "Номер Уведомления", 0, 100, "");
		public static readonly DescDateField DtUved = new DescDateField(
			"DtUved", "ДатаУвед", "ДатаУвед", "Дата Уведомления", new DateTime(2002, 7, 1),
			new DateTime(3900, 7, 1));
		public static readonly DescStringFieldSpr KodSAP = new DescStringFieldSpr(
			"KodSAP", "Сап", "Сап", "Код нарушения из справочника САП", 0, 100, "", CSRDict.AP_SpSap,
			DescrFlags.Nullable);
		public static readonly DescStringFieldSpr KodPrekrAP = new DescStringFieldSpr(
			"KodPrekrAP", "KodPrekrAP", "KodPrekrAP", "обстоятельство прекращения пр-ва по делу об АП из справочника mdm_local.thes_skoppd", 0, 100, "", CSRDict.AP_Spskoppd,
			DescrFlags.Nullable);
		/// <summary>
		/// Both GUID descriptors are Nullable and have empty second and third names.
		/// </summary>
		public static readonly DescGuidField FolderGUIDAP = new DescGuidField(
			"FolderGUIDAP", "", "", "GUID документа (Поступает из ПП АП)", DescrFlags.Nullable);
		public static readonly DescGuidField FolderGUID = new DescGuidField(
			"FolderGUID", "", "", "Ид FolderGUID", DescrFlags.Nullable); 

		/// <summary>
		/// FIONarush leaves its third name empty, while AdresText fills all three; SvedUK declares
		/// the same pair with the same arguments.
		/// </summary>
		public static readonly DescStringField FIONarush = new DescStringField("FIONarush", "FIONarush", "", "ФИО нарушителя", 0, 1000, "");
		public static readonly DescStringField AdresText = new DescStringField("AdresText", "AdresText", "AdresText", "Адрес техт", 0, 1000, "");

		/// <summary>
		/// The status id and name pair is declared identically in DescrRecSvedUK.
		/// </summary>
		public static readonly DescLongField IdStatusDela = new DescLongField(
			"IdStatusDela", "IdStatusDela", "IdStatusDela", "ID статуса дела", 0, 999999999999, 0);
		public static readonly DescStringField NameStatusDela = new DescStringField("NameStatusDela",
			"NameStatusDela", "NameStatusDela", "Наименование статуса дела", 0, 1000, "");
	}

}
