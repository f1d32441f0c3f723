/*
 * Defines a closed set of document types for individual-entrepreneur packages. Each type has a
 * numeric code, a type name, a Latin-letter abbreviation and a description. The private
 * constructor builds every instance during static initialization and registers it in a shared
 * dictionary keyed by code. The explicit string conversion then resolves text back to one of those
 * registered instances, trying code, then type name, then abbreviation. It throws when nothing
 * matches, so callers can only obtain the predefined values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Содержит список допустимых типов документов, которые могут указываться в рамках взаимодействия с СГРИП
    /// </summary>
    [Serializable]
    public sealed class DocumentTypeIp : DocumentTypeBase
    {
        /// <summary>
        /// Registry of every predefined instance, keyed by code. It must stay declared above the
        /// public static fields: static initializers run in textual order, so the constructor calls
        /// that write into it would otherwise find it still null and fail during type
        /// initialization.
        /// </summary>
        private static readonly Dictionary<string, DocumentTypeIp> _instance = new Dictionary<string, DocumentTypeIp>();

        /// <summary>
        /// Заявление по форме утвержденной 
        /// </summary>
        public static readonly DocumentTypeIp ZayavIP = new DocumentTypeIp("01", "ЗаявлениеИП", "ZayavIP", "Заявление по утвержденной форме с подписями заявителя и удостоверяющей подписью нотариуса");
        /// <summary>
        /// Заявление в виде файла
        /// </summary>
        public static readonly DocumentTypeIp ZayavIPxml = new DocumentTypeIp("02", "ЗаявлениеИПформат", "ZayavIPxml", "Сведения заявления в виде файла утвержденного формата");
        public static readonly DocumentTypeIp PrilozhDokum = new DocumentTypeIp("03", "ПриложенныйДокумент", "PrilozhDokum", "Иные документы, представляемые при регистрации");
 
        public static readonly DocumentTypeIp GosPoshlina = new DocumentTypeIp("04", "ПДГоспошлина", "GosPoshlina", "Документ об уплате государственной пошлины");
        public static readonly DocumentTypeIp ZayavUSN = new DocumentTypeIp("05", "ЗаявлениеУСН", "ZayavUSN", "Заявление о переходе на упрощенную систему налогообложения (форма №26.2-1)");
        /// <summary>
        /// Codes 05 and 06 carry the same type name and abbreviation, and 13 and 14 share a type
        /// name. Converting from those strings therefore reaches only one entry of each pair; only
        /// lookup by code tells them apart.
        /// </summary>
        public static readonly DocumentTypeIp ZayavUSNFormat = new DocumentTypeIp("06", "ЗаявлениеУСН", "ZayavUSN", "Заявление о переходе на упрощенную систему налогообложения (форма №26.2-1)");
        public static readonly DocumentTypeIp OpisDokumIP = new DocumentTypeIp("07", "ОписьДокументовИП", "OpisDokumIP", "Опись представляемого пакета документов. Формат описания описи документов приведен в Приложении 5");
        public static readonly DocumentTypeIp GPxml = new DocumentTypeIp("08", "ГПформат", "GPxml", "Сведения об уплате государственной пошлины в формате xml");
        /// <summary>
        /// Codes are not contiguous (09, 10, 19 and others are absent). Converting from an unlisted
        /// code falls through to the name searches and then throws.
        /// </summary>
        public static readonly DocumentTypeIp ZayavPatent = new DocumentTypeIp("11", "ЗаявлениеПатент", "ZayavPatent", "Заявление на получение патента (форма №26.5-1)");
        public static readonly DocumentTypeIp ZayavPatentxml = new DocumentTypeIp("12", "ЗаявлениеПатентФормат", "ZayavPatentxml", "Сведения заявления на получение патента (форма №26.5-1) в виде файла утвержденного формата");
        public static readonly DocumentTypeIp ZayavESXN = new DocumentTypeIp("13", "ЗаявлениеЕСХН", "ZayavESXN", "Уведомление о переходе на систему налогообложения для сельскохозяйственных товаропроизводителей (форма №26.1-1)");
        public static readonly DocumentTypeIp ZayavESXNxml = new DocumentTypeIp("14", "ЗаявлениеЕСХН", "ZayavESXNxml", "Сведения уведомления о переходе на систему налогообложения для сельскохозяйственных товаропроизводителей (форма №26.1-1) в виде файла утвержденного формата");
        public static readonly DocumentTypeIp InfSoobPovtor = new DocumentTypeIp("15", "ИнфСообПовтор", "InfSoobPovtor", "Информационное сообщение о повторной подаче документов");
        public static readonly DocumentTypeIp ZayavAUSNxml = new DocumentTypeIp("16", "ЗаявлениеАУСНформат", "ZayavAUSNxml", "Сведения уведомления о переходе на автоматизированную упрощенную систему налогообложения в виде файла в формате xml");
        public static readonly DocumentTypeIp ZayavOtkSchetPdf = new DocumentTypeIp("17", "ЗаявОткСчет", "ZayavOtkSchet", "Заявление на открытие счета в кредитной организации, участвующей в эксперименте");
        public static readonly DocumentTypeIp ZayavOtkSchetxml = new DocumentTypeIp("18", "ЗаявОткСчетФормат", "ZayavOtkSchetxml", "Сведения заявления на открытие счета в кредитной организации, участвующей в эксперименте, в виде файла утвержденного формата");
        public static readonly DocumentTypeIp DokumDelIP = new DocumentTypeIp("20", "ДокумИсклИП", "DokumDelIP", "Сведения об индивидуальном предпринимателе, направляемые Банком России в соответствии с подпунктом «б» пункта 2 статьи 22.4 Федерального закона от 08.08.2001 № 129-ФЗ");
        public static readonly DocumentTypeIp OpisDokumEGRIP = new DocumentTypeIp("30", "ОписьДокументовЕГРИП", "OpisDokumEGRIP", "Опись пакета документов, сформированных в ФНС России при внесении записи в ЕГРИП. Формат описания описи документов приведен в Приложении 7");
        public static readonly DocumentTypeIp RaspPriemDokum = new DocumentTypeIp("31", "РаспискаПриемДокум", "RaspPriemDokum", "Расписка в получении регистрирующим органом документов в электронном виде");
        public static readonly DocumentTypeIp ReshOtkazReg = new DocumentTypeIp("32", "РешениеОбОтказе", "ReshOtkazReg", "Решение об отказе в регистрации");
        public static readonly DocumentTypeIp SvidRegIP = new DocumentTypeIp("33", "СвидетельствоРегИП", "SvidRegIP", "Свидетельство о государственной регистрации");
        public static readonly DocumentTypeIp SvidUchetFL = new DocumentTypeIp("35", "СвидетельствоУчетФЛ", "SvidUchetFL", "Свидетельство о постановке на учет в налоговом органе физического лица");
        public static readonly DocumentTypeIp UvedPostUchetIP = new DocumentTypeIp("36", "УведомлениеУчетИП", "UvedPostUchetIP", "Уведомление о постановке на учет в качестве индивидуального предпринимателя (главы КФХ) в налоговом органе");
        public static readonly DocumentTypeIp UvedSnUchetIP = new DocumentTypeIp("37", "УведомлениеСнятииУчетИП", "UvedSnUchetIP", "Уведомление о снятии с учета в качестве индивидуального предпринимателя (главы КФХ)  в налоговом органе");
        public static readonly DocumentTypeIp VypZapEGRIP = new DocumentTypeIp("38", "ВыпискаЗапЕГРИП", "VypZapEGRIP", "Лист записи ЕГРИП");
        public static readonly DocumentTypeIp VypEGRIP = new DocumentTypeIp("40", "ВыпискаЕГРИП", "VypEGRIP", "Выписка из ЕГРИП");
        public static readonly DocumentTypeIp VypEGRIPxml = new DocumentTypeIp("41", "ВыпискаЕГРИПформат", "VypEGRIPxml", "Выписка из ЕГРИП в формате xml");
        public static readonly DocumentTypeIp Patent = new DocumentTypeIp("51", "Патент", "Patent", "Патент на право применения патентной системы налогообложения (форма №26.5-П)");
        public static readonly DocumentTypeIp PatentOtkaz = new DocumentTypeIp("52", "ПатентОтказ", "PatentOtkaz", "Уведомление об отказе в выдаче патента (форма №26.5-2)");
        public static readonly DocumentTypeIp InfPismoNO = new DocumentTypeIp("53", "ИнфПисьмоНО", "InfPismoNO", "Информационное письмо (сообщение, уведомление), которое может быть при необходимости сформировано в налоговом (регистрирующем) органе и включено в ТК с документами, подтверждающими внесение записей в ЕГРИП");

        /// <summary>
        /// Закрытый контруктор, используется для формирования статических экземпляров <see cref="T:DocumentTypeBase"/>
        /// </summary>
        /// <param name="code"></param>
        /// <param name="type"></param>
        /// <param name="abbreviationType"></param>
        /// <param name="desc"></param>
        private DocumentTypeIp(string code, string type, string abbreviationType, string desc)
        {
            // Properties are assigned before registration, so the instance placed in the registry
            // is already fully populated.
            Code = code;
            Type = type;
            AbbreviationType = abbreviationType;
            Desc = desc;
            // The indexer is used rather than Add, so a repeated code would silently replace the
            // earlier entry instead of throwing. Each code must stay unique to remain reachable.
            _instance[code] = this;
        }

        /// <summary>
        /// Перегрузка метода <see cref="M:Object.ToString"/>
        /// </summary>
        /// <returns>
        /// Описание типа документа
        /// </returns>
        public override string ToString()
        {
            // Returns the type name, so formatting ZayavIP yields ЗаявлениеИП rather than its code
            // 01.
            return Type;
        }

        /// <summary>
        /// Явное приведение строки к типу <see cref="T:DocumentTypeBase"/>
        /// </summary>
        /// <param name="str">Код или тип документа</param>
        /// <returns>
        /// Возвращает экземпляр типа <see cref="T:DocumentTypeBase"/>
        /// </returns>
        public static explicit operator DocumentTypeIp(string str)
        {
            DocumentTypeIp docType;

            // An exact code match is tried first, using the dictionary's default case-sensitive
            // comparer; for example "01" returns ZayavIP. A null argument makes TryGetValue throw
            // ArgumentNullException before any fallback runs.
            if (_instance.TryGetValue(str, out docType))
                return docType;

            // Second, a case-insensitive ordinal comparison against the type name over all
            // entries. When several entries share a name, the first one the dictionary enumerates
            // is returned.
            var res = _instance.Where(d => string.Compare(d.Value.Type, str, StringComparison.OrdinalIgnoreCase) == 0);

            // Any followed by First enumerates the filter twice. The result is consistent because
            // the registry is written only during static initialization.
            if (res.Any())
                return res.First().Value;

            // Last comes the abbreviation, also case-insensitive: "zayavip" is neither a code nor
            // a type name but matches ZayavIP here.
            res = _instance.Where(d => string.Compare(d.Value.AbbreviationType, str, StringComparison.OrdinalIgnoreCase) == 0);

            if (res.Any())
                return res.First().Value;

            // With no match at any stage, the conversion fails with InvalidCastException naming
            // the input rather than returning null.
            throw new InvalidCastException($"Значение {str} не удалось преобразовать к типу {typeof(DocumentTypeIp)}");
        }
    }
}
