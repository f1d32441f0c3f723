/*
 * Sends a blob of document images. It builds a task document with fixed field values and uploads
 * the blob as an attach in a scope tied to the document token. Inside a transaction, it then
 * commits the scope and passes the record number of the first successful attach to the task
 * provider.
 */
using System;
using System.Linq;
using System.Transactions;
using Lorrara.Fenvalin.AttachProviders;
using LorreNor.DocumentFlow;
using GalveBex.BlobInfrastructure;

namespace Lorrara.Fenvalin.ImagesInputTask
{
  class UseCase
  {
    private readonly IDocumentFlowService documentFlowService;
    private readonly IDocumentProvider documentProvider;
    public void SendDocumentImages(DocumentToken documentToken, CachedBlob imagesBlob)
    {
      var imagesInputTaskProvider = documentFlowService.GetTaskProvider<IFenvalinImagesInputTaskProvider>("Demo");

      var imagesInputTaskDocument = new FenvalinImagesInputTaskDocument
      {
        Token = documentToken,
        DocumentCategory = FenvalinImagesInputTaskDocumentCategory.Rd,
        DocumentDate = DateTime.Now,
        FormatType = FenvalinImagesInputTaskFormatType.Tiff,
        RepresentationType = FenvalinImagesInputTaskRepresentationType.Tks,
        DocDirectoryName = "СФРД",
        DocKindCode = "Р14001",
        Knd = "1111516",
        DocumentName = "Заявление о внесении изменений в сведения о юридическом лице, содержащееся в Едином государственном реестре юридических лиц",
        TaxAuthorityCode = "2210"
      };

      var attachProvider = documentFlowService.GetAttachProvider<IFenvalinUnstructuredAttachProvider>(null, AttachFilter.Empty);
      using (var scope = documentProvider.CreateAttachesScope(imagesInputTaskDocument.Token, "DocumentImages"))
      {
        attachProvider.CreateAttach(scope, imagesBlob);
        // A failed upload throws before the transaction is opened, so nothing is committed and
        // nothing is sent.
        if (!scope.TryUpload(false))
          throw scope.MakeDiagnosticException();
        using (var txScope = TransactionScopeHelper.CreateRequiredTxScopeWithReadCommittedOrHigherLevel())
        {
          scope.CommitChanges();
          // First throws when the scope reports no successful item. Complete is then skipped, and
          // the transaction scope is disposed without completing.
          var imagesAttachToken = scope.SelectSuccessItems().First().Token;
          imagesInputTaskProvider.SendElectronicDocument(imagesInputTaskDocument, imagesAttachToken.RecordNumber);
          txScope.Complete();
        }
      }
    }
  }
}
