/*
 * Builds sample paper-document packages and hands them to the IFenvalinPaperTaskProvider, which
 * each method resolves from documentFlowService under the name "Demo". Two methods fill in
 * document definitions, add them to one FenvalinPaperPackageDefinition and call SendPackage once.
 * The second also links documents through DependenciesRecordNumbers before they are added. The
 * third resolves a document token from a record number and asks the same provider to annul that
 * document.
 */
namespace Lorrara.Fenvalin.Pdf
{
    using System;
    using LorreNor.DocumentFlow;

    internal class UseCase
    {
        /// <summary>
        /// Shared by all three methods, both to resolve the task provider and to look up document
        /// tokens.
        /// </summary>
        private readonly IDocumentFlowService documentFlowService;
        
        /// <summary>
        /// Sends a package of three documents. The head document is digitized, while the attachment
        /// and the receipt are only scanned.
        /// </summary>
        public void RegisterPaperDocuments()
        {
            // The provider is looked up again on every call and is not cached between methods.
            var provider = this.documentFlowService.GetTaskProvider<IFenvalinPaperTaskProvider>("Demo");

            // A single timestamp is taken so that every ReceiveDate and LabelDate in the package,
            // and the package's own ReceiveDate, are the same instant.
            var now = DateTime.UtcNow;

            // Only the head document gets a RegistryNumber and the full set of passport fields,
            // and here DocKindCode and Knd carry the same code. A fresh Guid gives each run a
            // distinct InventoryNumber. StoragePeriod counts full months, so 75 is 6 years and 3
            // months.
            FenvalinPaperDocumentDefinition info =
                new FenvalinPaperDocumentDefinition
                {
                    DocumentToken = DocumentToken.Undefined,
                    InventoryNumber = DocumentInventoryNumber.Parse(Guid.NewGuid()),
                    RegistryNumber = "123", // СЭД
                    ReceiveDate = now,
                    SheetCount = 5,
                    PdfDocumentTask = FenvalinPaperDocumentTask.Digitize,
                    PdfDocumentType = FenvalinPaperDocumentType.HeadDocument,

                    // ЕИС ДО паспорт документа
                    DocDirectoryName = "КНД",
                    DocKindCode = "1151020",
                    DocumentName = "Налоговая декларация по  налогу на доходы физических лиц (форма 3-НДФЛ)",
                    Knd = "1151020",

                    // ЕИС ДО сведения о маркировке
                    LabelDate = now,
                    LabelUserPN = "operator@staff.example",
                    StoragePeriod = 75,
                };

            // The attachment sets no RegistryNumber or passport fields, so those keep whatever the
            // definition class starts with.
            FenvalinPaperDocumentDefinition attach = new FenvalinPaperDocumentDefinition
            {
                DocumentToken = DocumentToken.Undefined,
                InventoryNumber = DocumentInventoryNumber.Parse(Guid.NewGuid()),
                ReceiveDate = now,
                SheetCount = 33,
                PdfDocumentTask = FenvalinPaperDocumentTask.Scan,
                PdfDocumentType = FenvalinPaperDocumentType.DocumentAttach,
                LabelDate = now,
                LabelUserPN = "operator@staff.example",
                StoragePeriod = 75,
            };

            // The receipt is one sheet, and DocumentName is its only passport field.
            FenvalinPaperDocumentDefinition receipt = new FenvalinPaperDocumentDefinition
            {
                DocumentToken = DocumentToken.Undefined,
                InventoryNumber = DocumentInventoryNumber.Parse(Guid.NewGuid()),
                ReceiveDate = now,
                SheetCount = 1,
                PdfDocumentTask = FenvalinPaperDocumentTask.Scan,
                PdfDocumentType = FenvalinPaperDocumentType.PackageReceipt,

                // ЕИС ДО паспорт документа
                DocumentName = "Расписка в приёме документов",

                // ЕИС ДО сведения о маркировке
                LabelDate = now,
                LabelUserPN = "operator@staff.example",
                StoragePeriod = 75,
            };

            // RegistryNumber is not set on the package. StructureContext is paired with the Nbo
            // category and the Ul taxpayer type.
            FenvalinPaperPackageDefinition packageDefinition =
                new FenvalinPaperPackageDefinition
                {
                    StructureContext = "5252",
                    ReceiveDate = now,
                    PdfDocumentCategory = FenvalinPaperDocumentCategory.Nbo,
                    PdfTaxPayerType = FenvalinPaperTaxPayerType.Ul,
                };
            // All three definitions are passed in one call, with the head document first.
            packageDefinition.AddDocuments(info, attach, receipt);

            // Sending the package is the only step that hands the definitions to the provider.
            provider.SendPackage(packageDefinition);
        }

        /// <summary>
        /// Sends five documents and records dependencies between them. The head document, the child
        /// document and the payment use the subscription definition type. The attachment and the
        /// procuration use the plain type.
        /// </summary>
        public void RegisterPaperDocumentsWithSubscription()
        {
            var provider = this.documentFlowService.GetTaskProvider<IFenvalinPaperTaskProvider>("Demo");

            // As in the first method, one timestamp serves every date in the package.
            var now = DateTime.UtcNow;

            // документ с подпиской
            FenvalinPaperDocumentWithSubscriptionDefinition info =
                new FenvalinPaperDocumentWithSubscriptionDefinition
                {
                    DocumentToken = DocumentToken.Undefined,
                    InventoryNumber = DocumentInventoryNumber.Parse(Guid.NewGuid()),
                    RegistryNumber = "123", // СЭД
                    ReceiveDate = now,
                    SheetCount = 5,
                    PdfDocumentTask = FenvalinPaperDocumentTask.Digitize,
                    PdfDocumentType = FenvalinPaperDocumentType.HeadDocument,

                    // ЕИС ДО паспорт документа
                    DocDirectoryName = "КНД",
                    DocKindCode = "1151020",
                    Knd = "1151020",
                    DocumentName = "Налоговая декларация по  налогу на доходы физических лиц (форма 3-НДФЛ)",

                    // ЕИС ДО сведения о маркировке
                    StoragePeriod = 75,
                };

            // подписка
            FenvalinPaperDocumentWithSubscriptionDefinition subscriptions =
                new FenvalinPaperDocumentWithSubscriptionDefinition
                {
                    DocumentToken = DocumentToken.Undefined,
                    InventoryNumber = DocumentInventoryNumber.Parse(Guid.NewGuid()),
                    ReceiveDate = now,
                    SheetCount = 33,
                    PdfDocumentTask = FenvalinPaperDocumentTask.Digitize,
                    PdfDocumentType = FenvalinPaperDocumentType.ChildDocument,

                    // ЕИС ДО паспорт документа
                    DocDirectoryName = "КНД",
                    DocKindCode = "1150058",
                    DocumentName = "Заявление о возврате суммы излишне уплаченного (взысканного, подлежащего возмещению) налога (сбора, страховых взносов, пеней, штрафа)",
                    Knd = "1150058",

                    // ЕИС ДО сведения о маркировке
                    LabelDate = now,
                    LabelUserPN = "operator@staff.example",
                    StoragePeriod = 75,
                };

            // вложение
            FenvalinPaperDocumentDefinition attach =
                new FenvalinPaperDocumentDefinition
                {
                    DocumentToken = DocumentToken.Undefined,
                    InventoryNumber = DocumentInventoryNumber.Parse(Guid.NewGuid()),
                    ReceiveDate = now,
                    SheetCount = 33,
                    PdfDocumentTask = FenvalinPaperDocumentTask.Scan,
                    PdfDocumentType = FenvalinPaperDocumentType.DocumentAttach,

                    // ЕИС ДО сведения о маркировке
                    LabelDate = now,
                    LabelUserPN = "operator@staff.example",
                    StoragePeriod = 75,
                };

            // доверенность
            FenvalinPaperDocumentDefinition procuration =
                new FenvalinPaperDocumentDefinition
                {
                    DocumentToken = DocumentToken.Undefined,
                    InventoryNumber = DocumentInventoryNumber.Parse(Guid.NewGuid()),
                    ReceiveDate = now,
                    SheetCount = 1,
                    PdfDocumentTask = FenvalinPaperDocumentTask.Scan,
                    PdfDocumentType = FenvalinPaperDocumentType.Procuration,

                    // ЕИС ДО паспорт документа
                    DocumentName = "Доверенность",

                    // ЕИС ДО сведения о маркировке
                    LabelDate = now,
                    LabelUserPN = "operator@staff.example",
                    StoragePeriod = 75,
                };

            // платёжный документ
            FenvalinPaperDocumentWithSubscriptionDefinition payment =
                new FenvalinPaperDocumentWithSubscriptionDefinition
                {
                    DocumentToken = DocumentToken.Undefined,
                    InventoryNumber = DocumentInventoryNumber.Parse(Guid.NewGuid()),
                    ReceiveDate = now,
                    SheetCount = 1,
                    PdfDocumentTask = FenvalinPaperDocumentTask.Digitize,
                    PdfDocumentType = FenvalinPaperDocumentType.PaymentDuty,

                    // ЕИС ДО паспорт документа
                    DocumentName = "Платёжный документ на уплату госпошлины",

                    // ЕИС ДО сведения о маркировке
                    LabelDate = now,
                    LabelUserPN = "operator@staff.example",
                    StoragePeriod = 75,
                };

            // прибавляем зависимость от доверенности
            subscriptions.AddDependencyRecordNumber(procuration.DocumentToken);

            // указываем подписку и вложение в качестве зависимостей
            info.DependenciesRecordNumbers = new DocumentRecordNumber[] { subscriptions.DocumentToken, attach.DocumentToken };

            // Package settings match the first method, so only the documents and their
            // dependencies differ.
            var packageDefinition =
                new FenvalinPaperPackageDefinition
                {
                    StructureContext = "5252",
                    ReceiveDate = now,
                    PdfDocumentCategory = FenvalinPaperDocumentCategory.Nbo,
                    PdfTaxPayerType = FenvalinPaperTaxPayerType.Ul,
                };
            // The dependencies are set before this call, and the payment document is added without
            // any dependency of its own.
            packageDefinition.AddDocuments(info, subscriptions, attach, procuration, payment);

            // Sends the package as a single call.
            provider.SendPackage(packageDefinition);
        }

        /// <summary>
        /// Annuls one document through the task provider. If no token can be found for the record
        /// number, nothing happens. If the provider reports an error, an exception is thrown.
        /// </summary>
        public void AnnulPaperDocument()
        {
            // TryGetDocumentToken returns false when the record number does not resolve, and the
            // method then exits without contacting the provider.
            if (!this.documentFlowService.TryGetDocumentToken(DocumentRecordNumber.Parse(Guid.NewGuid()), out var documentToken))
            {
                return;
            }

            // AnnulDocument reports failure in its result object rather than by throwing, so the
            // result must be checked.
            var result = this.documentFlowService.GetTaskProvider<IFenvalinPaperTaskProvider>("Demo").AnnulDocument(documentToken);
            // An error becomes a plain Exception carrying the provider's ErrorMessage; on success
            // the method simply returns.
            if (result.IsError)
            {
                throw new Exception(result.ErrorMessage);
            }
        }
    }
}
