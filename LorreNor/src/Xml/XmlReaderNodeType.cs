namespace LorreNor.Xml
{
    /// <summary>
    /// Represents the types of test parser nodes.
    /// </summary>
    public enum XmlReaderNodeType
    {
        /// <summary>
        /// Indicates that this is the end of the document was reached.
        /// </summary>
        EndDocument = 0,

        /// <summary>
        /// Indicates that this is an element start node.
        /// </summary>
        StartElement,

        /// <summary>
        /// Indicates that this is element end node.
        /// </summary>
        EndElement,

        /// <summary>
        /// Indicates that this is an empty element node.
        /// </summary>
        EmptyElement
    }
}
