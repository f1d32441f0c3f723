using System;

// Data types of the service contracts that no file held. The contracts only pass them through
// (their implementations are other programs), so each is declared with no more than the contracts use.
namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>Папка входящих документов (пакет) ЦСР.</summary>
    [Serializable] public class CsrVxFolder { }
    /// <summary>Сведения о решении по 83-ФЗ.</summary>
    [Serializable] public class Fz83ReshData { }
    /// <summary>Сведения о заявлении по 83-ФЗ.</summary>
    [Serializable] public class Fz83ZayavData { }
    /// <summary>Объект реестра дисквалифицированных лиц (РДЛ).</summary>
    [Serializable] public class CSRObjectULRDL { }
    /// <summary>Бланк свидетельства.</summary>
    [Serializable] public class SvidBlank { }
    /// <summary>Состояние бланка свидетельства.</summary>
    public enum SvidBlankStatus { }
    /// <summary>Лицо, получившее/испортившее бланк.</summary>
    [Serializable] public class SvedBlankPerson { }
    /// <summary>Отложенная операция по входящему документу.</summary>
    [Serializable] public class VxSleeping { }
    /// <summary>Сведения о МФЦ.</summary>
    [Serializable] public class MFC { }
    /// <summary>Входящий документ, поступивший через МФЦ.</summary>
    [Serializable] public class VxMFC { }
    /// <summary>Контрольная дата входящего документа.</summary>
    [Serializable] public class VxControlDate { }
    /// <summary>Сведения о входящем документе суда по ФЛ.</summary>
    [Serializable] public class RecordVxdSudFL { }
    /// <summary>Запись пакетной печати.</summary>
    [Serializable] public class RecordBatchPrinting { }
    /// <summary>Параметры запроса сведений.</summary>
    [Serializable] public class RecordZapr { }
    /// <summary>Запись смены регистрирующего органа.</summary>
    [Serializable] public class ChangeRO_Record { }
    /// <summary>Части входящего документа, загружаемые поиском.</summary>
    [Flags] public enum GVxodParts { None = 0 }
    /// <summary>Результат выгрузки объекта.</summary>
    public enum ExportStatuses { }
    /// <summary>Состояние сканирования документа.</summary>
    [Serializable] public class DocScanStatus { }
    /// <summary>Документ, сохраняемый в электронный архив.</summary>
    [Serializable] public class DocData { }
    /// <summary>Отчёт печати бланков.</summary>
    [Serializable] public class BlankPrintReport { }
    /// <summary>Статистика заполнения по ОГРН.</summary>
    [Serializable] public class StatFillOgrnView { }
    /// <summary>Вид выгрузки фонда.</summary>
    public enum UnloadType { }
    /// <summary>Сведения ЗАГС о ФЛ.</summary>
    [Serializable] public class ZAGS_SvedFL { }
    /// <summary>Сообщение ЗАГС о ФЛ.</summary>
    [Serializable] public class ZAGS_SvedFLTypes { }
    /// <summary>Сведения ЗАГС о регистрации.</summary>
    [Serializable] public class ZAGS_SvedRegTypes { }
    /// <summary>Ошибка бизнес-логики, передаваемая клиенту.</summary>
    [Serializable] public class GeneralBusinessLogicFault { }
    /// <summary>Ошибка сервиса входящих документов.</summary>
    [Serializable] public class VxServiceFault { }
    /// <summary>Ошибка сервиса папок входящих документов.</summary>
    [Serializable] public class VxFolderServiceFault { }
}

namespace Ixrivo.Lorrara.Csr.CommunicationContract.Fault
{
}

namespace Ixrivo.Lorrara.Csr.CommunicationContract.Fault.ExcelPlugin
{
}
