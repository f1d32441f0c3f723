namespace Lorrara.Fenvalin.Pdf
{
    using System;
    using LorreNor.DocumentFlow;
    using LorreNor.GenericPlatform.Entities;

    /// <summary>
    /// Результат обработки записи о документе на бумажном носителе
    /// </summary>
    [PublishedType("FenvalinPaperTaskResultInfo", "1.0.0.0")]
    [Serializable]
    public sealed class FenvalinPaperTaskResultInfo : Content
    {
        /// <summary>
        /// Each field is a container registered with the base Content class, so the values live in
        /// the platform property store rather than in plain fields; the backing field alone holds
        /// no data.
        /// </summary>
        private readonly IReadWriteValueContainer<DocumentTokenValueType> documentToken;
        private readonly IReadWriteValueContainer<Int32Type> resultType;
        private readonly IReadWriteValueContainer<GuidType> resultRecordNumber;
        private readonly IReadWriteValueContainer<StringType> taxAuthorityCode;
        private readonly IReadWriteValueContainer<StringType> registryNumber;
        private readonly IReadWriteValueContainer<DateTimeType> receiveDate;
        private readonly IReadWriteValueContainer<Int32Type> pdfDocumentTask;
        private readonly IReadWriteValueContainer<Int32Type> pdfDocumentType;
        private readonly IReadWriteValueContainer<StringType> docDirectoryName;
        private readonly IReadWriteValueContainer<StringType> docKindCode;
        private readonly IReadWriteValueContainer<StringType> documentName;
        private readonly IReadWriteValueContainer<StringType> knd;

        /// <summary>
        /// Registration order follows declaration order here. Property names come from nameof, so
        /// renaming a public property also renames the registered property and changes the
        /// published shape of this type.
        /// </summary>
        public FenvalinPaperTaskResultInfo()
        {
            this.documentToken = base.RegisterScalarProperty(nameof(this.DocumentToken), new DocumentTokenValueType());
            // The result type is stored as an Int32Type, and the property casts to and from
            // FenvalinPaperTaskResultType. An integer outside the enum range is still returned as that
            // enum value without any check.
            this.resultType = base.RegisterScalarProperty(nameof(this.ResultType), new Int32Type());
            this.resultRecordNumber = base.RegisterScalarProperty(nameof(this.ResultRecordNumber), new GuidType());
            this.taxAuthorityCode = base.RegisterScalarProperty(nameof(this.TaxAuthorityCode), new StringType());
            this.registryNumber = base.RegisterScalarProperty(nameof(this.RegistryNumber), new StringType());
            this.receiveDate = base.RegisterScalarProperty(nameof(this.ReceiveDate), new DateTimeType());
            this.pdfDocumentTask = base.RegisterScalarProperty(nameof(this.PdfDocumentTask), new Int32Type());
            this.pdfDocumentType = base.RegisterScalarProperty(nameof(this.PdfDocumentType), new Int32Type());
            this.docDirectoryName = base.RegisterScalarProperty(nameof(this.DocDirectoryName), new StringType());
            this.docKindCode = base.RegisterScalarProperty(nameof(this.DocKindCode), new StringType());
            this.documentName = base.RegisterScalarProperty(nameof(this.DocumentName), new StringType());
            this.knd = base.RegisterScalarProperty(nameof(this.Knd), new StringType());
        }

        /// <summary>
        /// Учётный номер документа на бумажном носителе. Свойство не определено для результата обработки
        /// записи с типом <see cref="FenvalinPaperTaskResultType.PaperLost"/>.
        /// </summary>
        public DocumentToken DocumentToken
        {
            // This value is not meaningful when ResultType is PaperLost, so readers should check
            // ResultType before using it.
            get => this.documentToken.PropertyValue.TypedValue;
            set => this.documentToken.PropertyValue.TypedValue = value;
        }

        /// <summary>
        /// Тип результата обработки записи о документе на бумажном носителе
        /// </summary>
        public FenvalinPaperTaskResultType ResultType
        {
            // The cast does not validate. A stored 0, the default of a fresh Int32Type, gives a
            // value that is none of the defined members.
            get => (FenvalinPaperTaskResultType)this.resultType.PropertyValue.TypedValue;
            set => this.resultType.PropertyValue.TypedValue = (int)value;
        }

        /// <summary>
        /// Идентификатор записи в журнале обработки результата обработки задачи на оцифровку, который
        /// соответствуют записи о документе на бумажном носителе
        /// </summary>
        public Guid ResultRecordNumber
        {
            get => this.resultRecordNumber.PropertyValue.TypedValue;
            set => this.resultRecordNumber.PropertyValue.TypedValue = value;
        }

        /// <summary>
        /// Код налогового органа, который указан в информации задачи об обработке документа на
        /// бумажном носителе
        /// </summary>
        public string TaxAuthorityCode
        {
            get => this.taxAuthorityCode.PropertyValue.TypedValue;
            set => this.taxAuthorityCode.PropertyValue.TypedValue = value;
        }

        /// <summary>
        /// Регистрационны номер, указан в информации задачи об обработке документа на бумажном носителе
        /// </summary>
        public string RegistryNumber
        {
            get => this.registryNumber.PropertyValue.TypedValue;
            set => this.registryNumber.PropertyValue.TypedValue = value;
        }

        /// <summary>
        /// Дата получения документа, указана в информации задачи об обработке
        /// документа на бумажном носителе
        /// </summary>
        public DateTime ReceiveDate
        {
            get => this.receiveDate.PropertyValue.TypedValue;
            set => this.receiveDate.PropertyValue.TypedValue = value;
        }

        /// <summary>
        /// Тип задачи обработки документа на бумажном носителе, указан в информации задачи об обработке
        /// документа на бумажном носителе
        /// </summary>
        public FenvalinPaperDocumentTask PdfDocumentTask
        {
            // Same int-backed enum pattern as ResultType. Renumbering a FenvalinPaperDocumentTask
            // member changes how stored results are read back.
            get => (FenvalinPaperDocumentTask)this.pdfDocumentTask.PropertyValue.TypedValue;
            set => this.pdfDocumentTask.PropertyValue.TypedValue = (int)value;
        }

        /// <summary>
        /// Тип задачи обработки документа, указан в информации задачи об обработке документа на
        /// бумажном носителе
        /// </summary>
        public FenvalinPaperDocumentType PdfDocumentType
        {
            // Same int-backed enum pattern. Renumbering a FenvalinPaperDocumentType member changes how
            // stored results are read back.
            get => (FenvalinPaperDocumentType)this.pdfDocumentType.PropertyValue.TypedValue;
            set => this.pdfDocumentType.PropertyValue.TypedValue = (int)value;
        }

        /// <summary>
        /// Каталог вложений, указан в информации задачи об обработке документа на бумажном
        /// носителе
        /// </summary>
        public string DocDirectoryName
        {
            get => this.docDirectoryName.PropertyValue.TypedValue;
            set => this.docDirectoryName.PropertyValue.TypedValue = value;
        }

        /// <summary>
        /// Код вида документа <a href="nalog-nalog.garant.ru/acts/4d6/84e/nk12p_1g.htm#sub_5805">КНД</a>,
        /// указан в информации задачи об обработке документа на бумажном носителе
        /// </summary>
        public string DocKindCode
        {
            get => this.docKindCode.PropertyValue.TypedValue;
            set => this.docKindCode.PropertyValue.TypedValue = value;
        }

        /// <summary>
        /// Расшифровка вида документа, указана в информации задачи об обработке документа на
        /// бумажном носителе
        /// </summary>
        public string DocumentName
        {
            get => this.documentName.PropertyValue.TypedValue;
            set => this.documentName.PropertyValue.TypedValue = value;
        }

        /// <summary>
        /// Признак налоговой отчетности, указан в информации задачи об обработке документа на бумажном
        /// носителе
        /// </summary>
        public string Knd
        {
            get => this.knd.PropertyValue.TypedValue;
            set => this.knd.PropertyValue.TypedValue = value;
        }
    }
}
