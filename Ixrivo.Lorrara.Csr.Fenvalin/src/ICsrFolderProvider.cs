/*
 * Declares the folder-provider contract for CSR folders. It reads CsrFolderContent by record
 * number, token or numeric id, and registers folders either from record numbers or from ready
 * contents. It also reserves a requested count of record numbers. Migration runs either for a
 * batch selected by operation id, batch size and kind, or for an explicit list of record numbers,
 * and each run returns a MigrationResult.
 */
using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform;
using Ixrivo.Lorrara.Csr.Fenvalin;
using Ixrivo.Lorrara.Csr.Fenvalin.Migration;


namespace Ixrivo.Lorrara.Csr.Fenvalin
{
    [GenericContract]
    [DocumentFlowProviderContract("CsrFolderProvider")]
    public interface ICsrFolderProvider : IDocumentProvider
    {
        CsrFolderContent[] ReadCsrFolders(params DocumentRecordNumber[] recordNumbers);
        CsrFolderContent[] ReadCsrFolders(params DocumentToken[] tokens);
        CsrFolderContent[] ReadCsrFolders(params long[] csrDocumentId); // Было добавлено для CsrReportByDocumentContent
        CsrFolderContent[] RegisterCsrFolder(params DocumentRecordNumber[] recordNumbers);
        CsrFolderContent[] RegisterCsrFolder(params CsrFolderContent[] documents);
        DocumentRecordNumber[] ReserveFolderRecordNumbers(int count);


        MigrationResult MigrateDocuments(long operationId, int batchSize, string docKind);

        /// <summary>
        /// Миграция документов по конкретным идентификаторам
        /// </summary>
        /// <param name="documentRecordNumbers">Идентификаторы документов для миграции</param>
        /// <returns></returns>
        MigrationResult MigrateDocuments(DocumentRecordNumber[] documentRecordNumbers);
    }
}
