using System;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Контент связи между документом и конечной точкой связи
    /// </summary>
    [Serializable]
    internal abstract class RelationDocumentNodeContent : RelationNodeContent
    {
        /// <summary>
        /// Gets or sets RecordNumber проецируемого документа
        /// </summary>
        public DocumentRecordNumber RecordNumber { get; set; }
    }
}
