using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Типы документов для сведений реестра ОМИ 
    /// </summary>
    [Serializable]
    public sealed class DocumentTypeRO : DocumentTypeBase
    {
        /// <summary>
        /// This must stay above the static entries, so the registry exists before the constructors
        /// add to it. It is kept apart from the DocumentTypeRM registry even though the two share
        /// codes.
        /// </summary>
        static readonly Dictionary<string, DocumentTypeRO> _instance = new Dictionary<string, DocumentTypeRO>();

        /// <summary>
        ///  ЗаявлениеРОМИ - Заявление для внесения сведений в реестр операторов майнинговой инфраструктуры.Может предоставляться, если введенные сведения по заявлению сформированы в виде заявления в формате pdf
        /// </summary>
        public static readonly DocumentTypeRO ZayavROMI = new DocumentTypeRO("01", "ЗаявлениеРОМИ", "ZayavROMI", "Заявление для внесения сведений в реестр операторов майнинговой инфраструктуры.Может предоставляться, если введенные сведения по заявлению сформированы в виде заявления в формате pdf");
        /// <summary>
        ///  ЗаявлениеРОМИформат - Сведения заявления для внесения сведений в реестр операторов майнинговой инфраструктуры в виде файла утвержденного формата
        /// </summary>
        public static readonly DocumentTypeRO ZayavROMIxml = new DocumentTypeRO("02", "ЗаявлениеРОМИформат", "ZayavROMIxml", "Сведения заявления для внесения сведений в реестр операторов майнинговой инфраструктуры в виде файла утвержденного формата");
        /// <summary>
        ///  ПриложенныйДокумент - Иные документы, предоставляемые в рамках транзакции
        /// </summary>
        public static readonly DocumentTypeRO PrilozhDokum = new DocumentTypeRO("03", "ПриложенныйДокумент", "PrilozhDokum", "Иные документы, предоставляемые в рамках транзакции");
        /// <summary>
        ///  ОписьДокументов - Опись представляемого пакета документов.
        /// </summary>        
        public static readonly DocumentTypeRO OpisDokum = new DocumentTypeRO("07", "ОписьДокументов", "OpisDokum", "Опись представляемого пакета документов.");
        /// <summary>
        ///  РаспискаПриемДокум - Расписка в получении документов в электронном виде оператором ведения реестра лиц, осуществляющих майнинг цифровой валюты. Предоставляется в рамках транзакции «РаспискаПриемДокум»
        /// </summary>
        public static readonly DocumentTypeRO RaspPriemDokum = new DocumentTypeRO("31", "РаспискаПриемДокум", "RaspPriemDokum", "Расписка в получении документов в электронном виде оператором ведения реестра лиц, осуществляющих майнинг цифровой валюты. Предоставляется в рамках транзакции «РаспискаПриемДокум»");
        /// <summary>
        ///  РешениеОбОтказе - Решение об отказе во внесении сведений в реестр операторов майнинговой инфраструктуры. Предоставляется в рамках транзакции «РешениеОбОтказе» 
        /// </summary>
        public static readonly DocumentTypeRO ReshOtkazReg = new DocumentTypeRO("32", "РешениеОбОтказе", "ReshOtkazReg", "Решение об отказе во внесении сведений в реестр операторов майнинговой инфраструктуры. Предоставляется в рамках транзакции «РешениеОбОтказе» ");

        /// <summary>
        ///  ВыпискаЗапРОМИ - Лист записи, подтверждающий внесение сведений в реестр операторов майнинговой инфраструктуры
        /// </summary>
        public static readonly DocumentTypeRO VypZapROMI = new DocumentTypeRO("38", "ВыпискаЗапРОМИ", "VypZapROMI", "Лист записи, подтверждающий внесение сведений в реестр операторов майнинговой инфраструктуры");
        /// <summary>
        ///  ВыпискаРОМИ - Выписка со сведениями из реестра операторов майнинговой инфраструктуры
        /// </summary>
        public static readonly DocumentTypeRO VypROMI = new DocumentTypeRO("40", "ВыпискаРОМИ", "VypROMI", "Выписка со сведениями из реестра операторов майнинговой инфраструктуры");
        /// <summary>
        ///  ВыпискаРОМИформат - Выписка со сведениями из реестра операторов майнинговой инфраструктуры в формате xml
        /// </summary>
        public static readonly DocumentTypeRO VypROMIxml = new DocumentTypeRO("41", "ВыпискаРОМИформат", "VypROMIxml", "Выписка со сведениями из реестра операторов майнинговой инфраструктуры");

        /// <summary>
        ///  РешениеОПриостановлении - Решение о приостановлении внесения сведений в реестр операторов майнинговой инфраструктуры
        /// </summary>
        public static readonly DocumentTypeRO ReshOPriostReg = new DocumentTypeRO("43", "РешениеОПриостановлении", "ReshOPriostReg", "Решение о приостановлении внесения сведений в реестр операторов майнинговой инфраструктуры");
        /// <summary>
        ///  ЗапросДопДокум - Используется при представлении запроса недостающих документов в рамках транзакции «ЗапросДопДокум»
        /// </summary>
        public static readonly DocumentTypeRO ZaprosDokum = new DocumentTypeRO("44", "ЗапросДопДокум", "ZaprosDokum", "Используется при представлении запроса недостающих документов в рамках транзакции «ЗапросДопДокум»");

        /// <summary>
        ///  ДоговорОператор - Договор с оператором майнинговой инфраструктуры
        /// </summary>
        public static readonly DocumentTypeRO DogovorOperator = new DocumentTypeRO("61", "ДоговорОператор", "DogovorOperator", "Договор с оператором майнинговой инфраструктуры");
        /// <summary>
        ///  ДоговорСетевойОрг - Договор с сетевым оператором
        /// </summary>
        public static readonly DocumentTypeRO DogovorSetOrg = new DocumentTypeRO("62", "ДоговорСетевойОрг", "DogovorSetOrg", "Договор с сетевым оператором");

        /// <summary>
        /// The constructor is private, so the catalogue is fixed. Each entry is keyed by Code. A
        /// repeated code would overwrite the earlier entry.
        /// </summary>
        private DocumentTypeRO(string code, string type, string abbreviationType, string desc)
        {
            this.Code = code;
            this.Type = type;
            this.AbbreviationType = abbreviationType;
            this.Desc = desc;

            _instance[code] = this;
        }
        
        // преобразование в строку
        public override string ToString() { return this.Type; }

        // преобразование из строки
        public static explicit operator DocumentTypeRO(string code)
        {
            // Matches are tried in this order: exact Code, then Type ignoring case, then
            // AbbreviationType ignoring case.
            DocumentTypeRO res;

            // A null code throws ArgumentNullException here.
            if (_instance.TryGetValue(code, out res)) return res;

            // ToString returns Type, so this step gives back the same entry when it is handed
            // ToString output.
            var ress = _instance.Where(d => String.Compare(d.Value.Type, code, StringComparison.OrdinalIgnoreCase) == 0);
            if (ress.Any())
                return ress.First().Value;
            ress = _instance.Where(d => String.Compare(d.Value.AbbreviationType, code, StringComparison.OrdinalIgnoreCase) == 0);
            if (ress.Any())
                return ress.First().Value;

            // Text that matches nothing is rejected with InvalidCastException.
            throw new InvalidCastException(string.Format("Значение {0} не удалось преобразовать к типу {1}", code, typeof(DocumentTypeRO)));
        }

    }
}
