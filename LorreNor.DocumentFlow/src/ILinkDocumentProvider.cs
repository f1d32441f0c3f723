namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Provides methods of working with a document of link, defining a node structure.
    /// The document of link has read-only meaning.
    /// </summary>
    public interface ILinkDocumentProvider : IDocumentProvider
    {
        /// <summary>
        /// Reads the points, defining a node structure, from the specified link document, which are relevant to the node document.
        /// </summary>
        /// <param name="linkDocumentRecordNumber">The link document record number.</param>
        /// <param name="nodeDocumentRecordNumber">The node document record number.</param>
        /// <param name="pointKeys">The identifiers of specified in the node document nodes.</param>
        /// <returns>Points from a link document, which are relevant to a description of given nodes from a document of node.</returns>
        PointContent[] ReadPointContents(DocumentRecordNumber linkDocumentRecordNumber, DocumentRecordNumber nodeDocumentRecordNumber, params long[] pointKeys);
    }
}
