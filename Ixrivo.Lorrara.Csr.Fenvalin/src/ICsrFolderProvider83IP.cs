using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform;
using Ixrivo.Lorrara.Csr.Fenvalin;
using Ixrivo.Lorrara.Csr.Fenvalin.Migration;

namespace Ixrivo.Lorrara.Csr.Fenvalin
{
    /// <summary>
    /// Калка по ICsrFolderProvider, только клиент ЦОД
    /// </summary>
    [GenericContract]
    [DocumentFlowProviderContract("CsrFolderProvider83IP")]
    public interface ICsrFolderProvider83IP : IDocumentProvider
    {
        /// <summary>
        /// Same members as ICsrFolderProvider, resolved under contract "CsrFolderProvider83IP".
        /// </summary>
        CsrFolderContent[] ReadCsrFolders(params DocumentRecordNumber[] recordNumbers);
        CsrFolderContent[] ReadCsrFolders(params DocumentToken[] tokens);
        /// <summary>
        /// Looks folders up by internal CSR id.
        /// </summary>
        CsrFolderContent[] ReadCsrFolders(params long[] csrDocumentId); // Было добавлено для CsrReportByDocumentContent
        CsrFolderContent[] RegisterCsrFolder(params DocumentRecordNumber[] recordNumbers);
        CsrFolderContent[] RegisterCsrFolder(params CsrFolderContent[] documents);
        /// <summary>
        /// Reserves count record numbers for later registration.
        /// </summary>
        DocumentRecordNumber[] ReserveFolderRecordNumbers(int count);

        /// <summary>
        /// Batch migration. Results are collected per record number instead of thrown.
        /// </summary>
        MigrationResult MigrateDocuments(long operationId, int batchSize, string docKind);

        /// <summary>
        /// Миграция документов по конкретным идентификаторам
        /// </summary>
        /// <param name="documentRecordNumbers">Идентификаторы документов для миграции</param>
        /// <returns></returns>
        MigrationResult MigrateDocuments(DocumentRecordNumber[] documentRecordNumbers);
    }
}
