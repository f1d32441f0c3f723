/*
 * Copies the attributes of an attachment token into a Content object built from named, typed value
 * containers. The parameterless constructor registers every container, and the token constructor
 * chains to it and then fills each one. Each of the token's signatures becomes a nested
 * SignatureTokenContent, kept in the same order. The read-only properties unwrap the stored
 * values, and only the Signatures list can change after construction.
 */
using System;

using LorreNor.DocumentFlow.PersistentStorage;
using LorreNor.GenericPlatform.Entities;
using GalveBex.Integration;
using LorreNor.Shared.Json.Utilities;
using System.Linq;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Содержимое для сериализации реквизитов вложения документа <see cref="AttachToken"/>.
    /// </summary>
    [Serializable]
    [PublishedType("AttachTokenContent", "1.0", DisplayName = "Реквизиты вложения документа")]
    sealed class AttachTokenContent : Content
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public AttachTokenContent()
        {
            // Each container is registered under the given string name, starting from an empty
            // value object of its type. The string, not the C# field name, is the registered
            // property name, so renaming a string changes that property while the field stays the
            // same.
            attachRecordNumber = RegisterScalarProperty("attachRecordNumber", new GuidType());
            documentRecordNumber = RegisterScalarProperty("documentRecordNumber", new DocumentRecordNumberValueType());
            formatTypeName = RegisterScalarProperty("formatTypeName", new StringType());
            mimeType = RegisterScalarProperty("mimeType", new StringType());
            fileName = RegisterScalarProperty("fileName", new StringType());
            providerName = RegisterScalarProperty("providerName", new StringType());
            fileCreateDateUtc = RegisterScalarProperty("fileCreateDateUtc", new DateTimeType());
            fileModifyDateUtc = RegisterScalarProperty("fileModifyDateUtc", new DateTimeType());
            recordId = RegisterScalarProperty("recordId", new GlobalRecordIdValueType());
            // Signatures is registered as a list rather than a scalar, and its container is
            // read-only, so the list is filled in place and never replaced.
            signatures = RegisterListProperty<SignatureTokenContent>("signatures");
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        internal AttachTokenContent(AttachToken attachToken) : this()
        {
            // The this() call is required because it creates every container. Without it, each
            // assignment here would dereference a null field.
            attachRecordNumber.PropertyValue = new GuidType(attachToken.RecordNumber);
            documentRecordNumber.PropertyValue = new DocumentRecordNumberValueType(attachToken.DocumentRecordNumber);
            formatTypeName.PropertyValue = new StringType(attachToken.FormatTypeName);
            mimeType.PropertyValue = new StringType(attachToken.MimeType);
            fileName.PropertyValue = new StringType(attachToken.FileName);
            // Only the provider name of the token's AttachKind is kept, and the rest of the kind
            // is not stored in this content.
            providerName.PropertyValue = new StringType(attachToken.AttachKind.ProviderName);
            fileCreateDateUtc.PropertyValue = new DateTimeType(attachToken.FileCreateDateUtc);
            fileModifyDateUtc.PropertyValue = new DateTimeType(attachToken.FileModifyDateUtc);
            recordId.PropertyValue = new GlobalRecordIdValueType(attachToken.RecordId);
            // Each SignatureToken is wrapped through SignatureTokenContent's token constructor and
            // appended in the order Signatures yields them. For example, a token with two
            // signatures appends two entries.
            signatures.PropertyValue.AddRange(attachToken.Signatures.Select(x => new SignatureTokenContent(x)));
        }


        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public Guid AttachRecordNumber
        {
            // Each getter unwraps its container's value. That is the token's value after the token
            // constructor, or whatever the empty wrapper holds when only the parameterless
            // constructor ran.
            get { return attachRecordNumber.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public DocumentRecordNumber DocumentRecordNumber
        {
            get { return documentRecordNumber.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public string FormatTypeName
        {
            get { return formatTypeName.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public string MimeType
        {
            get { return mimeType.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public string FileName
        {
            get { return fileName.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public string ProviderName
        {
            get { return providerName.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public DateTime FileCreateDateUtc
        {
            get { return fileCreateDateUtc.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public DateTime FileModifyDateUtc
        {
            get { return fileModifyDateUtc.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public GlobalRecordId RecordId
        {
            get { return recordId.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public System.Collections.Generic.IList<SignatureTokenContent> Signatures
        {
            // This is the same list the token constructor appended to, so changes made through it
            // change this content's signatures.
            get { return signatures.PropertyValue; }
        }


        /// <summary>
        /// These are read-write containers so that the token constructor can assign new value
        /// objects through PropertyValue.
        /// </summary>
        private readonly IReadWriteValueContainer<GuidType> attachRecordNumber;
        private readonly IReadWriteValueContainer<DocumentRecordNumberValueType> documentRecordNumber;
        private readonly IReadWriteValueContainer<StringType> formatTypeName;
        private readonly IReadWriteValueContainer<StringType> mimeType;
        private readonly IReadWriteValueContainer<StringType> fileName;
        private readonly IReadWriteValueContainer<StringType> providerName;
        private readonly IReadWriteValueContainer<DateTimeType> fileCreateDateUtc;
        private readonly IReadWriteValueContainer<DateTimeType> fileModifyDateUtc;
        private readonly IReadWriteValueContainer<GlobalRecordIdValueType> recordId;
        private readonly IReadOnlyValueContainer<System.Collections.Generic.IList<SignatureTokenContent>> signatures;
    }
}
