/*
 * Describes one paper document as a platform Content object. The constructor registers fourteen
 * named scalar properties and keeps the container returned for each, and every public property
 * reads and writes through that container's current value. Most properties unwrap the value
 * object's TypedValue. The inventory number is exposed as the value object itself, and the task
 * and type enums are stored as plain integers.
 */
using System;
using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform.Entities;

namespace Lorrara.Fenvalin.Pdf
{
    [Serializable]
    [PublishedType("FenvalinPaperDocumentDefinition", "1.0.0.0")]
    public class FenvalinPaperDocumentDefinition : Content, IFenvalinPaperDocumentDefinition
    {
        /// <summary>
        /// Each field holds the container returned by its registration in the constructor; the
        /// fields are readonly, so the containers stay fixed per instance while their values change
        /// through the properties.
        /// </summary>
        private readonly IReadWriteValueContainer<DocumentTokenValueType> documentToken;
        private readonly IReadWriteValueContainer<DocumentInventoryNumber> inventoryNumber;
        private readonly IReadWriteValueContainer<StringType> registryNumber;
        private readonly IReadWriteValueContainer<DateTimeType> receiveDate;
        private readonly IReadWriteValueContainer<Int32Type> sheetCount;
        private readonly IReadWriteValueContainer<Int32Type> pdfDocumentTask;
        private readonly IReadWriteValueContainer<Int32Type> pdfDocumentType;
        private readonly IReadWriteValueContainer<StringType> docDirectoryName;
        private readonly IReadWriteValueContainer<StringType> docKindCode;
        private readonly IReadWriteValueContainer<StringType> documentName;
        private readonly IReadWriteValueContainer<StringType> knd;
        private readonly IReadWriteValueContainer<DateTimeType> labelDate;
        private readonly IReadWriteValueContainer<StringType> labelUserPN;
        private readonly IReadWriteValueContainer<Int32Type> storagePeriod;

        /// <summary>
        /// All containers are created here, before any property can be read; the string passed to
        /// each call is the property's registered name, and every call except the inventory
        /// number's supplies a fresh value object.
        /// </summary>
        public FenvalinPaperDocumentDefinition()
        {
            documentToken = RegisterScalarProperty("DocumentToken", new DocumentTokenValueType());
            // Unlike the other registrations, this one is made by type argument alone, with no
            // value object passed, matching the property below, which stores a
            // DocumentInventoryNumber directly instead of a wrapped primitive.
            inventoryNumber = RegisterScalarProperty<DocumentInventoryNumber>("InventoryNumber");
            registryNumber = RegisterScalarProperty("RegistryNumber", new StringType());
            receiveDate = RegisterScalarProperty("ReceiveDate", new DateTimeType());
            sheetCount = RegisterScalarProperty("SheetCount", new Int32Type());
            pdfDocumentTask = RegisterScalarProperty("PdfDocumentTask", new Int32Type());
            pdfDocumentType = RegisterScalarProperty("PdfDocumentType", new Int32Type());
            docDirectoryName = RegisterScalarProperty("DocDirectoryName", new StringType());
            docKindCode = RegisterScalarProperty("DocKindCode", new StringType());
            documentName = RegisterScalarProperty("DocumentName", new StringType());
            knd = RegisterScalarProperty("Knd", new StringType());
            labelDate = RegisterScalarProperty("LabelDate", new DateTimeType());
            labelUserPN = RegisterScalarProperty("LabelUserPN", new StringType());
            storagePeriod = RegisterScalarProperty("StoragePeriod", new Int32Type());
        }

        public DocumentToken DocumentToken
        {
            get { return documentToken.PropertyValue.TypedValue; }
            set { documentToken.PropertyValue.TypedValue = value; }
        }

        /// <summary>
        /// Gets and sets the stored DocumentInventoryNumber object itself; a Guid can also be
        /// assigned here through that type's implicit conversion, which throws ArgumentException
        /// for Guid.Empty.
        /// </summary>
        public DocumentInventoryNumber InventoryNumber
        {
            get { return inventoryNumber.PropertyValue; }
            set { inventoryNumber.PropertyValue = value; }
        }

        public string RegistryNumber
        {
            get { return registryNumber.PropertyValue.TypedValue; }
            set { registryNumber.PropertyValue.TypedValue = value; }
        }

        public System.DateTime ReceiveDate
        {
            get { return receiveDate.PropertyValue.TypedValue; }
            set { receiveDate.PropertyValue.TypedValue = value; }
        }

        public int SheetCount
        {
            get { return sheetCount.PropertyValue.TypedValue; }
            set { sheetCount.PropertyValue.TypedValue = value; }
        }

        /// <summary>
        /// The enum is kept as its int value: the setter casts to int and the getter casts back,
        /// and that cast does not check that the number is a defined FenvalinPaperDocumentTask
        /// member, so any stored integer comes back as an enum value.
        /// </summary>
        public FenvalinPaperDocumentTask PdfDocumentTask
        {
            get { return (FenvalinPaperDocumentTask) pdfDocumentTask.PropertyValue.TypedValue; }
            set { pdfDocumentTask.PropertyValue.TypedValue = (int) value; }
        }

        /// <summary>
        /// Stored the same way as PdfDocumentTask, as the enum's int value with an unchecked cast
        /// on read.
        /// </summary>
        public FenvalinPaperDocumentType PdfDocumentType
        {
            get { return (FenvalinPaperDocumentType) pdfDocumentType.PropertyValue.TypedValue; }
            set { pdfDocumentType.PropertyValue.TypedValue = (int) value; }
        }


        public string DocDirectoryName
        {
            get { return docDirectoryName.PropertyValue.TypedValue; }
            set { docDirectoryName.PropertyValue.TypedValue = value; }
        }

        public string DocKindCode
        {
            get { return docKindCode.PropertyValue.TypedValue; }
            set { docKindCode.PropertyValue.TypedValue = value; }
        }

        public string DocumentName
        {
            get { return documentName.PropertyValue.TypedValue; }
            set { documentName.PropertyValue.TypedValue = value; }
        }

        public string Knd
        {
            get { return knd.PropertyValue.TypedValue; }
            set { knd.PropertyValue.TypedValue = value; }
        }

        public System.DateTime LabelDate
        {
            get { return labelDate.PropertyValue.TypedValue; }
            set { labelDate.PropertyValue.TypedValue = value; }
        }

        public string LabelUserPN
        {
            get { return labelUserPN.PropertyValue.TypedValue; }
            set { labelUserPN.PropertyValue.TypedValue = value; }
        }

        public int StoragePeriod
        {
            get { return storagePeriod.PropertyValue.TypedValue; }
            set { storagePeriod.PropertyValue.TypedValue = value; }
        }
    }
}
