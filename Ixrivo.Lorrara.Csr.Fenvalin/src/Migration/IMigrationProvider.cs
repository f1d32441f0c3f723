using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform;

namespace Ixrivo.Lorrara.Csr.Fenvalin.Migration
{
    /// <summary>
    /// Сервис переноса документов провайдера в новую БД
    /// </summary>
    [GenericContract]
    public interface IMigrationProvider
    {
        /// <summary>
        /// Переносит документы провайдера в новую БД
        /// </summary>
        /// <param name="documentRecordNumbers">Список номеров записей тел документов</param>
        /// <param name="documentProviderType">Тип провайдера документов.</param>
        /// <returns>Результат переноса.</returns>
        MigrationResult MigrateDocuments(DocumentRecordNumber[] documentRecordNumbers, string documentProviderType);
        
        /// <summary>
        /// Переносит документы провайдера в новую БД.
        /// </summary>
        /// <param name="operationId">ID новой операции миграции. Если не задан, то создается новый.</param>
        /// <param name="batchSize">Максимальное кол-во документов, переносимых за раз.</param>
        /// <param name="docKind">Тип документа. Если не задан, то выбирается по всем типам.</param>
        /// <param name="documentProviderType">Тип провайдера документов.</param>
        /// <returns>Результат переноса.</returns>
        MigrationResult MigrateDocuments(long operationId, int batchSize, string docKind, string documentProviderType);
    }
}
