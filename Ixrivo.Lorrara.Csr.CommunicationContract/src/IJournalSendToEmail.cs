using System.Collections.Generic;
using System.ServiceModel;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// The contract name ends in "Service" while the type name does not; callers bind by the
    /// contract string.
    /// </summary>
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.JournalSendToEmailService")]
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("JournalSendToEmailService")]
    public interface IJournalSendToEmail
    {
        /// <summary>
        /// Вносит данные об отправке в Журнал отправки по Email
        /// </summary>
        void InsertJournalSendToEmail(SendEmailContainer sendEmailContainer);

        /// <summary>
        /// Вносит данные об отправке в Журнал отправки по Email
        /// </summary>
        void InsertDataForResending(string vxId,long iddl);

        /// <summary>
        /// Вносит данные об отправке в Журнал отправки по Email, при ручном формировании сообщения
        /// </summary>
        void ManuallyInsertJournalSendToEmail(SendEmailContainer sendEmailContainer);

        /// <summary>
        /// Проверяет, возможно ли создание документа с вх. документа для кнопки "Повторная отправка на e-mail"
        /// </summary>
        int CheckToAllowResending(string vxId);

        /// <summary>
        /// Выбирает данные для обработки в ModuleSendToEmail
        /// </summary>
        List<SendEmailContainer> GetDataForContainer();
        /// <summary>
        /// Like GetDataForContainer, but selects the court notices to be sent by e-mail.
        /// </summary>
        List<SendEmailContainer> GetUvedSudForContainer();
        /// <summary>
        /// Like GetDataForContainer, but selects the notices related to striking off to be sent by
        /// e-mail.
        /// </summary>
        List<SendEmailContainer> GetUvedJisklForContainer();

        /// <summary>
        /// Получить сообщение для ФЛ об уведомлении о недействительности паспорта
        /// </summary>
        List<SendEmailContainer> GetUvedInvalidityForContainer();

        /// <summary>
        /// Обновляет данные в Журнале отправке по Email при отправке документа заявителю
        /// </summary>
        bool UpdateSendingStatus(SendEmailContainer sendEmailContainer);

        /// <summary>
        /// Attaches a sent document, by its GUID and name, to a journal record. GetDocuments reads
        /// these back by the same id.
        /// </summary>
        void SetDocument(long id, string docGuid, string docName);
        List<DocumentsSend> GetDocuments(long id);

    }
}
