using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform;
using Lorrara.Fenvalin.ImagesInputTask;
using Lorrara.Fenvalin.Pdf;
using Ixrivo.Lorrara.Csr.Fenvalin.Migration;



namespace Ixrivo.Lorrara.Csr.Fenvalin {
    /// <summary>
    /// Contract name "CsrDocumentProvider" matches CsrDocumentProvider.ProviderName. It also
    /// receives image-input and paper-task feedback.
    /// </summary>
    [GenericContract]
    [DocumentFlowProviderContract("CsrDocumentProvider")]
    public interface ICsrDocumentProvider : IDocumentProvider, IFenvalinImagesInputTaskFeedback, IFenvalinPaperTaskFeedback
    {
        CsrDocumentContent[] ReadCsrDocuments(params DocumentRecordNumber[] recordNumbers);
        CsrDocumentContent[] ReadCsrDocuments(params DocumentToken[] tokens);
        /// <summary>
        /// Looks documents up by internal CSR id instead of by platform record number.
        /// </summary>
        CsrDocumentContent[] ReadCsrDocuments(params long[] csrDocumentId); // Было добавлено для CsrReportByDocumentContent

        /// <summary>
        /// Зарегистрировать документ ЦСР в FENVALIN для его использования
        /// </summary>
        /// <param name="recordNumbers">Рекомендуется использоватьПолучить зарезервированный через <see cref="IxrivoDocumentProvider.ReserveDocumentRecordNumbers"/></param>
        /// <returns></returns>
        CsrDocumentContent[] RegisterCsrDocument(params DocumentRecordNumber[] recordNumbers);

        /// <summary>
        /// Registers ready content objects instead of only reserved numbers.
        /// </summary>
        CsrDocumentContent[] RegisterCsrDocument(params CsrDocumentContent[] documents);

        /// <summary>
        /// Получить набор номеров для документов, которые должны быть добавлены в FENVALIN
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        DocumentRecordNumber[] ReserveDocumentRecordNumbers(int count);
        
        /// <summary>
        /// The default status code is 21 when no code is passed.
        /// </summary>
        void UpdateStatus(long csrDocumentId, bool result, int fenvalinTaskDescription = 21);

        /// <summary>
        /// Batch migration by operation and document kind. The outcome is collected in a
        /// MigrationResult instead of thrown.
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
