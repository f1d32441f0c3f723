using System.Xml.Serialization;
using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform;
using Ixrivo.Lorrara.Csr.Fenvalin.Migration;

namespace Ixrivo.Lorrara.Csr.Fenvalin
{
    /// <summary>
    /// Интерфейс для провайдера пачки CSR.
    /// </summary>
    [DocumentFlowProviderContract("CsrFolderProviderSLPFL")]
    [GenericContract]
    public interface ICsrFolderProviderSLPFL : IDocumentProvider
    {
        /// <summary>
        /// Регистрация документа CSR Folder.
        /// </summary>
        /// <param name="documents"> Список документов для регистрации.</param>
        /// <returns>Список зарегистрированных документов.</returns>
        CsrFolderContent[] RegisterCsrFolder(params CsrFolderContent[] documents);

        /// <summary>
        /// Создание документа CSR Folder.
        /// </summary>
        /// <param name="recordNumbers">Переменное количество идентификаторов записи для документов.</param>
        /// <returns>Список зарегистрированных документов.</returns>
        CsrFolderContent[] RegisterCsrFolder(params DocumentRecordNumber[] recordNumbers);

        /// <summary>
        /// Чтение документов CSR Folder.
        /// </summary>
        /// <param name="csrDocumentId">ID документов в TCsrDocument.</param>
        /// <returns>Документы CSR Folder.</returns>
        CsrFolderContent[] ReadCsrFolders(params long[] csrDocumentId);

        /// <summary>
        /// Чтение документов CSR Folder.
        /// </summary>
        /// <param name="tokens">Переменное количество токенов для прочтения документов.</param>
        /// <returns>Прочитанные документы.</returns>
        CsrFolderContent[] ReadCsrFolders(params DocumentToken[] tokens);

        /// <summary>
        /// Чтение документов CSR Folder.
        /// </summary>
        /// <param name="recordNumbers">Переменное количество ID записей для прочтения документов.</param>
        /// <returns>Прочитанные документы.</returns>
        CsrFolderContent[] ReadCsrFolders(params DocumentRecordNumber[] recordNumbers);

        /// <summary>
        /// Резервирует номера записи для папок.
        /// </summary>
        /// <param name="count">Количество записей.</param>
        /// <returns>Массив зарезервированных номеров записей.</returns>
        DocumentRecordNumber[] ReserveFolderRecordNumbers(int count);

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
