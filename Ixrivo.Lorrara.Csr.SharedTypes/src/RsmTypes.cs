using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    #region Структуры для прямой связи с ПП РСМ

    /// <summary>
    /// Структура справочника Банков
    /// </summary>
    [Serializable]
    public class BankInfoType
    {
        public string Name;
        public string INN;
        public string Phone;
        public string Site;
    }

    /// <summary>
    /// Reference to a stored document record. Id and DtDoc are nullable so a record not yet saved
    /// can be carried.
    /// </summary>
    [Serializable]
    public class DocType
    {
        public long? Id;            //Идентификатор записи таблицы документов.
        public int IdVidDoc;        //Код вида документа
        public string DocGuid;      //GUID документа.
        public DateTime? DtDoc;     //Дата и время создания документа
        public string FolderGuid;   //GUID папки.
    }

    /// <summary>
    /// Сведения о запросах в отношении ФЛ – участника СРП для
    /// обработки в рамках регистрационной компетенции (проверка по
    /// Спискам лиц, причастных к экстремистской деятельности, и/или
    /// по отзывным списка ФПР)
    /// </summary>
    [Serializable]
    public class CheckCriminalType
    {
        public long? Id;                   // ИД записи
        public int ProcessType;           // Тип обрабатываемых данных
        public DateTime DtZap;           // Дата создания записи
        public long IpId;                 // ИД записи в таблице участников
        public int IdStatus;              // Код Состояния
        public DateTime DtStatus;        // Дата состояния
        public long IdRequest;            // ИД исходяшего запроса
        public DateTime? DtRequest;      // Дата запроса
        public DateTime? DtResponse;     // Дата ответа
        public string IdResponse;         // ИД входящего ответа
        public int IdResult;              // Код результата запроса
        public string NumberUved;         // Номер уведомления
        public long IdDlCreateUved;       // ИД DL-записи сохранения уведомления в JournalDeliveryLogCrUVPI
        public long IdDlResh;             // ИД DL-записи сохранения уведомления в JournalDeliveryLogLR
        public string UvedGuid;           // Идентификатор созданного уведомления
        public DateTime? DtCreateUved;   // Дата создания уведомления
        public DateTime? DtSendUved;     // Дата отправки уведомления
        public TypeSendUved? IdTypeSendUved; // Способ отправки уведомления
        public long IdVx;                  // ИД документа в  DOCUMENTS
        public string FolderGuid;         // Идентификатор документа в  FOLDERS
        public DateTime? DtConfirmUved;  // Дата подтверждения уведомления
        public TypeConfirm? IdTypeConfirm; // Способ подтверждения уведомления

        /// <summary>
        /// Both enum fields start as Неизвестно rather than null, so a new record reports an
        /// unknown send and confirm method until one is set.
        /// </summary>
        public CheckCriminalType()
        {
            IdTypeConfirm = TypeConfirm.Неизвестно;
            IdTypeSendUved = TypeSendUved.Неизвестно;
        }
    }

    /// <summary>
    /// Статус Запроса РМО
    /// </summary>
    [Serializable]
    public class RmoCheckCriminalType
    {
        public long? Id;                   // ИД записи
        public int ProcessType;           // Тип обрабатываемых данных
        public DateTime DtZap;           // Дата создания записи
        public long IdVx;                  // Вх из системы РМО
        public long? IdObj;                  // id в системе РМО
        public string FamFL;                 // Фам ФЛ;
        public string NameFL;                 // Имя ФЛ;
        public string OtchFL;                 // Отч ФЛ;
        public DateTime? BirthDay;           // дата рождения ФЛ;
        public string BirthPlace;                 // место рождения ФЛ;
        public string AdresPlace;                 // адрес регистрации ФЛ;
        public int IdStatus;               // Код Состояния Результата проверки
        public DateTime DtStatus;         // Дата состояния
        public long IdRequest;             // ИД исходящего запроса
        public DateTime? DtRequest;       // Дата запроса
        public DateTime? DtResponse;      // Дата ответа
        public string IdResponse;          // ИД входящего ответа
        public int IdResult;               // Код результата запроса
    }
    #endregion  
}
