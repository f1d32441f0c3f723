/*
 * Declares descriptors for check rows kept per offender, which RecNarushitel attaches through
 * LinkedVXDProv_APN and re-points via NumUchr in ChangeNum. Every column has an empty second name.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.FrameworkCut.Internals;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public static class DescTableVXDProv_APN
	{
		public static readonly DescTable Description = new DescTable("VXDProv_APN", "VXDProv_APN", "", "Данные проверок по нарушителю");
	}

	public static class DescRecVXDProv_APN
	{
		public static readonly DescLongField NumUchr = new DescLongField("NumUchr", "", "", "Связка с нарушителем", 0, 999999999999999999, 0);
		/// <summary>
		/// TypeProv_ID and Result are looked up in two different dictionaries, SpProv_Apn and
		/// SpProvRes_Apn.
		/// </summary>
		public static readonly DescLongFieldSpr TypeProv_ID = new DescLongFieldSpr(
			"TypeProv_ID", "", "", "Тип проверки", 1, 100, 0, CSRDict.SpProv_Apn);
		public static readonly DescLongFieldSpr Result = new DescLongFieldSpr(
			"Result", "", "Результат", "Результат", 1, 100, 0, CSRDict.SpProvRes_Apn);
		/// <summary>
		/// ResultText shares the third name Результат with Result.
		/// </summary>
		public static readonly DescStringField ResultText = new DescStringField(
			"ResultText", "", "Результат", "Результат проверки", 1, 16000, "");
		public static readonly DescStringField OgrRef = new DescStringField("OgrRef", "", "Ограничение", "Ссылка на найденое ограничение", 1, 8000, "");
		public static readonly DescStringField NumDoc = new DescStringField("NumDoc", "", "", "Номер документа по проверке", 1, 8000, "");
		/// <summary>
		/// Each of the three date descriptors here passes the same value as its second date and as
		/// its third argument.
		/// </summary>
		public static readonly DescDateField DateDoc = new DescDateField("DateDoc", "", "", "Дата документа по проверке", new DateTime(2015, 1, 1), new DateTime(3002, 1, 1), new DateTime(3002, 1, 1));
		public static readonly DescDateField DateProv = new DescDateField("DateProv", "", "", "Дата проверки", new DateTime(2015, 1, 1), new DateTime(3002, 1, 1), new DateTime(3002, 1, 1));
		public static readonly DescStringField UserProv = new DescStringField(
			"UserProv", "", "Пользователь выполнивший проверку", "Пользователь выполнивший проверку", 1, 200, "");
		/// <summary>
		/// Paired with UserProv: per their descriptions, one stores the checking user's id and the
		/// other the user's name text.
		/// </summary>
		public static readonly DescLongField IdDl = new DescLongField(
			"IdDl", "", "id пользователя выполнившего проверку", "id пользователя выполнившего проверку", 0, 999999999999999999, 0);
		public static readonly DescStringField Comment = new DescStringField("Comment", "", "Комментарий", "Комментарий к проверке", 1, 8000, "");
		public static readonly DescDateField DateComment = new DescDateField("DateComment", "", "", "Дата комментария по проверке", new DateTime(2015, 1, 1), new DateTime(3002, 1, 1), new DateTime(3002, 1, 1));
		/// <summary>
		/// CodeNO combines two flags with a bitwise OR and gets 4 for both numeric arguments,
		/// unlike the other SOUN1 fields in these files, which get 0 and 9999.
		/// </summary>
		public static readonly DescStringFieldSpr CodeNO = new DescStringFieldSpr(
			"CodeNO", "", "", "Код инспекции пo SOUN", 4, 4, "", CSRDict.SOUN1, DescrFlags.Nullable | DescrFlags.KodeField);
		public static readonly DescLongField IdUpComingChange = new DescLongField(
			"IdUpComingChange", "", "id записи в журналах (по номеру проверки)", "id записи в журналах (по номеру проверки)", 0, 999999999999999999, 0);
	}
}
