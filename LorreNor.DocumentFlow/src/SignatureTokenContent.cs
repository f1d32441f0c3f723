/*
 * Holds the attributes of one digital signature of an attachment as a Content object with eleven
 * named scalar containers. AttachTokenContent builds one per SignatureToken through the internal
 * constructor. That constructor first runs the parameterless one to register every container and
 * then fills each from the token. The getters only unwrap stored values and there are no setters,
 * so values come from construction.
 */
using System;

using LorreNor.DocumentFlow.PersistentStorage;
using LorreNor.GenericPlatform.Entities;
using GalveBex.Integration;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Содержимое для сериализации реквизитов цифровой подписи вложения документа.
    /// </summary>
    [Serializable]
    [PublishedType("SignatureTokenContent", "1.0", DisplayName = "Реквизиты цифровой подписи вложения документа")]
    sealed class SignatureTokenContent : Content
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public SignatureTokenContent()
        {
            // The strings are the names the containers are registered under. All eleven are
            // scalars, each starting from an empty value object of its type, and there is no list
            // property here.
            fileName = RegisterScalarProperty("fileName", new StringType());
            formatTypeName = RegisterScalarProperty("formatTypeName", new StringType());
            mimeType = RegisterScalarProperty("mimeType", new StringType());
            checkDateUtc = RegisterScalarProperty("checkDateUtc", new DateTimeType());
            // The check status is kept as plain text, so whatever string the token gives is stored
            // unchanged.
            checkStatus = RegisterScalarProperty("checkStatus", new StringType());
            signatoryFirstName = RegisterScalarProperty("signatoryFirstName", new StringType());
            signatoryLastName = RegisterScalarProperty("signatoryLastName", new StringType());
            signatoryMiddleName = RegisterScalarProperty("signatoryMiddleName", new StringType());
            signatoryRole = RegisterScalarProperty("signatoryRole", new StringType());
            signatureKind = RegisterScalarProperty("signatureKind", new StringType());
            globalRecordId = RegisterScalarProperty("globalRecordId", new GlobalRecordIdValueType());
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        internal SignatureTokenContent(SignatureToken signatureToken) : this()
        {
            // This relies on this() having created the containers. Each line replaces the empty
            // value with a wrapper around the matching token field, one to one and without checks.
            fileName.PropertyValue = new StringType(signatureToken.FileName);
            formatTypeName.PropertyValue = new StringType(signatureToken.FormatTypeName);
            mimeType.PropertyValue = new StringType(signatureToken.MimeType);
            checkDateUtc.PropertyValue = new DateTimeType(signatureToken.CheckDateUtc);
            checkStatus.PropertyValue = new StringType(signatureToken.CheckStatus);
            // The three name parts and the role are stored as separate values and are not joined,
            // so a reader must combine them itself.
            signatoryFirstName.PropertyValue = new StringType(signatureToken.SignatoryFirstName);
            signatoryLastName.PropertyValue = new StringType(signatureToken.SignatoryLastName);
            signatoryMiddleName.PropertyValue = new StringType(signatureToken.SignatoryMiddleName);
            signatoryRole.PropertyValue = new StringType(signatureToken.SignatoryRole);
            signatureKind.PropertyValue = new StringType(signatureToken.SignatureKind);
            globalRecordId.PropertyValue = new GlobalRecordIdValueType(signatureToken.GlobalRecordId);
        }


        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public string FileName
        {
            // Returns the unwrapped value: the token's field after the token constructor, or what
            // the empty wrapper holds after only the parameterless constructor.
            get { return fileName.PropertyValue.TypedValue; }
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
        public DateTime CheckDateUtc
        {
            // The DateTime is returned as held in the wrapper, and no time-zone conversion happens
            // here.
            get { return checkDateUtc.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public string CheckStatus
        {
            get { return checkStatus.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public string SignatoryFirstName
        {
            get { return signatoryFirstName.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public string SignatoryLastName
        {
            get { return signatoryLastName.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public string SignatoryMiddleName
        {
            get { return signatoryMiddleName.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public string SignatoryRole
        {
            get { return signatoryRole.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public string SignatureKind
        {
            get { return signatureKind.PropertyValue.TypedValue; }
        }

        /// <summary>
        /// Типизированное значение.
        /// </summary>
        public GlobalRecordId GlobalRecordId
        {
            get { return globalRecordId.PropertyValue.TypedValue; }
        }


        /// <summary>
        /// Each field is a read-write container so that PropertyValue can be reassigned. The
        /// readonly modifier only fixes which container each field refers to.
        /// </summary>
        private readonly IReadWriteValueContainer<StringType> fileName;
        private readonly IReadWriteValueContainer<StringType> formatTypeName;
        private readonly IReadWriteValueContainer<StringType> mimeType;
        private readonly IReadWriteValueContainer<DateTimeType> checkDateUtc;
        private readonly IReadWriteValueContainer<StringType> checkStatus;
        private readonly IReadWriteValueContainer<StringType> signatoryFirstName;
        private readonly IReadWriteValueContainer<StringType> signatoryLastName;
        private readonly IReadWriteValueContainer<StringType> signatoryMiddleName;
        private readonly IReadWriteValueContainer<StringType> signatoryRole;
        private readonly IReadWriteValueContainer<StringType> signatureKind;
        private readonly IReadWriteValueContainer<GlobalRecordIdValueType> globalRecordId;
    }
}
