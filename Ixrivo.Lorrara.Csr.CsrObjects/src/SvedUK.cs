/*
 * Describes criminal-case rows and the linked table that attaches them to one offender.
 * LinkedSvedUK receives the offender's Num and IdVidObj fields. TestFilter keeps rows whose
 * NumUchr equals Num, and CreateRecord makes a row that passes that test and, inside an incident,
 * gets a fresh negative Num and the offender's kind. RecNarushitel.ChangeNum rewrites NumUchr on
 * these rows so the filter keeps matching after renumbering.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.FrameworkCut.Internals;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public static class DescTableSvedUK
	{
		public static readonly DescTable Description = new DescTable("SvedUK", "SvedUK", "", "Сведения об уголовном производстве");
	}

	public static class DescrRecSvedUK
	{
		/// <summary>
		/// Given -100 as its first numeric argument, like IdAP.
		/// </summary>
		public static readonly DescLongField IdUK = new DescLongField(
			"IdUK",
			"IdUK",
			"IdUK",
			"Идентификатор уголовного дела",
			-100,
			999999999999999999,
			0
		);
		public static readonly DescLongField NumUchr = new DescLongField("NumUchr", "", "", "Связка с нарушителем", 0, 999999999999999999, 0);
		public static readonly DescLongField PrAct = new DescLongField(
		   "PrAct", "PrAct", "PrAct", "Актуальность УК (0 – нет; 1 – да.)", 0, 1, 0);
		/// <summary>
		/// NumLetter has an empty third name, unlike the date columns next to it.
		/// </summary>
		public static readonly DescStringField NumLetter = new DescStringField("NumLetter", "НомерПисьма", "", "Номер письма в следственные органы СК России", 0, 100, "");
		public static readonly DescDateField DtLetter = new DescDateField(
			"DtLetter", "ДатаПисьма", "ДатаПисьма", "Дата письма в следственные органы СК России",
			new DateTime(2002, 7, 1), new DateTime(3900, 7, 1));
		public static readonly DescDateField DtLetterVozvr = new DescDateField(
			"DtLetterVozvr", "ДатаПисьмаВозвр", "ДатаПисьмаВозвр", "Дата письма о возврате материалов без вынесения процессуального решения",
			new DateTime(2002, 7, 1), new DateTime(3900, 7, 1));
		public static readonly DescDateField DtPostUK = new DescDateField(
			"DtPostUK", "ДатаПостУК", "ДатаПостУК", "Дата постановления о возбуждении уголовного дела",
			new DateTime(2002, 7, 1), new DateTime(3900, 7, 1));
		public static readonly DescStringField StUK = new DescStringField("StUK", "СтатьяУК", "СтатьяУК", "Статья УК РФ", 0, 100, "");
		/// <summary>
		/// StUKBegin leaves both other names empty, the same split as StKOAPBegin against StKOAP.
		/// </summary>
		public static readonly DescStringField StUKBegin = new DescStringField("StUKBegin", "", "", "Статья УК РФ начальная", 0, 100, "");
		public static readonly DescDateField DtPostOtkazUK = new DescDateField(
			"DtPostOtkazUK", "ДатаПостОтказУК", "ДатаПостОтказУК", "Дата постановления об отказе в возбуждении ",
			new DateTime(2002, 7, 1), new DateTime(3900, 7, 1));
		public static readonly DescStringField OsnOtkaz = new DescStringField("OsnOtkaz", "ОснОтказ", "ОснОтказ", "Основание отказа в возбуждении", 0, 100, "");
		public static readonly DescDateField DtPostOtkazUKOb = new DescDateField(
			"DtPostOtkazUKOb", "ДатаПостОтказУКОб", "ДатаПостОтказУКОб", "Дата обжалования постановления об отказе",
			new DateTime(2002, 7, 1), new DateTime(3900, 7, 1));
		public static readonly DescStringField ResPostOtkazUKOb = new DescStringField("ResPostOtkazUKOb", "РезPostOtkazUKOb", "РезPostOtkazUKOb", "Результат обжалования постановления об отказе", 0, 100, "");
		public static readonly DescDateField DtPostPrekrUK = new DescDateField(
		   "DtPostPrekrUK", "ДатаПостПрекрУК", "ДатаПостПрекрУК", "Дата постановления о прекращении уголовного дела",
		   new DateTime(2002, 7, 1), new DateTime(3900, 7, 1));
		public static readonly DescDateField DtPostPriostUK = new DescDateField(
		   "DtPostPriostUK", "ДатаПостПриостУК", "ДатаПостПриостУК", "Дата постановления о приостановлении уголовного дела",
		   new DateTime(2002, 7, 1), new DateTime(3900, 7, 1));
		public static readonly DescDateField DtPrigovor = new DescDateField(
			"DtPrigovor", "ДатаПриговора", "ДатаПриговора", "Дата приговора суда",
			new DateTime(2002, 7, 1), new DateTime(3900, 7, 1));
		public static readonly DescFloatField SummPr = new DescFloatField(
			"SummPr", "СуммаПриговора", "СуммаПриговора", "Сумма штрафа по приговору суда", 0, 999999999999, 0);
		public static readonly DescStringField PrOsugd = new DescStringField("PrOsugd", "PrOsugd", "PrOsugd", "Признак осужденного лица", 0, 100, "");
		/// <summary>
		/// Gets 0 and 4 as its numeric arguments, the same as IFNSFL in DescrFLNarushitel.
		/// </summary>
		public static readonly DescStringField IFNSUK = new DescStringField("IFNSUK", "КодНОУК", "КодНОУК", "Код НО УК", 0, 4, "");
		public static readonly DescStringField FIODL = new DescStringField("FIODL", "ФИОДЛ", "ФИОДЛ", "ФИО должностного лица, направляющего материалы", 0, 200, "");

		public static readonly DescStringField FIONarush = new DescStringField("FIONarush", "FIONarush", "", "ФИО нарушителя", 0, 1000, "");
		public static readonly DescStringField AdresText = new DescStringField("AdresText", "AdresText", "AdresText", "Адрес техт", 0, 1000, "");

		public static readonly DescLongField IdStatusDela = new DescLongField(
			"IdStatusDela", "IdStatusDela", "IdStatusDela", "ID статуса дела", 0, 999999999999, 0);
		public static readonly DescStringField NameStatusDela = new DescStringField("NameStatusDela",
			"NameStatusDela", "NameStatusDela", "Наименование статуса дела", 0, 1000, "");
	}

	public class LinkedSvedUK : LinkedTable<RecSvedUK>
	{
		/// <summary>
		/// Passes the offender's Num and IdVidObj fields to the base class along with fixed
		/// arguments.
		/// </summary>
		public LinkedSvedUK(IntField fNum, IntField fVid)
			: base(fNum, fVid, 0, "SvedUK", DescTableSvedUK.Description, null)
		{
		}

		/// <summary>
		/// Builds a row from BaseTable and ties it to this offender by copying the current Num into
		/// NumUchr, so TestFilter accepts it. When the row's root is not a CSRObjectIncident, the
		/// method returns at that point, leaving Num, IdVidObj and PrAct as BaseTable set them.
		/// </summary>
		public override Record CreateRecord()
		{
			RecSvedUK rec = (RecSvedUK)BaseTable.CreateRecord();
			rec.NumUchr.Value = FNum.Value;
			var incident = rec.RootCSRObject as CSRObjectIncident;
			if (incident != null)
			{
				// minNum starts at 0, so the result is always -1 or lower. For example, offender
				// and case-row numbers 3, -2 and 5 give minNum -2 and a row number of -3. With only
				// positive numbers the row gets -1.
				int minNum = 0;
				// Offenders across the whole incident are scanned, not only this one.
				foreach (RecNarushitel narush in incident.Narushitel)
				{
					if (minNum > narush.Num.Value)
						minNum = narush.Num.Value;
				}
				// Case rows come from incident.SvedUK rather than from this linked table.
				foreach (RecSvedUK uk in incident.SvedUK)
				{
					if (minNum > uk.Num.Value)
						minNum = uk.Num.Value;
				}
				// A number below every offender and case-row number keeps the new row from
				// clashing with an existing offender's Num or with another case row's.
				rec.Num.Value = minNum - 1;
				// FVid can be null; IdVidObj then keeps the value BaseTable gave it.
				if (FVid != null)
					rec.IdVidObj.Value = FVid.Value;
				// New rows start as current: per the description, 1 means yes.
				rec.PrAct.Value = 1;
			}
			return rec;
		}

		/// <summary>
		/// A row belongs to this offender only while its NumUchr equals the offender's current Num;
		/// IdVidObj is not compared.
		/// </summary>
		protected override bool TestFilter(Record r)
		{
			return ((RecSvedUK)r).NumUchr.Value == FNum.Value;
		}
	}
}
