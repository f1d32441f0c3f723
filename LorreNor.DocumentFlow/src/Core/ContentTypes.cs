/*
 * Collects small, independent helpers in separate namespaces. They are a connection content that
 * stores two record numbers and a rank as registered scalar properties, a lookup from file
 * extension to MIME type, a published value-type wrapper for GlobalRecordId, and a list AddRange
 * extension. None of them shares state.
 */
using System;
using GalveBex.Integration;
using LorreNor.GenericPlatform.Entities;

namespace LorreNor.DocumentFlow
{
    /// <summary>Связь выбранного документа со связанным документом и её ранг.</summary>
    [Serializable]
    public abstract class ConnectionContent : Content
    {
        protected ConnectionContent(DocumentRecordNumber selectedDocumentRecordNumber, DocumentRecordNumber boundDocumentRecordNumber, int rank)
        {
            // The property names are literal strings rather than nameof, so renaming the C#
            // properties leaves them unchanged.
            selectedProperty = RegisterScalarProperty("selectedDocumentRecordNumber", new DocumentRecordNumberValueType(selectedDocumentRecordNumber));
            boundProperty = RegisterScalarProperty("boundDocumentRecordNumber", new DocumentRecordNumberValueType(boundDocumentRecordNumber));
            rankProperty = RegisterScalarProperty("rank", new Int32Type(rank));
        }

        /// <summary>
        /// A null stored record number reads back as DocumentRecordNumber.Undefined instead of
        /// null.
        /// </summary>
        public DocumentRecordNumber SelectedDocumentRecordNumber => selectedProperty.PropertyValue.TypedValue ?? DocumentRecordNumber.Undefined;

        public DocumentRecordNumber BoundDocumentRecordNumber => boundProperty.PropertyValue.TypedValue ?? DocumentRecordNumber.Undefined;

        public int Rank => rankProperty.PropertyValue.TypedValue;

        private readonly IReadWriteValueContainer<DocumentRecordNumberValueType> selectedProperty;
        private readonly IReadWriteValueContainer<DocumentRecordNumberValueType> boundProperty;
        private readonly IReadWriteValueContainer<Int32Type> rankProperty;
    }

    /// <summary>MIME-типы файлов вложений по расширению.</summary>
    public static class MimeTypesHelper
    {
        /// <summary>MIME-тип по расширению (без точки); "application/octet-stream", если расширение неизвестно.</summary>
        public static string GetMimeTypeOrDefault(string extension)
        {
            // MimeMapping works on file names, so the extension is appended to a placeholder name
            // after leading dots are trimmed. For example, ".pdf" and "pdf" both become
            // "file.pdf", and null becomes "file.".
            return System.Web.MimeMapping.GetMimeMapping("file." + (extension ?? string.Empty).TrimStart('.'));
        }
    }
}

namespace LorreNor.DocumentFlow.PersistentStorage
{
    /// <summary>Опубликованный тип значения глобального идентификатора записи.</summary>
    [Serializable]
    [PublishedType("GlobalRecordId", "1.0", DisplayName = "глобальный идентификатор записи")]
    public sealed class GlobalRecordIdValueType : AbstractStructValueType<GlobalRecordId>
    {
        public GlobalRecordIdValueType() { }

        public GlobalRecordIdValueType(GlobalRecordId value) : base(value) { }
    }
}

namespace LorreNor.Shared.Json.Utilities
{
    using System.Collections.Generic;

    /// <summary>Добавление последовательности в список.</summary>
    internal static class DocumentFlowCollectionUtils
    {
        public static void AddRange<T>(this IList<T> list, IEnumerable<T> items)
        {
            // A null items sequence throws when enumerated; if Add throws midway, the items added
            // before stay in the list.
            foreach (var item in items)
                list.Add(item);
        }
    }
}
