namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Provides methods of working with a document of relation, defining a node structure.
    /// The document of relation has read-only meaning.
    /// </summary>
    public interface IRelationDocumentProvider : IDocumentProvider
    {
        /// <summary>
        /// Reads the points, defining a node structure, from the specified relation document, which are relevant to the node document.
        /// </summary>
        /// <param name="relationDocumentRecordNumber">The relation document record number.</param>
        /// <param name="nodeDocumentRecordNumber">The node document record number.</param>
        /// <param name="pointKeys">The identifiers of specified in the node document nodes.</param>
        /// <returns>Points from a relation document, which are relevant to a description of given nodes from a document of node.</returns>
        PointContent[] ReadPointContents(DocumentRecordNumber relationDocumentRecordNumber, DocumentRecordNumber nodeDocumentRecordNumber, params long[] pointKeys);
    }
}
