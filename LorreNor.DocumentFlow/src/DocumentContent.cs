using System;

using LorreNor.GenericPlatform.Entities;

namespace LorreNor.DocumentFlow
{
    /// <summary> Содержимое документооборота.</summary>
    [Serializable]
    public abstract class DocumentContent : Content
    {
        /// <summary> неинициализированное содержимое. </summary>
        public static readonly DocumentContent Undefined =  new UndefinedDocument();

        #region Scalar properties

        /// <summary>
        /// Идентификатор документа.
        /// </summary>
        private readonly IReadWriteValueContainer<DocumentRecordNumberValueType> recordNumberProperty;
        #endregion

        #region Construction, disposal, destructor

        /// <summary> Создает объект <see cref="DocumentContent" />. </summary>
        protected DocumentContent()
            : this(DocumentRecordNumber.Undefined)
        {
        }

        /// <summary> Создает объект <see cref="DocumentContent" />. </summary>
        protected DocumentContent(DocumentRecordNumber recordNumber)
        {
            // The record number is kept inside a published value type and registered as the scalar
            // property "documentRecordNumber", so it takes part in the content's property model
            // instead of living in a plain field.
            var recordNumberValue = new DocumentRecordNumberValueType { TypedValue = recordNumber };
            recordNumberProperty = RegisterScalarProperty("documentRecordNumber", recordNumberValue, "Учётный номер документа", string.Empty);
        }
        #endregion

        #region Public properties

        /// <summary> Вид документа. </summary>
        /// <remarks> По-умолчанию "без вида". </remarks>
        public DocumentKind Kind
        {
            get
            {
                // The stored value may be a bare DocumentRecordNumber or a DocumentToken; only a
                // token carries a kind, so anything that is not a token falls back to
                // DocumentToken.Undefined and yields its kind.
                var recordNumber = recordNumberProperty.PropertyValue.TypedValue as DocumentToken;
                return (recordNumber ?? DocumentToken.Undefined).DocumentKind;
            }
        }
        /// <summary> Описатель докуента. </summary>
        public DocumentRecordNumber RecordNumber => recordNumberProperty.PropertyValue.TypedValue ?? DocumentRecordNumber.Undefined;
        /// <summary> Описатель документа со всеми ключевыми полями. </summary>
        public DocumentToken Token => recordNumberProperty.PropertyValue.TypedValue as DocumentToken ?? DocumentToken.Undefined;

        #endregion

        #region Internal methods

        /// <summary> Обновить учетный номер. </summary>
        /// <param name="newRecordNumber"> Новый учетный номер документа. </param>
        internal void UpdateRecordNumber(DocumentRecordNumber newRecordNumber)
        {
            // This overwrites any token held before, so Kind and Token fall back to their
            // undefined values until UpdateToken is called again.
            recordNumberProperty.PropertyValue.TypedValue = newRecordNumber;
        }
        /// <summary> Обновить описатель документа. </summary>
        /// <param name="newToken"> Новый описатель документа. </param>
        internal void UpdateToken(DocumentToken newToken)
        {
            // A token is stored in the same slot as the record number, which is why RecordNumber
            // still works after this call.
            recordNumberProperty.PropertyValue.TypedValue = newToken;
        }

        #endregion

        #region Private sealed class

        /// <summary> Неопределенный документ. </summary>
        private sealed class UndefinedDocument : DocumentContent
        {
        }

        #endregion

    }
}
