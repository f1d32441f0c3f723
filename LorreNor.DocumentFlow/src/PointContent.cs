using System;

using LorreNor.DocumentFlow.PersistentStorage;
using LorreNor.GenericPlatform.Entities;
using LorreNor.GenericPlatform;
using LorreNor.Shared.Json;
using LorreNor.Shared.Json.Utilities;

namespace LorreNor.DocumentFlow
{



    /// <summary>
    /// Класс представления точки связи, связанных с документом состояний в соединении <see cref="IFlowNode"/>.
    /// </summary>
    public abstract class PointContent : Content
    {
        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        protected PointContent()
            : this(DocumentRecordNumber.Undefined, DocumentRecordNumber.Undefined, 0)
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected PointContent(DocumentRecordNumber linkDocumentRecordNumber, DocumentRecordNumber nodeDocumentRecordNumber, long pointKey)
        {
            // The values given are registered as the initial property values; the parameterless
            // constructor passes Undefined twice and a key of zero.
            linkDocumentRecordNumberProperty = RegisterScalarProperty("linkDocumentRecordNumber", new DocumentRecordNumberValueType(linkDocumentRecordNumber));
            nodeDocumentRecordNumberProperty = RegisterScalarProperty("nodeDocumentRecordNumber", new DocumentRecordNumberValueType(nodeDocumentRecordNumber));
            pointKeyProperty = RegisterScalarProperty("pointKey", new Int64Type(pointKey));
        }
        #endregion

        #region Свойства

        /// <summary>
        /// Регистрационный номер применений провайдера состояния, сформировавшего соединение.
        /// </summary>
        public DocumentRecordNumber LinkDocumentRecordNumberProperty
        {
            // A null stored record number is reported as DocumentRecordNumber.Undefined, so
            // callers never receive null.
            get { return linkDocumentRecordNumberProperty.PropertyValue.TypedValue ?? DocumentRecordNumber.Undefined; }
        }

        /// <summary>
        /// Регистрационный номер применений провайдера состояния, сформировавшего один из узлов соединения.
        /// </summary>
        public DocumentRecordNumber NodeDocumentRecordNumberProperty
        {
            // Here too a null is turned into Undefined, so the getter never returns null.
            get { return nodeDocumentRecordNumberProperty.PropertyValue.TypedValue ?? DocumentRecordNumber.Undefined; }
        }

        /// <summary>
        /// Ключ точки в соединении документа.
        /// </summary>
        public long PointKey
        {
            get { return pointKeyProperty.PropertyValue.TypedValue; }
            // Only PointKey can be changed after construction; the two record numbers have no
            // setters.
            set { pointKeyProperty.PropertyValue.TypedValue = value; }
        }
        #endregion

        /// <summary>
        /// Метод возвращает наименование подключения
        /// </summary>
        /// <returns>Наименование подключения</returns>
        protected override string GetDisplayNameInternal()
        {
            // When the base class gives no name, a fixed placeholder phrase is shown so the point
            // is never displayed with an empty label.
            var displayName = base.GetDisplayNameInternal();
            return String.IsNullOrEmpty(displayName) ? "(точка примыкания соединения к документу)" : displayName;
        }


        #region Private fields
        // Регистрационный номер применений провайдера состояния, сформировавшего соединение
        private readonly IReadWriteValueContainer<DocumentRecordNumberValueType> linkDocumentRecordNumberProperty;
        // Регистрационный номер применений провайдера состояния, сформировавшего один из узлов соединения
        private readonly IReadWriteValueContainer<DocumentRecordNumberValueType> nodeDocumentRecordNumberProperty;
        // Ключ точки в соединении документа
        private readonly IReadWriteValueContainer<Int64Type> pointKeyProperty;
        #endregion 
    }
}
