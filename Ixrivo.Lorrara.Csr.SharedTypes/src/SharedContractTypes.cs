using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>Сведения о текущем пользователе и его налоговом органе.</summary>
    [Serializable]
    public class UserInformation
    {
        /// <summary>Идентификатор должностного лица.</summary>
        public long IdDl { get; set; }
        /// <summary>ФИО должностного лица.</summary>
        public string FIO { get; set; }
        public TaxOrgan TaxOrgan { get; set; }
    }

    /// <summary>Налоговый (регистрирующий) орган пользователя.</summary>
    [Serializable]
    public class TaxOrgan
    {
        /// <summary>Код налогового органа.</summary>
        public string CodeSpro { get; set; }
        public TaxOrganNastrs TaxOrganNastrs { get; set; }
    }

    /// <summary>Настройки налогового органа (реквизиты администратора платежей, печать).</summary>
    [Serializable]
    public class TaxOrganNastrs
    {
        public string ИннНОАдминистратораПлатежей { get; set; }
        public string КППНОАдминистратораПлатежей { get; set; }
        public string ОКАТОНОАдминистратораПлатежей { get; set; }
        public string ИннНОАдминистратораПлатежейПредоставлениеИнформации { get; set; }
        public string КППНОАдминистратораПлатежейПредоставлениеИнформации { get; set; }
        public string ОКАТОГоспошлинаПредоставлениеИнформации { get; set; }
        public string КБКГоспошлинаПредоставлениеИнформации { get; set; }
        public string КБКГоспошлинаПредоставлениеИнформацииРДЛ { get; set; }
        public enumYesNo AvailabilityNalogCodTogetherUdEa { get; set; }
        public enumYesNo PrinterZebra { get; set; }
    }

    /// <summary>Основные сведения о ЮЛ из реестра.</summary>
    [Serializable]
    public class ULBasicData
    {
        public string INN { get; set; }
        public string OGRN { get; set; }
        public long OKOPF12 { get; set; }
    }

    /// <summary>Основные сведения об ИП из реестра.</summary>
    [Serializable]
    public class IPBasicData
    {
        public string INN { get; set; }
        public string FamFL { get; set; }
        public string NameFL { get; set; }
        public string OtchFL { get; set; }
    }

    /// <summary>Основные сведения о ФП (филиале/представительстве иностранного ЮЛ).</summary>
    [Serializable] public class FPBasicData { }
    /// <summary>Сведения о государственной регистрации ФП.</summary>
    [Serializable] public class FPGosRegData { }
    /// <summary>Основные сведения об иностранном ЮЛ.</summary>
    [Serializable] public class IULBasicData { }
    /// <summary>Основные сведения о входящем документе.</summary>
    [Serializable] public class VxBasicData { }
    /// <summary>Адрес ЮЛ из реестра.</summary>
    [Serializable] public class ULAdrBasicData { }
    /// <summary>Сведения о недостоверности адреса ЮЛ.</summary>
    [Serializable] public class ULAdrBadBasicData { }

    /// <summary>Журнал административных нарушений ЮЛ (файл выгрузки).</summary>
    [Serializable] public class ЖурналАдмНарЮЛ { }
}

namespace Ixrivo.Lorrara.Csr.SharedTypes.BLL
{
    /// <summary>Запись истории выполнения задания.</summary>
    [Serializable] public class TaskHistory { }
    /// <summary>Состояние задания (элемент справочника).</summary>
    [Serializable] public class TaskHistoryStatus { }
    /// <summary>Событие истории задания.</summary>
    [Serializable] public class TaskHistoryEvent { }
    /// <summary>Зарезервированный человекочитаемый номер документа.</summary>
    [Serializable] public class UserReadableSequence { }
    /// <summary>Вид документа, для которого ведётся нумерация.</summary>
    public enum DocumentTypeEnum { }
}

namespace Ixrivo.Lorrara.Csr.SharedTypes.BLL.SpecimenSignatureNotary
{
    /// <summary>Проверка ограничений нотариуса (элемент очереди).</summary>
    [Serializable] public class OgrNotaryCheck { }
    /// <summary>Список нотариусов с ограничениями.</summary>
    [Serializable] public class OgrNotaryList { }
}

namespace Ixrivo.Lorrara.Csr.SharedTypes.Epgu
{
    /// <summary>Запрос в ЕПГУ.</summary>
    [Serializable] public class ZaprEpguType { }
}

namespace Ixrivo.Lorrara.Csr.SharedTypes.Epgu.CreateOrderServiceStatus_1_0_2
{
    /// <summary>Тело запроса создания/обновления заявления в ЛК ЕПГУ.</summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://epgu.gosuslugi.ru/elk/status/1.0.2")]
    public class ElkOrderRequestType { }
}
