/*
 * Models one offender within an incident: DescrNarushitel supplies the descriptors, and
 * RecNarushitel combines its own fields with four linked tables of case, status and check rows and
 * two nested records for a natural-person or legal-entity offender. The linked tables receive the
 * record's Num and IdVidObj fields, and their rows point back through a NumUchr value; for SvedUK
 * rows the link is NumUchr equal to Num. ChangeNum keeps that link intact when an offender is
 * renumbered, and ToString picks a display name from whichever nested record has one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.FrameworkCut.Internals;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public static class DescrNarushitel
	{
		public static readonly DescTable Narushitel = new DescTable(
			"Narushitel", "", "", "Сведения о НП-нарушителе");

		public static readonly DescDateField Dt_ChangeStatus = new DescDateField(
			"Dt_ChangeStatus", "Dt_ChangeStatus", "Dt_ChangeStatus", "Дата изменения статуса нарушителя",
		   new DateTime(2002, 7, 1), new DateTime(3900, 7, 1));
		public static readonly DescLongField IdDL_ChangeStatus = new DescLongField(
			"IdDL_ChangeStatus", "IdDL_ChangeStatus", "IdDL_ChangeStatus", "Идентификатор должн.лица, меняющего статус нарушителя", 0, 999999999999999999, 0);

		public static readonly DescLongField IdDL_ChangeSved = new DescLongField(
			"IdDL_ChangeSved", "IdDL_ChangeSved", "IdDL_ChangeSved", "Идентификатор должн.лица, меняющего сведения нарушителя", 0, 999999999999999999, 0);

		/// <summary>
		/// Num and IdVidObj both carry DescrFlags.Key, and RecNarushitel installs them over the
		/// inherited fields' descriptors. Num is given -1000 rather than 0 as its first numeric
		/// argument, unlike the other long fields here.
		/// </summary>
		public static readonly DescLongField Num = new DescLongField(
			"Num", "NuchrFirst", "УнНомУч", "Уникальный идентификатор учредителя (участника) в пределах одного юридического лица и вида учредителя (участника), сведения которого включаются из ЕГРЮЛ (при включении сведений в связи с ошибками)", -1000, 999999999, 0, DescrFlags.Key);

		public static readonly DescLongFieldSpr IdVidObj = new DescLongFieldSpr(
			"IdVidObj", "IdVidObj", "ВидУчредит", "Вид учредителя (участника) ", 0, 999999999, 0, CSRDict.SpVidUchr, DescrFlags.Key);
		public static readonly DescLongField IdIncident = new DescLongField(
			"IdIncident", "НомЗап", "НомЗап", "Номер инцидента", 0, 999999999999, 0);
		/// <summary>
		/// The 0 and 1 passed here match the two values the description lists.
		/// </summary>
		public static readonly DescLongField PrNarush = new DescLongField(
		   "PrNarush", "ПрНарушитель", "ПрНарушитель", "Признак выявления фактического наружителя (0 – нет; 1 – да.)", 0, 1, 0);
		
		public static readonly DescStringFieldSpr ResObrZapNar = new DescStringFieldSpr(
			"ResObrZapNar", "РезОбрЗапНар", "РезОбрЗапНар", "Результат обработки записи о нарушителе", 0, 100, "", CSRDict.AP_StatusNar);

		public static readonly DescStringFieldSpr TypeNar = new DescStringFieldSpr(
			"TypeNar", "ТипНар", "ТипНар", "Тип нарушителя", 0, 100, "", CSRDict.AP_TypeNar,
			DescrFlags.Nullable);

		public static readonly DescStringField PrULIP = new DescStringField(
			"PrULIP", "PrULIP", "PrULIP", "Признак ЮЛ/ИП", 0, 1, "");

		public static readonly DescStringFieldSpr IFNS = new DescStringFieldSpr(
			"IFNS", "IFNS", "", "Текущий НО, работающий по делу", 0, 9999, "", CSRDict.SOUN1,
			DescrFlags.Nullable);

		public static readonly DescTable FLNarushitel = new DescTable(
			"FLNarushitel", "FLNarushitel", "", "Сведения о нарушителе должнФЛ");
		public static readonly DescTable ULNarushitel = new DescTable(
			"ULNarushitel", "ULNarushitel", "", "Сведения о нарушителе ЮЛ");
	}

	[Serializable]
	public class RecNarushitel : RecordRegObj
	{
		public readonly LongField IdIncident = new LongField(DescrNarushitel.IdIncident);
		public readonly LongField PrNarush = new LongField(DescrNarushitel.PrNarush);

		public readonly StringField PrULIP = new StringField(DescrNarushitel.PrULIP);
		public readonly StringFieldSpr IFNS = new StringFieldSpr(DescrNarushitel.IFNS);
		public readonly StringFieldSpr ResObrZapNar = new StringFieldSpr(DescrNarushitel.ResObrZapNar);
		public readonly StringFieldSpr TypeNar = new StringFieldSpr(DescrNarushitel.TypeNar);

		//ChangeStatus
		public readonly DateField Dt_ChangeStatus = new DateField(DescrNarushitel.Dt_ChangeStatus);
		public readonly LongField IdDL_ChangeStatus = new LongField(DescrNarushitel.IdDL_ChangeStatus);

		//ChangeSved
		public readonly LongField IdDL_ChangeSved = new LongField(DescrNarushitel.IdDL_ChangeSved);

		public readonly LinkedSvedAP SvedAP;
		public readonly LinkedSvedUK SvedUK;
		public readonly LinkedSvedStatusNarush SvedStatusNarush;
		public readonly LinkedVXDProv_APN VXDProv;

		public RecFLNarushitel FLNarushitel = new RecFLNarushitel(DescrNarushitel.FLNarushitel);
		public RecULNarushitel ULNarushitel = new RecULNarushitel(DescrNarushitel.ULNarushitel);
				
		/// <summary>
		/// Num and IdVidObj are inherited. Their descriptors are replaced first, and these same
		/// field objects are then handed to each linked table, so a table such as LinkedSvedUK,
		/// which reads FNum.Value when filtering, follows later changes to Num.
		/// </summary>
		public RecNarushitel(CSRObject rootCSRObject)
			: base(DescrNarushitel.Narushitel, rootCSRObject)
		{
			Num.Description = DescrNarushitel.Num;
			IdVidObj.Description = DescrNarushitel.IdVidObj;

			AddField(IdIncident);
			AddField(PrNarush);

			AddField(PrULIP);
			AddField(IFNS);
			AddField(ResObrZapNar);
			AddField(TypeNar);

			AddField(Dt_ChangeStatus);
			AddField(IdDL_ChangeStatus);
			AddField(IdDL_ChangeSved);

			SvedUK = new LinkedSvedUK(Num, IdVidObj);
			AddTable(SvedUK);
			SvedAP = new LinkedSvedAP(Num, IdVidObj);
			AddTable(SvedAP);
			SvedStatusNarush = new LinkedSvedStatusNarush(Num, IdVidObj);
			AddTable(SvedStatusNarush);
			VXDProv = new LinkedVXDProv_APN(Num, IdVidObj);
			AddTable(VXDProv);

			AddRecord(FLNarushitel);
			AddRecord(ULNarushitel);
		}

		/// <summary>
		/// Returns the natural-person text if SvedFL renders non-empty, otherwise the legal-entity
		/// text, otherwise a fixed placeholder; the natural-person side wins when both are filled.
		/// </summary>
		public override string ToString()
		{
			string st = "Данные не заполнены";
			if (FLNarushitel.SvedFL.ToString() != "")
			{
				st = FLNarushitel.SvedFL.ToString();
			}
			else if (ULNarushitel.SvedUL.ToString() != "")
			{
				st = ULNarushitel.SvedUL.ToString();
			}
			return st;
		}

		/// <summary>
		/// Zero is rejected, and the record must belong to a CSRObjectIncident, because duplicates
		/// are looked up in that incident's Narushitel list. Example: renumbering an offender from
		/// 5 to 7 sets Num to 7 on other offenders of the same kind numbered 5, sets NumUchr to 7
		/// on every row this record's four tables yield, and finally lets the base class handle
		/// this record.
		/// </summary>
		public override void ChangeNum(int nyNum, int lev = 0)
		{
			if (nyNum == 0) throw new Exception("Новый номер объекта не может быть равен 0");
			var ci = RootCSRObject as CSRObjectIncident;
			if (ci == null) throw new Exception("Не задан RootCSRObject для таблицы " + ObjName);

			// Every other offender row with the same kind and number gets the new number too; this
			// one gets it last, in the base call. Without this, duplicates of the row would keep the
			// old number and lose their link.
			foreach (RecNarushitel item in ci.Narushitel.Where(r => r != this && r.IdVidObj.Value == IdVidObj.Value && r.Num.Value == Num.Value))
				item.Num.Value = nyNum;

			// Rows are repointed while this record's Num still holds the old value. Once the base
			// call has moved Num, a SvedUK row passes LinkedSvedUK.TestFilter again because
			// NumUchr and Num match.
			foreach (RecSvedAP Rec in SvedAP)
				Rec.NumUchr.Value = nyNum;

			foreach (RecSvedUK Rec in SvedUK)
				Rec.NumUchr.Value = nyNum;

			foreach (RecSvedStatusNarush Rec in SvedStatusNarush)
				Rec.NumUchr.Value = nyNum;

			foreach (RecVXDProv_APN Rec in VXDProv)
				Rec.NumUchr.Value = nyNum;

			base.ChangeNum(nyNum, lev);
		}		
	}
}
