using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Profiling
{
    /// <summary>
    /// Типы участников профилирования. Должны быть синхронизированы с таблицей T_C_PROFILING_PARTICIPANT_TYPE
    /// </summary>
    public enum ParticipantTypeProfiling
    {
        /// <summary>
        /// Неизвестно
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Исполнитель
        /// </summary>
        Stage = 1,

        /// <summary>
        /// Оператор
        /// </summary>
        Operator = 2,

        /// <summary>
        /// Автоматический обработчик
        /// </summary>
        Automatic = 3,

        /// <summary>
        /// Подсистема
        /// </summary>
        Subsystem = 4,
    }

    /// <summary>
    /// Перечень подсистем. Должны быть синхронизированы с таблицей T_C_PROFILING_PARTICIPANT_SS_TYPE
    /// </summary>
    public enum ParticipantSubsystemName
    {
        /// <summary>
        /// УДЭА
        /// </summary>
        UDEA = 1,
        /// <summary>
        /// ЦУН
        /// </summary>
        CUN = 2,
        /// <summary>
        /// ПОНиЛ
        /// </summary>
        PONIL = 3,
        /// <summary>
        /// ФЦОД
        /// </summary>
        FCOD = 4,
        /// <summary>
        /// ВИО
        /// </summary>
        VIO = 5
    }

    /// <summary>
    /// Статус операции профилирования
    /// </summary>
    public enum StatusOperationProfiling
    {
        /// <summary>
        /// Значение по умолчанию
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Завершено
        /// </summary>
        Complete = 1,

        /// <summary>
        /// Ошибка
        /// </summary>
        Error = 2,

        /// <summary>
        /// Операция была прервана. 
        /// </summary>
        Terminate = 3,

        /// <summary>
        /// Выполнен возврат
        /// </summary>
        Return = 4
    }

    /// <summary>
    /// тип действия выполняемого над документом. Синхронизировать с таблицей T_C_PROFILING_DOCUMENT_AMENDMENTS
    /// </summary>
    public enum ProfilingDocumentAction 
    {
        /// <summary>
        /// Неизвестно
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Регистрация входящего документа
        /// </summary>
        RegistrationIncomingDocument = 1,
        
        /// <summary>
        /// Создание входящего документа
        /// </summary>
        CreateIncomingDocument = 2,

        /// <summary>
        /// Проверка входящего документа перед сканированием
        /// </summary>
        CheckIncomingDocumentBeforScan = 4,

        /// <summary>
        /// Постановка задачи на сканирование входящего документа
        /// </summary>
        SetTaskScanIncomingDocument = 5,

        /// <summary>
        /// Подтверждение решения
        /// </summary>
        ConfirmDecision = 6,

        /// <summary>
        /// Подтверждение решения об отказе
        /// </summary>
        ConfirmNegativeDecision = 7,

        /// <summary>
        /// Постановка задачи на сканирование входящего документа по приходу заявителя
        /// </summary>
        SetTaskScanIncomingDocumentArrivalDeclarant = 8,

        /// <summary>
        /// Ввод служебных данных входящего документа
        /// </summary>
        InputDataIncomingDocument = 9,

        /// <summary>
        /// Ввод данных по приходу заявителя
        /// </summary>
        InputDataIncomingDocumentArrivalDeclarant = 10,

        /// <summary>
        /// Внесение входящего документа
        /// </summary>
        InbringingIncomingDocument = 11,

        /// <summary>
        /// Внесения входящего документа на учет
        /// </summary>
        InbringingUchetIncomingDocument = 12,

        /// <summary>
        /// Печать документов входящего документа
        /// </summary>
        PrintOutDocIncomingDocument = 13,

        /// <summary>
        /// Сохранение решения по УДЭА
        /// </summary>
        SaveUDEADecision = 14,
        
        /// <summary>
        /// Внесение решения
        /// </summary>
        InputDecision = 15,

        /// <summary>
        /// Регистрация входящего документа по заявлению
        /// </summary>
        RegistrationIncomingDocumentRequest = 16,

        /// <summary>
        /// Ожидание сканирования входящего документа
        /// </summary>
        WaitingScanIncomingDocument = 17,

        /// <summary>
        /// Автоматическая проверка образа документа
        /// </summary>
        AutoCheckVxIncomingDocument = 18,

        /// <summary>
        /// Проверка входящего документа на корректность сканирования
        /// </summary>
        CheckVxIncomingDocument = 19,

        /// <summary>
        /// Регистрация входящего в электронной форме (SkipScan или ЕПГУ)
        /// </summary>
        RegistrationIncomingDigitalDocument = 20,

        /// <summary>
        /// Выдача входящего заявителю 
        /// </summary>
        GiveOutIncomingDocument = 21,
        /// <summary>
        /// Ожидание обработки описи входящего документа
        /// </summary>
        WaitingInventoryIncomingDocument = 22,

    };

    /// <summary>
    /// Делегат функции выполнения действия
    /// </summary>
    public delegate void ProfilingActionDelegate(LorreNor.ProcessFlow.IOperationEnvironment runTime, CSRObjectGVxod gVxod, ProfilingActionParameters parameters);
}
