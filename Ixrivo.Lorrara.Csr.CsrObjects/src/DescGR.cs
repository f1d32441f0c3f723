/*
 * Holds shared static field descriptors for general identifiers: inspection and registering-body
 * codes, tax numbers for individuals and legal entities, KPP, two territorial codes, the country
 * code, a scan date and a checksum. Each descriptor is built once, the first time the class is
 * used. Numeric descriptors take a minimum, a maximum and a default in that order, as the min/max
 * markers on IdSOUN show. The Spr variants also name the CSRDict dictionary their codes come from.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects {
	/// <summary>
	/// IdSOUN and IdRegOrg both allow up to 999999999999999999, which is 10^18 − 1 and fits in a
	/// long. They differ in lower bound (100 against 1000) and in dictionary (SOUN1 against SPRO1).
	/// </summary>
	public static class DescGR {
		/// ///////////////////////////////////////////////////////////////////////////////
		/// ОБЩЕГРАЖДАНСКИЕ
		/// ///////////////////////////////////////////////////////////////////////////////
		/// <summary> код инспекции, кот. приняла заявление     </summary>
		public static readonly DescLongFieldSpr IdSOUN = new DescLongFieldSpr("IdSOUN", "IFNS", "", "Код инспекции постановки на учёт",
			                                                      100 /*min*/, 999999999999999999 /* max */, 0,
			                                                      CSRDict.SOUN1, DescrFlags.Nullable);

		/// <summary>                  ИННФЛ                     </summary>
		public static readonly DescStringField INNFL = new DescINNFLField(
			"INN", "INN", "ИННФЛ", "ИНН физического лица",
			0, 12);

		/// <summary>                  ИНН, ИННЮЛ  </summary>
		public static readonly DescStringField INN = new DescINNULField(
			"INN", "INN", "ИННЮЛ", "ИНН юридического лица ",
			0, 10);

		/// <summary>КПП юридического лица     </summary>
		public static readonly DescStringField KPP = new DescStringField("KPP", "KPP", "КПП", "КПП юридического лица ",
			9, 9, "", DescrFlags.Nullable);

		/// <summary>код регистрирующего органа, в котором находится регистрационное дело     </summary>
		public static readonly DescLongFieldSpr IdRegOrg = new DescLongFieldSpr("IdRegOrg", "IdRegOrg", "РегОргРегДело",
			"Код регистрирующего органа, в котором находится (передано) регистрационное дело",
			1000, 999999999999999999, 0, CSRDict.SPRO1);

		/// <summary>Код по ОКАТО</summary>
		public static readonly DescStringField OKATO = new DescStringField("OKATO", "OKATO", "КодОКАТО",
			"Код адресного объекта по общероссийскому классификатору объектов административно-территориального деления (ОКАТО) ",
			0, 11);

		/// <summary>Код по КТМОБ</summary>
		public static readonly DescStringField KTMOB = new DescStringField("KTMOB", "KTMOB", "КодВКТМО",
			"Код адресного объекта по временному классификатору территорий муниципальных образований (ВКТМО) ", 0, 11);

		/// <summary>
		/// Shares both leading names and the SpOKSM dictionary with IdOKSM below, and differs from
		/// it only in its caption. The nine-digit upper bound 999999999L is the same for both.
		/// </summary>
		public static DescLongFieldSpr IdOKSMFL = new DescLongFieldSpr(
			"IdOKSM", "IdOKSM", "ОКСМ", "Страна, гражданином которой является физическое лицо",
			0, 999999999L, 0, CSRDict.SpOKSM);

		public static DescLongFieldSpr IdOKSM = new DescLongFieldSpr(
			"IdOKSM", "IdOKSM", "ОКСМ", "Код страны по справочнику ОКСМ",
			0, 999999999L, 0, CSRDict.SpOKSM);

		/// <summary>
		/// Its default is DateTimeExtension.MinDbDate rather than null, yet it is also flagged
		/// Nullable.
		/// </summary>
		public static readonly DescDateField DtScan = new DescDateField("DtScan", "dtscan", "",
			"Дата преобразования дела в электронный вид", new System.DateTime(2008, 7, 1), new System.DateTime(3900, 7, 1),
			DateTimeExtension.MinDbDate, DescrFlags.Nullable);

		/// <summary>
		/// The upper number 36 is the largest string limit in this class; INNFL stops at 12, OKATO
		/// and KTMOB at 11, INN at 10 and KPP at 9.
		/// </summary>
		public static readonly DescStringField KS = new DescStringField ("KS", "KS", "", "Контрольная сумма", 0, 36);
	}
}
