using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Типы документов для сведений реестра лиц, осуществляющих майнинг цифровой валюты
    /// </summary>
    [Serializable]
    public sealed class DocumentTypeRM : DocumentTypeBase
    {
        /// <summary>
        /// This must stay above the static entries because of static start-up order. This registry
        /// is separate from the DocumentTypeRO one, so shared codes like "01" do not clash between
        /// the two catalogues.
        /// </summary>
        static readonly Dictionary<string, DocumentTypeRM> _instance = new Dictionary<string, DocumentTypeRM>();

        /// <summary>
        ///  ЗаявлениеРМВЦ - Заявление для внесения сведений в реестр лиц, осуществляющих майнинг цифровой валюты – может предоставляться, если введенные сведения по заявлению
        /// </summary>
        public static readonly DocumentTypeRM ZayavRMVC = new DocumentTypeRM("01", "ЗаявлениеРМВЦ", "ZayavRMVC", "Заявление для внесения сведений в реестр лиц, осуществляющих майнинг цифровой валюты – может предоставляться, если введенные сведения по заявлению");
        /// <summary>
        ///  ЗаявлениеРМВЦформат - Сведения заявления для внесения сведений в реестр лиц, осуществляющих майнинг цифровой валюты в виде файла утвержденного формата
        /// </summary>
        public static readonly DocumentTypeRM ZayavRMVCxml = new DocumentTypeRM("02", "ЗаявлениеРМВЦформат", "ZayavRMVCxml", "Сведения заявления для внесения сведений в реестр лиц, осуществляющих майнинг цифровой валюты в виде файла утвержденного формата");
        /// <summary>
        ///  ПриложенныйДокумент - Иные документы, предоставляемые в рамках транзакции
        /// </summary>
        public static readonly DocumentTypeRM PrilozhDokum = new DocumentTypeRM("03", "ПриложенныйДокумент", "PrilozhDokum", "Иные документы, предоставляемые в рамках транзакции");
        /// <summary>
        ///  ОписьДокументов - Опись представляемого пакета документов.Формат описания описи документов приведен в Приложении № 4
        /// </summary>        
        public static readonly DocumentTypeRM OpisDokum = new DocumentTypeRM("07", "ОписьДокументов", "OpisDokum", "Опись представляемого пакета документов.Формат описания описи документов приведен в Приложении № 4");
        /// <summary>
        ///  РаспискаПриемДокум - Расписка в получении документов в электронном виде оператором ведения реестра лиц, осуществляющих майнинг цифровой валюты.Предоставляется в рамках транзакции «РаспискаПриемДокум»
        /// </summary>
        public static readonly DocumentTypeRM RaspPriemDokum = new DocumentTypeRM("31", "РаспискаПриемДокум", "RaspPriemDokum", "Расписка в получении документов в электронном виде оператором ведения реестра лиц, осуществляющих майнинг цифровой валюты.Предоставляется в рамках транзакции «РаспискаПриемДокум»");
        /// <summary>
        ///  РешениеОбОтказе - Решение об отказе во внесении сведений в реестр лиц, осуществляющих майнинг цифровой валюты.Предоставляется в рамках транзакции «РешениеОбОтказе»
        /// </summary>
        public static readonly DocumentTypeRM ReshOtkazReg = new DocumentTypeRM("32", "РешениеОбОтказе", "ReshOtkazReg", "Решение об отказе во внесении сведений в реестр лиц, осуществляющих майнинг цифровой валюты.Предоставляется в рамках транзакции «РешениеОбОтказе»");

        /// <summary>
        ///  ВыпискаЗапРМВЦ - Лист записи, подтверждающий внесение сведений в реестр лиц, осуществляющих майнинг цифровой валюты
        /// </summary>
        public static readonly DocumentTypeRM VypZapRMVC = new DocumentTypeRM("38", "ВыпискаЗапРМВЦ", "VypZapRMVC", "Лист записи, подтверждающий внесение сведений в реестр лиц, осуществляющих майнинг цифровой валюты");
        /// <summary>
        ///  ВыпискаРМВЦ - Выписка со сведениями из реестра лиц, осуществляющих майнинг цифровой валюты
        /// </summary>
        public static readonly DocumentTypeRM VypRMVC = new DocumentTypeRM("40", "ВыпискаРМВЦ", "VypRMVC", "Выписка со сведениями из реестра лиц, осуществляющих майнинг цифровой валюты");
        /// <summary>
        ///  ВыпискаРМВЦформат - Выписка со сведениями из реестра лиц, осуществляющих майнинг цифровой валюты в формате xml
        /// </summary>
        public static readonly DocumentTypeRM VypRMVCxml = new DocumentTypeRM("41", "ВыпискаРМВЦформат", "VypRMVCxml", "Выписка со сведениями из реестра лиц, осуществляющих майнинг цифровой валюты в формате xml");

        /// <summary>
        ///  РешениеОПриостановлении - Решение о приостановлении внесения сведений в реестр лиц, осуществляющих майнинг цифровой валюты
        /// </summary>
        public static readonly DocumentTypeRM ReshOPriostReg = new DocumentTypeRM("43", "РешениеОПриостановлении", "ReshOPriostReg", "Решение о приостановлении внесения сведений в реестр лиц, осуществляющих майнинг цифровой валюты");
        /// <summary>
        ///  ЗапросДопДокум - Используется при представлении запроса недостающих документов в рамках транзакции «ЗапросДопДокум»
        /// </summary>
        public static readonly DocumentTypeRM ZaprosDokum = new DocumentTypeRM("44", "ЗапросДопДокум", "ZaprosDokum", "Используется при представлении запроса недостающих документов в рамках транзакции «ЗапросДопДокум»");

        /// <summary>
        ///  ДоговорОператор - Договор с оператором майнинговой инфраструктуры
        /// </summary>
        public static readonly DocumentTypeRM DogovorOperator = new DocumentTypeRM("61", "ДоговорОператор", "DogovorOperator", "Договор с оператором майнинговой инфраструктуры");
        /// <summary>
        ///  ДоговорСетевойОрг - Договор с сетевым оператором
        /// </summary>
        public static readonly DocumentTypeRM DogovorSetOrg = new DocumentTypeRM("62", "ДоговорСетевойОрг", "DogovorSetOrg", "Договор с сетевым оператором");

        /// <summary>
        /// The constructor is private, so the catalogue is fixed. Each entry is keyed by Code. The
        /// codes are not consecutive ("07", "31", "61"), so do not derive them from a position.
        /// </summary>
        private DocumentTypeRM(string code, string type, string abbreviationType, string desc)
        {
            this.Code = code;
            this.Type = type;
            this.AbbreviationType = abbreviationType;
            this.Desc = desc;

            // The indexer overwrites any entry with the same code instead of throwing.
            _instance[code] = this;
        }

        // преобразование в строку
        public override string ToString() { return this.Type; }

        // преобразование из строки
        public static explicit operator DocumentTypeRM(string code)
        {
            // Matches are tried in this order: exact Code, then Type ignoring case, then
            // AbbreviationType ignoring case. The first match found at each step wins.
            DocumentTypeRM res;

            // A null code throws ArgumentNullException here.
            if (_instance.TryGetValue(code, out res)) return res;

            // ToString gives Type, for example "ЗаявлениеРМВЦ". This step turns that text back
            // into the same entry.
            var ress = _instance.Where(d => String.Compare(d.Value.Type, code, StringComparison.OrdinalIgnoreCase) == 0);
            if (ress.Any())
                return ress.First().Value;
            // Abbreviations such as "ZayavRMVC" are matched without regard to case.
            ress = _instance.Where(d => String.Compare(d.Value.AbbreviationType, code, StringComparison.OrdinalIgnoreCase) == 0);
            if (ress.Any())
                return ress.First().Value;

            // Text that matches nothing is rejected with InvalidCastException.
            throw new InvalidCastException(string.Format("Значение {0} не удалось преобразовать к типу {1}", code, typeof(DocumentTypeRM)));
        }

    }
}
