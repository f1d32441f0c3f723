/*
 * Defines a closed set of document-type values, each carrying a numeric code, a type name, a Latin
 * abbreviation and a description. Every value is created once as a static field, and its private
 * constructor registers it in a shared dictionary keyed by code. The explicit string cast searches
 * that dictionary by code, then by type name, then by abbreviation. Any of the three forms read
 * from input therefore resolves to the same shared instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
	[Serializable]
	public sealed class DocumentTypeUl: DocumentTypeBase
	{
		/// <summary>
		/// Registry of every instance, keyed by Code and filled by the constructor. It must stay
		/// declared above the static instance fields. Static initializers run in textual order, so
		/// if it came after them the constructors would write into a null dictionary and type
		/// initialization would fail. A repeated code would silently replace the earlier entry
		/// through the indexer assignment, so codes must stay unique.
		/// </summary>
		private static readonly Dictionary<string, DocumentTypeUl> _instance = new Dictionary<string, DocumentTypeUl>();

		/// <summary>
		/// Private, so the static fields below are the only instances. Each one registers itself as
		/// its last step, after its properties are set.
		/// </summary>
		private DocumentTypeUl(string code, string type, string abbreviationType, string desc)
		{
			Code = code;
			Type = type;
			AbbreviationType = abbreviationType;
			Desc = desc;
			_instance[code] = this;
		}

		/// <summary>
		/// Returns the type name, which the explicit cast accepts in its second step, so casting
		/// x.ToString() back yields x again.
		/// </summary>
		public override string ToString()
		{
			return Type;
		}

		/// <summary>
		/// Resolution order matters: an exact code match wins first, then a case-insensitive type
		/// name, then a case-insensitive abbreviation. For example, "05" hits the dictionary key
		/// for ZayavUSN, "заявлениеусн" matches its type name, and "zayavusn" matches its
		/// abbreviation. A null argument throws ArgumentNullException from TryGetValue rather than
		/// InvalidCastException.
		/// </summary>
		public static explicit operator DocumentTypeUl(string str)
		{
			DocumentTypeUl val;
			// The dictionary key lookup is ordinal and case-sensitive, which is enough for the
			// all-digit codes.
			if (_instance.TryGetValue(str, out val))
				return val;

			// Linear scan over all entries. First takes whichever match the dictionary enumerates
			// first, so a unique result depends on type names staying distinct across instances,
			// as they are in the values below.
			var collection = _instance.Where(d => string.Compare(d.Value.Type, str, StringComparison.OrdinalIgnoreCase) == 0);
			if (collection.Any())
				return collection.First().Value;

			// Matches AbbreviationType, not the field name: "ZayavOtkSchet" resolves to
			// ZayavOtkSchetPdf, while "ZayavOtkSchetPdf" matches nothing here and falls through to
			// the exception.
			collection = _instance.Where(d => string.Compare(d.Value.AbbreviationType, str, StringComparison.OrdinalIgnoreCase) == 0);
			if (collection.Any())
				return collection.First().Value;

			// Reached only when none of the three lookups matches; the message includes the input
			// and the target type.
			throw new InvalidCastException(string.Format("Значение {0} не удалось преобразовать к типу {1}", str, typeof(DocumentTypeUl)));
		}

		/// <summary>
		/// Codes are not contiguous (12, 19 and 26 to 29 are among the unused ones). The cast
		/// recognizes only the codes listed here, so any other code string throws.
		/// </summary>
		public static readonly DocumentTypeUl ZayavUL = new DocumentTypeUl("01", "ЗаявлениеЮЛ", "ZayavUL", "Заявление (уведомление, сообщение) по утвержденной (рекомендованной) форме с подписями заявителей и удостоверяющей подписью нотариуса");
		public static readonly DocumentTypeUl ZayavULxml = new DocumentTypeUl("02", "ЗаявлениеЮЛформат", "ZayavULxml", "Заявление (уведомление, сообщение) в виде файла утвержденного формата");
		public static readonly DocumentTypeUl PrilozhDokum = new DocumentTypeUl("03", "ПриложенныйДокумент", "PrilozhDokum", "Учредительные и иные документы, представляемые при регистрации");
		public static readonly DocumentTypeUl GosPoshlina = new DocumentTypeUl("04", "ПДГоспошлина", "GosPoshlina", "Документ об оплате государственной пошлины");
		public static readonly DocumentTypeUl ZayavUSN = new DocumentTypeUl("05", "ЗаявлениеУСН", "ZayavUSN", "Уведомление о переходе на упрощенную систему налогообложения (форма №26.2-1)");
		public static readonly DocumentTypeUl ZayavUSNxml = new DocumentTypeUl("06", "ЗаявлениеУСНформат", "ZayavUSNxml", "Сведения уведомления о переходе на упрощенную систему налогообложения (форма №26.2-1) в виде файла утвержденного формата");
		public static readonly DocumentTypeUl OpisDokumUL = new DocumentTypeUl("07", "ОписьДокументовЮЛ", "OpisDokumUL", "Опись представляемого пакета документов. Формат описания описи документов приведен в Приложении 6");
		public static readonly DocumentTypeUl GPxml = new DocumentTypeUl("08", "ГПформат", "GPxml", "Сведения об уплате государственной пошлины в формате xml");
		public static readonly DocumentTypeUl UchDokum = new DocumentTypeUl("09", "УчредительныйДокумент", "UchDokum", "Учредительный документ");
		public static readonly DocumentTypeUl IzmUchDokum = new DocumentTypeUl("10", "ИзмененияУчредительный Документ", "IzmUchDokum", "Изменения в учредительный документ");
		public static readonly DocumentTypeUl ZaprosCopyDokum = new DocumentTypeUl("11", "ЗапросКопииДокументов", "ZaprosCopyDokum", "Запрос на предоставление копий документов");
		public static readonly DocumentTypeUl ZayavESXN = new DocumentTypeUl("13", "ЗаявлениеЕСХН", "ZayavESXN", "Уведомление о переходе на систему налогообложения для сельскохозяйственных товаропроизводителей (форма №26.1-1)");
		public static readonly DocumentTypeUl ZayavESXNxml = new DocumentTypeUl("14", "ЗаявлениеЕСХНФормат", "ZayavESXNxml", "Сведения уведомления о переходе на систему налогообложения для сельскохозяйственных товаропроизводителей (форма №26.1-1) в виде файла утвержденного формата");
		public static readonly DocumentTypeUl InfSoobPovtor = new DocumentTypeUl("15", "ИнфСообПовтор", "InfSoobPovtor", "Информационное сообщение о повторной подаче документов");
		public static readonly DocumentTypeUl ZayavAUSNxml = new DocumentTypeUl("16", "ЗаявлениеАУСНформат", "ZayavAUSNxml", "Сведения уведомления о переходе на автоматизированную упрощенную систему налогообложения в виде файла в формате xml");
		public static readonly DocumentTypeUl ZayavOtkSchetPdf = new DocumentTypeUl("17", "ЗаявОткСчет", "ZayavOtkSchet", "Заявление на открытие счета в кредитной организации, участвующей в эксперименте");
		public static readonly DocumentTypeUl ZayavOtkSchetxml = new DocumentTypeUl("18", "ЗаявОткСчетФормат", "ZayavOtkSchetxml", "Сведения заявления на открытие счета в кредитной организации, участвующей в эксперименте, в виде файла утвержденного формата");
		public static readonly DocumentTypeUl DokumDelUL = new DocumentTypeUl("20", "ДокумИсклЮЛ", "DokumDelUL", "Сведения о юридическом лице, направляемые Банком России в соответствии с подпунктом «г» пункта 5 статьи 21.1 Федерального закона от 08.08.2001 № 129-ФЗ");
		public static readonly DocumentTypeUl ReshCBRF = new DocumentTypeUl("21", "РешениеЦБРФ", "ReshCBRF", "Решение (распоряжение) о регистрации принятое органами ЦБ РФ");
		public static readonly DocumentTypeUl ReshMinust = new DocumentTypeUl("22", "РешениеМинюста", "ReshMinust", "Решение (распоряжение) о регистрации принятое органами Минюста России");
		public static readonly DocumentTypeUl DokumCBReshSud = new DocumentTypeUl("23", "ДокумЦБРешСуд", "DokumCBReshSud", "Документ о завершении конкурсного производства");
		public static readonly DocumentTypeUl DokumOsnPrekrUL = new DocumentTypeUl("24", "ДокумОснПрекрНКО", "DokumOsnPrekrUL", "Документ основание прекращения НКО и реквизитами решений, представляемый Минюстом России");
		public static readonly DocumentTypeUl ReshSud = new DocumentTypeUl("25", "РешениеСуд", "ReshSud", "Решение суда о прекращение ЮЛ СпецПорядок");
		public static readonly DocumentTypeUl OpisDokumEGRUL = new DocumentTypeUl("30", "ОписьДокументовЕГРЮЛ", "OpisDokumEGRUL", "Опись пакета документов, сформированных в ФНС России при внесении записи в ЕГРЮЛ. Формат описания описи документов приведен в Приложении 8");
		public static readonly DocumentTypeUl RaspPriemDokum = new DocumentTypeUl("31", "РаспискаПриемДокум", "RaspPriemDokum", "Расписка в получении регистрирующим органом документов в электронном виде");
		public static readonly DocumentTypeUl ReshOtkazReg = new DocumentTypeUl("32", "РешениеОбОтказе", "ReshOtkazReg", "Решение об отказе в регистрации");
		public static readonly DocumentTypeUl SvidRegUL = new DocumentTypeUl("33", "СвидетельствоРегЮЛ", "SvidRegUL", "Свидетельство о государственной регистрации");
		public static readonly DocumentTypeUl SvidUchetUL = new DocumentTypeUl("35", "СвидетельствоУчетЮЛ", "SvidUchetUL", "Свидетельство о постановке на учет в налоговом органе юридического лица");
		public static readonly DocumentTypeUl UvedSnUchetUL = new DocumentTypeUl("37", "УведомлениеСнятииУчетЮЛ", "UvedSnUchetUL", "Уведомление о снятии с учета в налоговом органе юридического лица");
		public static readonly DocumentTypeUl VypZapEGRUL = new DocumentTypeUl("38", "ВыпискаЗапЕГРЮЛ", "VypZapEGRUL", "Лист записи ЕГРЮЛ");
		public static readonly DocumentTypeUl UvedUchetUL = new DocumentTypeUl("39", "УведомлениеУчетЮЛ", "UvedUchetUL", "Уведомление о постановке на учет российской организации в налоговом органе");
		public static readonly DocumentTypeUl VypEGRUL = new DocumentTypeUl("40", "ВыпискаЕГРЮЛ", "VypEGRUL", "Выписка из ЕГРЮЛ");
		public static readonly DocumentTypeUl VypEGRULxml = new DocumentTypeUl("41", "ВыпискаЕГРЮЛформат", "VypEGRULxml", "Выписка из ЕГРЮЛ в формате xml");
		public static readonly DocumentTypeUl UvedOtkazRassm = new DocumentTypeUl("42", "УведомлениеБезРасм", "UvedOtkazRassm", "Уведомление об оставлении документов без рассмотрения");
		public static readonly DocumentTypeUl ReshOPriostReg = new DocumentTypeUl("43", "РешениеОПриостановлении", "ReshOPriostReg", "Решение о приостановлении государственной регистрации");
		public static readonly DocumentTypeUl InfPismoNO = new DocumentTypeUl("53", "ИнфПисьмоНО", "InfPismoNO", "Информационное письмо (сообщение, уведомление), которое может быть при необходимости сформировано в налоговом (регистрирующем) органе и включено в ТК с документами, подтверждающими внесение записей в ЕГРЮЛ");
	}
}
