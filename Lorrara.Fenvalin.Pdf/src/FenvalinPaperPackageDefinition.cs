/*
 * Describes a package of paper documents as a Content object with five scalar properties and a
 * registered list of document definitions. Scalar properties read and write through their
 * containers, with the category and taxpayer type enums stored as integers. Documents are appended
 * through either AddDocuments overload or directly through the live list, and the interface view
 * returns them as an array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.GenericPlatform.Entities;

namespace Lorrara.Fenvalin.Pdf
{
    [Serializable]
    [PublishedType("FenvalinPaperPackageDefinition", "1.0.0.0")]
    public class FenvalinPaperPackageDefinition : Content, IFenvalinPaperPackageDefinition
    {
        #region Свойства, константы

        private readonly IReadWriteValueContainer<StringType> structureContext;
        private readonly IReadWriteValueContainer<DateTimeType> receiveDate;
        private readonly IReadWriteValueContainer<Int32Type> pdfDocumentCategory;
        private readonly IReadWriteValueContainer<Int32Type> pdfTaxPayerType;
        /// <summary>
        /// Readonly container whose value is the live document list; the field cannot be
        /// reassigned, but the list it holds can be appended to and cleared.
        /// </summary>
        private readonly IReadOnlyValueContainer<IList<FenvalinPaperDocumentDefinition>> documentDefinitions;
        private readonly IReadWriteValueContainer<StringType> registryNumber;

        #endregion

        public FenvalinPaperPackageDefinition()
        {
            registryNumber = RegisterScalarProperty("RegistryNumber", new StringType());
            structureContext = RegisterScalarProperty("StructureContext", new StringType());
            receiveDate = RegisterScalarProperty("ReceiveDate", new DateTimeType());
            pdfDocumentCategory = RegisterScalarProperty("PdfDocumentCategory", new Int32Type());
            pdfTaxPayerType = RegisterScalarProperty("PdfTaxPayerType", new Int32Type());
            documentDefinitions = RegisterListProperty<FenvalinPaperDocumentDefinition>("DocumentDefinitions");
        }

        /// <summary>
        /// Returns the registered list itself rather than a copy, so documents callers add or
        /// remove here change the package's contents.
        /// </summary>
        public IList<FenvalinPaperDocumentDefinition> DocumentDefinitions
        {
            get { return documentDefinitions.PropertyValue; }
        }

        /// <summary>
        /// Appends each document in the order given and keeps repeats; the elements themselves are
        /// not checked, only the sequence is checked for null.
        /// </summary>
        public void AddDocuments(IEnumerable<FenvalinPaperDocumentDefinition> docs)
        {
            if (docs == null)
            {
                throw new ArgumentNullException("docs");
            }

            foreach (var doc in docs)
            {
                documentDefinitions.PropertyValue.Add(doc);
            }
        }

        /// <summary>
        /// Same as the enumerable overload; a call with no arguments passes an empty array and adds
        /// nothing.
        /// </summary>
        public void AddDocuments(params FenvalinPaperDocumentDefinition[] docs)
        {
            if (docs == null)
            {
                throw new ArgumentNullException("docs");
            }

            foreach (var doc in docs)
            {
                documentDefinitions.PropertyValue.Add(doc);
            }
        }

        public string RegistryNumber
        {
            get { return registryNumber.PropertyValue.TypedValue; }
            set { registryNumber.PropertyValue.TypedValue = value; }
        }

        public string StructureContext
        {
            get { return structureContext.PropertyValue.TypedValue; }
            set { structureContext.PropertyValue.TypedValue = value; }
        }

        public DateTime ReceiveDate
        {
            get { return receiveDate.PropertyValue.TypedValue; }
            set { receiveDate.PropertyValue.TypedValue = value; }
        }

        /// <summary>
        /// Stored as the enum's int value; the getter's cast does not check that the number is a
        /// defined member.
        /// </summary>
        public FenvalinPaperDocumentCategory PdfDocumentCategory
        {
            get { return (FenvalinPaperDocumentCategory) pdfDocumentCategory.PropertyValue.TypedValue; }
            set { pdfDocumentCategory.PropertyValue.TypedValue = (int) value; }
        }

        public FenvalinPaperTaxPayerType PdfTaxPayerType
        {
            get { return (FenvalinPaperTaxPayerType) pdfTaxPayerType.PropertyValue.TypedValue; }
            set { pdfTaxPayerType.PropertyValue.TypedValue = (int) value; }
        }

        /// <summary>
        /// The explicit interface view copies the list into a new array of interface references, so
        /// edits to that array do not reach the package.
        /// </summary>
        IFenvalinPaperDocumentDefinition[] IFenvalinPaperPackageDefinition.DocumentDefinitions
        {
            get
            {
                return documentDefinitions.PropertyValue
                    .Cast<IFenvalinPaperDocumentDefinition>()
                    .ToArray();
            }
        }
    }
}
