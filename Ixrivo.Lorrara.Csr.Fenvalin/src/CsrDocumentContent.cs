/*
 * Holds the scalar attributes of one CSR document and exposes them as typed CLR properties. The
 * constructor registers each attribute with the base DocumentContent under a string name and a
 * default value, sometimes with two Russian captions. It keeps each returned container in a
 * readonly field. Most properties then read or write that container's TypedValue. The date and
 * VxId properties go through the nullable helpers instead. A data-unit property links the
 * document's record number to its paper-document info. Two values live outside the containers: the
 * public IdVidDok field, and the ApplicantType string, which is derived from VidReestr and cached
 * until VidReestr is set again.
 */
using System;
using System.Collections.Generic;
using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform.Entities;
using Lorrara.Fenvalin.Pdf;

namespace Ixrivo.Lorrara.Csr.Fenvalin
{
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [PublishedType("CsrDocument", "1.0")]
    public sealed class CsrDocumentContent : DocumentContent
    {
        #region Fileds
        readonly IReadWriteValueContainer<StringType> _GRN;
        readonly IReadWriteValueContainer<Int64Type> _id;
        /// <summary>
        /// Plain public field that is not registered with the base class like the container-backed
        /// values, so it is read and written directly.
        /// </summary>
        public long IdVidDok; // внутренний ИД ЦСР для обработки

        /// <summary>
        /// Read-only data-unit property whose value is resolved from this document's record number
        /// through PdfDataUnits.DocumentRecordNumber2PaperDocument; no property in this class
        /// exposes it.
        /// </summary>
        readonly IReadOnlyValueContainer<DataUnitResult<FenvalinPaperDocumentInfo>> paperDocument;

        readonly IReadWriteValueContainer<Int64Type> _vxId; //ID входящего файла
        readonly IReadWriteValueContainer<Int32Type> _fenvalinTaskStatus;

        readonly IReadWriteValueContainer<Int32Type> _vidReestr;
        /// <summary>
        /// Cache for ApplicantType; it is null until the first successful read and is cleared by
        /// the VidReestr setter.
        /// </summary>
        string _applicantType;

        readonly IReadWriteValueContainer<StringType> _documentTitle;
        readonly IReadWriteValueContainer<StringType> _knd;
        readonly IReadWriteValueContainer<StringType> _svdr;
        readonly IReadWriteValueContainer<StringType> _kodFrd;
        readonly IReadWriteValueContainer<StringType> _docNumber;
        readonly IReadWriteValueContainer<DateTimeType> _receiveDate;
        readonly IReadWriteValueContainer<DateTimeType> _signDate;
        readonly IReadWriteValueContainer<Int32Type> _representationTypeCode;
        readonly IReadWriteValueContainer<Int32Type> _docPageCount;
        readonly IReadWriteValueContainer<StringType> _fileName;
        readonly IReadWriteValueContainer<StringType> _taxAuthorityCode;
        readonly IReadWriteValueContainer<StringType> _taxAuthorityName;
        readonly IReadWriteValueContainer<StringType> _descriptionTask;
        readonly IReadWriteValueContainer<StringType> _inventoryNumber;
        #endregion

        #region Construct
        /// <summary>
        /// The parameterless form delegates to the main constructor with
        /// DocumentRecordNumber.Undefined, so all attributes are still registered.
        /// </summary>
        public CsrDocumentContent()
            : this(DocumentRecordNumber.Undefined)
        {
        }

        /// <summary>
        /// The containers can only be assigned here because the fields are readonly. Each call
        /// passes the registered name, the default value and, where given, two captions. Registered
        /// names are used as written and do not always match the field: _vidReestr is registered as
        /// "vidReesrt" and _svdr as "svrd".
        /// </summary>
        public CsrDocumentContent(DocumentRecordNumber documentRecordNumber)
            : base(documentRecordNumber)
        {
            #region Attributes

            _inventoryNumber = RegisterScalarProperty<StringType>(
                "InventoryNumber",
                new StringType { TypedValue = string.Empty },
                "Инвентарный номер",
                "Инвернарный номер(номер на этикетке если он отличается от учетного)");

            _documentTitle = RegisterScalarProperty<StringType>(
                "documentTitle",
                new StringType { TypedValue = string.Empty },
                "Наименование",
                "Наименование документа");

            _id = RegisterScalarProperty<Int64Type>("id", new Int64Type { TypedValue = 0 }, "Идент документа в ЦСР", "Идент вх в ЦСР");
            _vxId = RegisterScalarProperty<Int64Type>("vxId", new Int64Type { TypedValue = 0 }, "Идент вх в ЦСР", "Идент вх в ЦСР");
            _vidReestr = RegisterScalarProperty<Int32Type>("vidReesrt", new Int32Type { TypedValue = 0 });

            _knd = RegisterScalarProperty<StringType>("knd", new StringType { TypedValue = string.Empty }, "Код КНД", "Код документа по КНД");
            _svdr = RegisterScalarProperty<StringType>("svrd", new StringType { TypedValue = string.Empty }, "Код СВДР", "Код документа по СВДР");
            _kodFrd = RegisterScalarProperty<StringType>("kodFrd", new StringType { TypedValue = string.Empty }, "Код СФРД", "Код документа по СФРД");
            _docNumber = RegisterScalarProperty<StringType>("docNumber", new StringType { TypedValue = string.Empty }, "Номер", "Номер документа");
            // DateTime attributes start from a default-constructed DateTimeType rather than an
            // explicit TypedValue.
            _receiveDate = RegisterScalarProperty<DateTimeType>("receiveDate", new DateTimeType(), "Дата поступления", "Дата поступления в РО");
            _signDate = RegisterScalarProperty<DateTimeType>("signDate", new DateTimeType());
            _representationTypeCode = RegisterScalarProperty<Int32Type>("representationTypeCode", new Int32Type { TypedValue = 0 });
            _docPageCount = RegisterScalarProperty<Int32Type>("docPageCount", new Int32Type { TypedValue = 0 }, "Кол страниц", "Количество страниц");
            _fileName = RegisterScalarProperty<StringType>("fileName", new StringType { TypedValue = string.Empty }, "Имя файла", "Имя файла в эл виде");
            _taxAuthorityCode = RegisterScalarProperty<StringType>("taxAuthorityCode", new StringType { TypedValue = string.Empty });
            _taxAuthorityName = RegisterScalarProperty<StringType>("taxAuthorityName", new StringType { TypedValue = string.Empty });
            _descriptionTask = RegisterScalarProperty<StringType>("descriptionTask", new StringType { TypedValue = string.Empty });

            _fenvalinTaskStatus = RegisterScalarProperty<Int32Type>("fenvalinTaskStatus", new Int32Type { TypedValue = 0 }, "Статус", "Статус");

            _GRN = RegisterScalarProperty<StringType>("GRN", new StringType { TypedValue = string.Empty });

            // The key getter is passed as the GetRecordNumber method rather than a captured value,
            // so the lookup uses whatever RecordNumber the base class holds when the data unit is
            // evaluated.
            paperDocument = RegisterDataUnitProperty<DocumentRecordNumber, FenvalinPaperDocumentInfo>(
                "PaperDocument",
                PdfDataUnits.DocumentRecordNumber2PaperDocument,
                GetRecordNumber,
                "Документ на БН",
                "Документ на бумажном носителе");


            #endregion

            // Starts empty so callers can add attachments without a null check; this list is kept
            // apart from the registered attributes.
            FileItems = new List<CsrAttachDocument>();
        }

        /// <summary>
        /// Returns the base RecordNumber; here it serves only as the key source for the
        /// PaperDocument data unit.
        /// </summary>
        DocumentRecordNumber GetRecordNumber()
        {
            return RecordNumber;
        }

        #endregion

        #region Properties

        public string GRN
        {
            get { return _GRN.PropertyValue.TypedValue; }
            set { _GRN.PropertyValue.TypedValue = value; }
        }
        public long Id
        {
            get { return _id.PropertyValue.TypedValue; }
            set { _id.PropertyValue.TypedValue = value; }
        }

        /// <summary>
        /// Exposed as long? through the AbstractStructValueType helpers, while Id returns the raw
        /// long from its container.
        /// </summary>
        public long? VxId
        {
            get { return AbstractStructValueType<long>.ToNullable<Int64Type>(_vxId); }
            set { AbstractStructValueType<long>.FromNullable<Int64Type>(_vxId, value); }
        }

        public int FenvalinTaskStatus
        {
            get { return _fenvalinTaskStatus.PropertyValue.TypedValue; }
            set { _fenvalinTaskStatus.PropertyValue.TypedValue = value; }
        }
        public int VidReestr
        {
            get { return _vidReestr.PropertyValue.TypedValue; }
            // Clearing _applicantType makes ApplicantType map the new value on its next read. For
            // example, changing VidReestr from 1 to 2 makes it return "IP" instead of a stale
            // "UL".
            set { _vidReestr.PropertyValue.TypedValue = value; _applicantType = null; }
        }
        public string ApplicantType
        {
            get
            {
                // The result is cached on the first successful read. Setting VidReestr clears the
                // cache, so the next read maps the new value.
                if (string.IsNullOrWhiteSpace(_applicantType))
                {
                    // Only 1, 2 and 4 are mapped. Any other value, including the default 0, throws
                    // NotImplementedException and leaves the cache empty, so every later read
                    // throws again until VidReestr is set to a mapped value.
                    switch (VidReestr)
                    {
                        case 1:
                            _applicantType = "UL";
                            break;
                        case 2:
                            _applicantType = "IP";
                            break;
                        case 4:
                            _applicantType = "FP";
                            break;
                        default:
                            throw new NotImplementedException(String.Format("Указанный вид реестра - {0} не обрабатывается.", VidReestr));
                    }
                }
                return _applicantType;
            }
        }

        public string DocumentTitle
        {
            get { return _documentTitle.PropertyValue.TypedValue; }
            set { _documentTitle.PropertyValue.TypedValue = value; }
        }
        public string Knd
        {
            get { return _knd.PropertyValue.TypedValue; }
            set { _knd.PropertyValue.TypedValue = value; }
        }
        public string Svdr
        {
            get { return _svdr.PropertyValue.TypedValue; }
            set { _svdr.PropertyValue.TypedValue = value; }
        }
        public string KodFrd
        {
            get { return _kodFrd.PropertyValue.TypedValue; }
            set { _kodFrd.PropertyValue.TypedValue = value; }
        }
        public string DocNumber
        {
            get { return _docNumber.PropertyValue.TypedValue; }
            set { _docNumber.PropertyValue.TypedValue = value; }
        }
        /// <summary>
        /// Both dates use the nullable helpers, so callers see DateTime? rather than the
        /// container's DateTimeType.
        /// </summary>
        public DateTime? ReceiveDate
        {
            get { return AbstractStructValueType<DateTime>.ToNullable<DateTimeType>(_receiveDate); }
            set { AbstractStructValueType<DateTime>.FromNullable<DateTimeType>(_receiveDate, value); }
        }
        public DateTime? SignDate
        {
            get { return AbstractStructValueType<DateTime>.ToNullable<DateTimeType>(_signDate); }
            set { AbstractStructValueType<DateTime>.FromNullable<DateTimeType>(_signDate, value); }
        }
        public int RepresentationTypeCode
        {
            get { return _representationTypeCode.PropertyValue.TypedValue; }
            set { _representationTypeCode.PropertyValue.TypedValue = value; }
        }
        public int DocPageCount
        {
            get { return _docPageCount.PropertyValue.TypedValue; }
            set { _docPageCount.PropertyValue.TypedValue = value; }
        }
        public string FileName
        {
            get { return _fileName.PropertyValue.TypedValue; }
            set { _fileName.PropertyValue.TypedValue = value; }
        }
        public string TaxAuthorityCode
        {
            get { return _taxAuthorityCode.PropertyValue.TypedValue; }
            set { _taxAuthorityCode.PropertyValue.TypedValue = value; }
        }

        /// <summary>
        /// Оставлено для совместимиости с УД и ЭА
        /// </summary>
        [Obsolete("Оставлено для совместимиости с УД и ЭА")]
        public string TaxAuthorityName
        {
            get { return _taxAuthorityName.PropertyValue.TypedValue; }
            set { _taxAuthorityName.PropertyValue.TypedValue = value; }
        }

        /// <summary>
        /// Оставлено для совместимиости с УД и ЭА
        /// </summary>
        [Obsolete("Оставлено для совместимиости с УД и ЭА")]
        public string DescriptionTask
        {
            get { return _descriptionTask.PropertyValue.TypedValue; }
            set { _descriptionTask.PropertyValue.TypedValue = value; }
        }

        public string InventoryNumber
        {
            get { return _inventoryNumber.PropertyValue.TypedValue; }
            set { _inventoryNumber.PropertyValue.TypedValue = value; }
        }

        /// <summary>
        /// Все документы (ИД и скан) атачит в FENVALIN владелец документа
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<CsrAttachDocument> FileItems { get; set; }

        #endregion

        protected override string GetDisplayNameInternal()
        {
            // " №" and the number are appended only when DocNumber is non-empty and differs from
            // GRN. For example, title "Act" with DocNumber "15" and GRN "7" gives "Act №15", while
            // DocNumber "7" gives just "Act".
            return DocumentTitle + (string.IsNullOrEmpty(DocNumber) || DocNumber == GRN ? "" : ((" №") + DocNumber));
        }

        protected override string GetDescriptionInternal()
        {
            // The description is always empty for this content type.
            return "";
        }

    }
}
