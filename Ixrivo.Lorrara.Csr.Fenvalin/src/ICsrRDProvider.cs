using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform;
using Ixrivo.Lorrara.Csr.Fenvalin.Migration;

namespace Ixrivo.Lorrara.Csr.Fenvalin
{
    /// <summary>
    /// Contract for the provider of preliminary-review request documents, registered with the
    /// document flow under the key "CsrRDProvider". Registration accepts either full documents or
    /// bare record numbers, and reads go by record number, token or TCsrDocument ID.
    /// MigrateDocuments mirrors IMigrationProvider without the documentProviderType argument, so a
    /// call names the provider by the interface it goes through. Record numbers come from
    /// ReserveRDRecordNumbers, whose count sets the length of the returned array. The params
    /// overloads also accept an empty argument list.
    /// </summary>
    [DocumentFlowProviderContract("CsrRDProvider")]
    [GenericContract]
    public interface ICsrRDProvider : IDocumentProvider
    {
        /// <summary>
        /// Регистрация документов запроса для предварительной экспертизы.
        /// </summary>
        /// <param name="documents">Регистрируемые документы.</param>
        /// <returns>Документы с заполненными реквизитами.</returns>
        CsrRDContent[] RegisterCsrRD(params CsrRDContent[] documents);

        /// <summary>
        /// Регистрация документов запроса для предварительной экспертизы.
        /// </summary>
        /// <param name="recordNumbers">Переменное количество идентификаторов записи для документов.</param>
        /// <returns>Документы с заполненными реквизитами.</returns>
        CsrRDContent[] RegisterCsrRD(params DocumentRecordNumber[] recordNumbers);

        /// <summary>
        /// Резервирует номера записи для запросов для предварительной экспертизы.
        /// </summary>
        /// <param name="count">Количество записей.</param>
        /// <returns>Массив зарезервированных номеров записей.</returns>
        DocumentRecordNumber[] ReserveRDRecordNumbers(int count);

        /// <summary>
        /// Чтение документов запроса для предварительной экспертизы.
        /// </summary>
        /// <param name="recordNumbers">Переменное количество ID записей для прочтения документов.</param>
        /// <returns>Прочитанные документы.</returns>
        CsrRDContent[] ReadCsrRDs(params DocumentRecordNumber[] recordNumbers);

        /// <summary>
        /// Чтение документов запроса для предварительной экспертизы.
        /// </summary>
        /// <param name="tokens">Переменное количество токенов для прочтения документов.</param>
        /// <returns>Прочитанные документы.</returns>
        CsrRDContent[] ReadCsrRDs(params DocumentToken[] tokens);

        /// <summary>
        /// Чтение документов запроса для предварительной экспертизы.
        /// </summary>
        /// <param name="csrDocumentId">ID документов в TCsrDocument.</param>
        /// <returns>Прочитанные документы.</returns>
        CsrRDContent[] ReadCsrRDs(params long[] csrDocumentId);

        /// <summary>
        /// Переносит документы провайдера в новую БД.
        /// </summary>
        /// <param name="batchSize">Максимальное кол-во документов, переносимых за раз.</param>
        /// <param name="docKind">Тип документа. Если не задан, то выбирается по всем типам.</param>
        /// <returns>Результат переноса.</returns>
        MigrationResult MigrateDocuments(long operationId, int batchSize, string docKind);

        /// <summary>
        /// Переносит документы провайдера в новую БД
        /// </summary>
        /// <param name="documentRecordNumbers">Список номеров записей тел документов</param>
        /// <returns>Результат переноса.</returns>
        MigrationResult MigrateDocuments(DocumentRecordNumber[] documentRecordNumbers);
    }
}
